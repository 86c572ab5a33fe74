// Stand-in for the TreeGridView of the AdvancedDataGridView library (a DataGridView that shows its
// rows as a tree), which no package registry serves. It holds only what the program calls: nodes
// are rows; a node's children are rows kept out of the grid until the node is expanded, then
// inserted right under it, and removed again when it is collapsed. The tree column draws each
// node indented by its level, with a +/- box before a node that has children; clicking the box
// expands or collapses the node. Node images and tree lines are not drawn.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    public class TreeGridView : DataGridView
    {
        internal const int Indent = 16;
        TreeGridNodeCollection nodes;

        public TreeGridView()
        {
            this.nodes = new TreeGridNodeCollection(this, null);
        }

        /// <summary>The top-level nodes (Level 1).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeGridNodeCollection Nodes
        {
            get { return this.nodes; }
        }

        public ImageList ImageList { get; set; }

        public bool ShowLines { get; set; }

        // A click on a node's +/- box expands or collapses it.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell
                && this.Columns[hit.ColumnIndex] is TreeGridColumn)
            {
                TreeGridNode node = this.Rows[hit.RowIndex] as TreeGridNode;
                int x = e.X - hit.ColumnX - (node == null ? 0 : (node.Level - 1) * Indent);
                if (node != null && node.Nodes.Count > 0 && x >= 0 && x < Indent)
                {
                    if (node.IsExpanded)
                        node.Collapse();
                    else
                        node.Expand();
                    return;
                }
            }
            base.OnMouseDown(e);
        }
    }

    public class TreeGridNode : DataGridViewRow
    {
        internal TreeGridView grid;
        internal TreeGridNode parent;
        TreeGridNodeCollection nodes;
        bool expanded;

        public TreeGridNode()
        {
            this.nodes = new TreeGridNodeCollection(null, this);
        }

        public TreeGridNodeCollection Nodes
        {
            get { return this.nodes; }
        }

        /// <summary>1 for a top-level node.</summary>
        public int Level
        {
            get { return this.parent == null ? 1 : this.parent.Level + 1; }
        }

        public bool IsExpanded
        {
            get { return this.expanded; }
        }

        public void Expand()
        {
            if (this.expanded)
                return;
            this.expanded = true;
            if (this.DataGridView != null)
            {
                this.showChildren(this.Index + 1);
                this.grid.InvalidateRow(this.Index);
            }
        }

        public void Collapse()
        {
            if (!this.expanded)
                return;
            if (this.DataGridView != null)
            {
                this.hideChildren();
                this.grid.InvalidateRow(this.Index);
            }
            this.expanded = false;
        }

        // Inserts the children's rows (and those of expanded children) from idx; returns the next index.
        internal int showChildren(int idx)
        {
            foreach (TreeGridNode child in this.nodes)
            {
                this.grid.Rows.Insert(idx++, child);
                if (child.expanded)
                    idx = child.showChildren(idx);
            }
            return idx;
        }

        internal void hideChildren()
        {
            foreach (TreeGridNode child in this.nodes)
            {
                if (child.DataGridView == null)
                    continue;
                if (child.expanded)
                    child.hideChildren();
                this.grid.Rows.Remove(child);
            }
        }

        // Index of the last row shown for this node and its descendants.
        internal int lastShownIndex()
        {
            return this.expanded && this.nodes.Count > 0 ? this.nodes[this.nodes.Count - 1].lastShownIndex() : this.Index;
        }
    }

    public class TreeGridNodeCollection : IEnumerable<TreeGridNode>
    {
        TreeGridView grid;
        TreeGridNode owner;
        List<TreeGridNode> list = new List<TreeGridNode>();

        internal TreeGridNodeCollection(TreeGridView grid, TreeGridNode owner)
        {
            this.grid = grid;
            this.owner = owner;
        }

        internal int Count
        {
            get { return this.list.Count; }
        }

        internal TreeGridNode this[int index]
        {
            get { return this.list[index]; }
        }

        /// <summary>Adds a node with these cell values; its row is shown at once unless its parent is collapsed.</summary>
        public TreeGridNode Add(params object[] values)
        {
            TreeGridView g = this.owner == null ? this.grid : this.owner.grid;
            TreeGridNode node = new TreeGridNode();
            node.grid = g;
            node.parent = this.owner;
            node.CreateCells(g, values);
            if (this.owner == null)
                g.Rows.Add(node);
            else if (this.owner.IsExpanded && this.owner.DataGridView != null)
                g.Rows.Insert(this.owner.lastShownIndex() + 1, node);
            this.list.Add(node);
            return node;
        }

        public void Clear()
        {
            if (this.owner == null)
                this.grid.Rows.Clear();
            else if (this.owner.IsExpanded && this.owner.DataGridView != null)
                this.owner.hideChildren();
            this.list.Clear();
        }

        public IEnumerator<TreeGridNode> GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }
    }

    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public TreeGridColumn()
        {
            this.CellTemplate = new TreeGridCell();
        }

        public Image DefaultNodeImage { get; set; }
    }

    /// <summary>The tree column's cell: the text indented by the node's level, after a +/- box.</summary>
    public class TreeGridCell : DataGridViewTextBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            TreeGridNode node = this.OwningRow as TreeGridNode;
            int x = cellBounds.X + (node == null ? 0 : (node.Level - 1) * TreeGridView.Indent);
            if (node != null && node.Nodes.Count > 0)
            {
                Rectangle box = new Rectangle(x + 4, cellBounds.Y + (cellBounds.Height - 9) / 2, 8, 8);
                graphics.FillRectangle(Brushes.White, box);
                graphics.DrawRectangle(Pens.Gray, box);
                graphics.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                if (!node.IsExpanded)
                    graphics.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
            }
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0 && formattedValue != null)
            {
                x += TreeGridView.Indent;
                Rectangle r = new Rectangle(x, cellBounds.Y, cellBounds.Right - x, cellBounds.Height - 1);
                Color color = (cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionForeColor : cellStyle.ForeColor;
                TextRenderer.DrawText(graphics, formattedValue.ToString(), cellStyle.Font, r, color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }
    }
}
