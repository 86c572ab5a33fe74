// Stand-in for the Dundas chart library (Dundas.Charting.WinControl), which no package registry
// serves, and Mono's System.Windows.Forms.DataVisualization only throws. This file holds the
// chart control: it keeps the areas, series, legends and titles the program sets, draws them
// simply with GDI+ (pie; column; spline as a smooth line) with the values written on them, and
// hit-tests what it drew.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>画出的一块可点击区域</summary>
        private sealed class HotRegion
        {
            public GraphicsPath Path;
            public ChartElementType Type;
            public Series Series;
            public int Index;
        }

        private static readonly uint[] dundasColors = { 0xFF418CF0, 0xFFFCB441, 0xFFE0400A, 0xFF056492, 0xFFBFBFBF, 0xFF1A3B69, 0xFFFFE382, 0xFF129CDD, 0xFFCA6B4B, 0xFF005CDB, 0xFFF3D288, 0xFF506381, 0xFFF1B9A8, 0xFFE0830A, 0xFF7893BE };
        private static readonly uint[] pastelColors = { 0xFF87CEEB, 0xFF32CD32, 0xFFBA55D3, 0xFFF08080, 0xFF4682B4, 0xFF9ACD32, 0xFF40E0D0, 0xFFFF69B4, 0xFFF0E68C, 0xFFD2B48C, 0xFF8FBC8B, 0xFF6495ED, 0xFFDDA0DD, 0xFF5F9EA0, 0xFFFFDAB9, 0xFFFFA07A };
        private static readonly uint[] semiTransparentColors = { 0x96FF0000, 0x9600FF00, 0x960000FF, 0x96FFFF00, 0x9600FFFF, 0x96FF00FF, 0x96AA7814, 0x50FF0000, 0x5000FF00, 0x500000FF, 0x50FFFF00, 0x5000FFFF, 0x50FF00FF, 0x50AA7814, 0x96647832, 0x96285A96 };

        private readonly List<HotRegion> hot = new List<HotRegion>();

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
        }

        #region 属性

        public bool AlwaysRecreateHotregions { get; set; }
        public Color BackGradientEndColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public ChartImageAlign BackImageAlign { get; set; }
        public Color BorderLineColor { get; set; } = Color.Gray;
        public ChartDashStyle BorderLineStyle { get; set; }
        public int BorderLineWidth { get; set; } = 1;
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public ChartColorPalette Palette { get; set; }
        public SeriesCollection Series { get; }
        public NamedCollection<Title> Titles { get; } = new NamedCollection<Title>();
        public ChartUI UI { get; } = new ChartUI();

        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// 找出 (x, y) 处画的是什么：数据点（饼块、柱、折线的点）、点上的数值、图例项。
        /// 每次都按当前的数据重新排版，所以不必先画过。
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
                Draw(g);
            HitTestResult r = new HitTestResult();
            for (int i = hot.Count - 1; i >= 0; i--)
            {
                if (!hot[i].Path.IsVisible(x, y))
                    continue;
                r.ChartElementType = hot[i].Type;
                r.Series = hot[i].Series;
                r.PointIndex = hot[i].Index;
                break;
            }
            return r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        #region 画图

        private void Draw(Graphics g)
        {
            foreach (HotRegion h in hot)
                h.Path.Dispose();
            hot.Clear();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rc = ClientRectangle;
            if (rc.Width < 20 || rc.Height < 20)
                return;

            if (BorderSkin.SkinStyle != BorderSkinStyle.None)
            {
                if (BorderSkin.PageColor.A > 0)
                    using (Brush b = new SolidBrush(BorderSkin.PageColor))
                        g.FillRectangle(b, rc);
                rc.Inflate(-3, -3);
                using (Pen p = new Pen(BorderSkin.FrameBackColor, 4))
                    g.DrawRectangle(p, rc);
                rc.Inflate(-2, -2);
            }
            if (BackGradientType == GradientType.Center && !BackGradientEndColor.IsEmpty)
            {
                using (GraphicsPath gp = new GraphicsPath())
                {
                    gp.AddRectangle(rc);
                    using (PathGradientBrush b = new PathGradientBrush(gp) { CenterColor = BackColor, SurroundColors = new[] { BackGradientEndColor } })
                        g.FillRectangle(b, rc);
                }
            }
            else
                using (Brush b = new SolidBrush(BackColor))
                    g.FillRectangle(b, rc);
            if (BorderLineStyle != ChartDashStyle.NotSet && BorderLineWidth > 0)
                using (Pen p = MakePen(BorderLineColor, BorderLineWidth, BorderLineStyle))
                    g.DrawRectangle(p, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
            rc.Inflate(-4, -4);

            // 标题在外，图例其次，指定停靠在图表区的标题再在图例之内
            DrawTitles(g, ref rc, false);
            // Only the first legend is drawn here, while the library draws every legend in the
            // collection.
            DrawLegend(g, ref rc);
            DrawTitles(g, ref rc, true);

            // This stub uses only the first chart area. When any series is a pie, it draws only
            // the first pie series and leaves every other series out. The library lays out each
            // chart area and draws each series in its own area.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            Series pie = Series.FirstOrDefault(s => s.Type == SeriesChartType.Pie);
            if (pie != null)
                DrawPie(g, rc, area, pie);
            else if (Series.Count > 0)
                DrawAxes(g, rc, area);
        }

        private void DrawTitles(Graphics g, ref Rectangle rc, bool inArea)
        {
            foreach (Title t in Titles)
            {
                if (string.IsNullOrEmpty(t.Text) || string.IsNullOrEmpty(t.DockToChartArea) == inArea)
                    continue;
                using (StringFormat sf = new StringFormat())
                {
                    Rectangle r;
                    string text = t.Text;
                    if (t.Docking == Docking.Right)
                    {
                        // 竖排文字：一字一行，居中
                        text = string.Join("\n", text.ToCharArray());
                        sf.Alignment = sf.LineAlignment = StringAlignment.Center;
                        int w = (int)g.MeasureString(text, Font).Width + 4;
                        r = new Rectangle(rc.Right - w, rc.Y, w, rc.Height);
                        rc.Width -= w;
                    }
                    else
                    {
                        sf.Alignment = HorizontalAlign(t.Alignment);
                        sf.LineAlignment = StringAlignment.Center;
                        int h = (int)g.MeasureString(text, Font, rc.Width).Height + 4;
                        r = new Rectangle(rc.X, t.Docking == Docking.Bottom ? rc.Bottom - h : rc.Y, rc.Width, h);
                        rc.Height -= h;
                        if (t.Docking == Docking.Top)
                            rc.Y += h;
                    }
                    g.DrawString(text, Font, Brushes.Black, r, sf);
                }
            }
        }

        private void DrawLegend(Graphics g, ref Rectangle rc)
        {
            Legend lg = Legends.Count > 0 ? Legends[0] : null;
            if (lg == null)
                return;
            // 饼图每个点一项，其余每个序列一项
            var items = new List<Tuple<string, Color, Series, int>>();
            for (int si = 0; si < Series.Count; si++)
            {
                Series s = Series[si];
                if (s.Type == SeriesChartType.Pie)
                    for (int i = 0; i < s.Points.Count; i++)
                        items.Add(Tuple.Create(s.Points[i].AxisLabel == "" ? ValueText(s.Points[i]) : s.Points[i].AxisLabel, PointColor(s, i), s, i));
                else
                    items.Add(Tuple.Create(s.LegendText ?? s.Name ?? "", PointColor(s, si), s, -1));
            }
            if (items.Count == 0)
                return;
            if (lg.Reversed == AutoBool.True)
                items.Reverse();

            int lh = Font.Height + 2, sw = lh - 4;
            float maxShare = (lg.MaxAutoSize > 0 ? lg.MaxAutoSize : 50F) / 100F;
            int[] widths = items.Select(it => sw + 6 + (int)g.MeasureString(it.Item1, Font).Width + 2).ToArray();
            var places = new List<Rectangle>();
            Rectangle box;
            if (lg.Docking == LegendDocking.Right)
            {
                int w = Math.Min(widths.Max() + 6, (int)(rc.Width * maxShare));
                int n = Math.Min(items.Count, (rc.Height - 4) / lh);
                box = new Rectangle(rc.Right - w, rc.Y + (rc.Height - n * lh - 4) / 2, w, n * lh + 4);
                for (int i = 0; i < n; i++)
                    places.Add(new Rectangle(box.X + 3, box.Y + 2 + i * lh, w - 6, lh));
                rc.Width -= w + 4;
            }
            else
            {
                // 横向排，一行放不下就换行，每行居中
                int gap = 12, maxRows = Math.Max(1, (int)(rc.Height * maxShare) / lh);
                var rows = new List<List<int>> { new List<int>() };
                int x = 0;
                for (int i = 0; i < items.Count; i++)
                {
                    int w = Math.Min(widths[i], rc.Width - 8);
                    if (x > 0 && x + w > rc.Width - 8)
                    {
                        if (rows.Count == maxRows)
                            break;
                        rows.Add(new List<int>());
                        x = 0;
                    }
                    rows[rows.Count - 1].Add(i);
                    x += w + gap;
                }
                int height = rows.Count * lh + 4, inner = rc.Width - 8;
                box = new Rectangle(rc.X, lg.Docking == LegendDocking.Bottom ? rc.Bottom - height : rc.Y, rc.Width, height);
                for (int ri = 0; ri < rows.Count; ri++)
                {
                    int rowWidth = rows[ri].Sum(i => Math.Min(widths[i], inner) + gap) - gap;
                    x = box.X + (box.Width - rowWidth) / 2;
                    foreach (int i in rows[ri])
                    {
                        int w = Math.Min(widths[i], rc.Width - 8);
                        places.Add(new Rectangle(x, box.Y + 2 + ri * lh, w, lh));
                        x += w + gap;
                    }
                }
                rc.Height -= height + 4;
                if (lg.Docking == LegendDocking.Top)
                    rc.Y += height + 4;
            }
            if (lg.BackColor.A > 0)
                using (Brush b = new SolidBrush(lg.BackColor))
                    g.FillRectangle(b, box);
            if (lg.BorderColor.A > 0 && lg.BorderWidth > 0)
                using (Pen p = new Pen(lg.BorderColor, lg.BorderWidth))
                    g.DrawRectangle(p, box.X, box.Y, box.Width - 1, box.Height - 1);
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                for (int i = 0; i < places.Count; i++)
                {
                    Rectangle r = places[i];
                    Rectangle swatch = new Rectangle(r.X, r.Y + (lh - sw) / 2, sw, sw);
                    using (Brush b = new SolidBrush(items[i].Item2))
                        g.FillRectangle(b, swatch);
                    g.DrawRectangle(Pens.Gray, swatch);
                    g.DrawString(items[i].Item1, Font, Brushes.Black, new RectangleF(r.X + sw + 4, r.Y, r.Width - sw - 4, lh), sf);
                    AddHot(r, ChartElementType.LegendItem, items[i].Item3, items[i].Item4);
                }
            }
        }

        private void DrawPie(Graphics g, Rectangle rc, ChartArea area, Series s)
        {
            FillArea(g, rc, area);
            double total = s.Points.Sum(p => Math.Abs(p.YValues[0]));
            if (total == 0)
                return;
            string style;
            s.Attributes.TryGetValue("PieLabelStyle", out style);
            bool outside = style == "Outside", noLabel = style == "Disabled";
            float d = Math.Min(rc.Width, rc.Height) * (outside ? 0.7F : 0.9F);
            if (s.Points.Any(p => p.Exploded))
                d *= 0.88F;
            RectangleF pie = new RectangleF(rc.X + (rc.Width - d) / 2, rc.Y + (rc.Height - d) / 2, d, d);
            var labels = new List<Tuple<string, PointF, int>>();
            float start = -90;
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                float sweep = (float)(Math.Abs(p.YValues[0]) / total * 360);
                double mid = (start + sweep / 2) * Math.PI / 180;
                float cos = (float)Math.Cos(mid), sin = (float)Math.Sin(mid);
                RectangleF r = pie;
                if (p.Exploded)
                    r.Offset(cos * d * 0.08F, sin * d * 0.08F);
                if (sweep > 0)
                {
                    GraphicsPath path = new GraphicsPath();
                    if (sweep >= 359.99F)
                        path.AddEllipse(r);
                    else
                        path.AddPie(r.X, r.Y, r.Width, r.Height, start, sweep);
                    using (Brush b = new SolidBrush(PointColor(s, i)))
                        g.FillPath(b, path);
                    if (s.BorderColor.A > 0)
                        using (Pen pen = new Pen(s.BorderColor))
                            g.DrawPath(pen, path);
                    hot.Add(new HotRegion { Path = path, Type = ChartElementType.DataPoint, Series = s, Index = i });
                }
                string text = LabelText(s, p);
                if (text != null && !noLabel)
                {
                    float k = d / 2 * (outside ? 1.2F : 0.62F);
                    labels.Add(Tuple.Create(text, new PointF(r.X + r.Width / 2 + cos * k, r.Y + r.Height / 2 + sin * k), i));
                }
                start += sweep;
            }
            // 饼内的数值落在饼块上，点它就是点饼块；饼外的数值另算作 PieLabel
            foreach (var l in labels)
            {
                RectangleF r = DrawCentered(g, l.Item1, l.Item2);
                if (outside)
                    AddHot(Rectangle.Round(r), ChartElementType.PieLabel, s, l.Item3);
            }
        }

        private void DrawAxes(Graphics g, Rectangle rc, ChartArea area)
        {
            List<Series> list = Series.Where(s => s.Type != SeriesChartType.Pie).ToList();
            List<DataPoint> all = list.SelectMany(s => s.Points).ToList();
            // 点的 X 全为 0（X 是文字）时按序号排，否则按 X 值（如日期）排
            bool indexed = all.All(p => p.XValue == 0);
            bool isDate = all.Any(p => p.XIsDate);
            int count = list.Max(s => s.Points.Count);
            double xmin, xmax;
            if (indexed)
            {
                xmin = 0.5;
                xmax = Math.Max(count, 1) + 0.5;
            }
            else
            {
                xmin = all.Min(p => p.XValue);
                xmax = all.Max(p => p.XValue);
                double pad = xmax > xmin ? (xmax - xmin) * 0.06 : 1;
                xmin -= pad;
                xmax += pad;
            }
            double ymin = Math.Min(0, all.Count > 0 ? all.Min(p => p.YValues[0]) : 0);
            double ymax = Math.Max(0, all.Count > 0 ? all.Max(p => p.YValues[0]) : 0);
            if (ymax == ymin)
                ymax = ymin + 1;
            double raw = (ymax - ymin) / 5, mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), norm = raw / mag;
            double step = (norm <= 1 ? 1 : norm <= 2 ? 2 : norm <= 5 ? 5 : 10) * mag;
            ymin = Math.Floor(ymin / step) * step;
            ymax = Math.Ceiling(ymax / step) * step;

            var yLabels = new List<Tuple<double, string>>();
            for (double v = ymin; v <= ymax + step / 2; v += step)
                yLabels.Add(Tuple.Create(v, Math.Round(v, 10).ToString(area.AxisY.LabelStyle.Format)));
            int fh = Font.Height;
            int labelW = (int)yLabels.Max(l => g.MeasureString(l.Item2, Font).Width) + 4;
            RectangleF plot = new RectangleF(rc.X + labelW, rc.Y + fh, rc.Width - labelW - 6, rc.Height - fh * 2 - 6);
            if (plot.Width < 10 || plot.Height < 10)
                return;
            FillArea(g, Rectangle.Round(plot), area);
            Func<double, float> px = x => plot.X + (float)((x - xmin) / (xmax - xmin) * plot.Width);
            Func<double, float> py = y => plot.Bottom - (float)((y - ymin) / (ymax - ymin) * plot.Height);

            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor.A > 0 ? area.AxisY.MajorGrid.LineColor : Color.Silver))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                foreach (var l in yLabels)
                {
                    float y = py(l.Item1);
                    if (area.AxisY.MajorGrid.Enabled)
                        g.DrawLine(grid, plot.X, y, plot.Right, y);
                    g.DrawString(l.Item2, Font, Brushes.Black, new RectangleF(rc.X, y - fh, labelW - 2, fh * 2), right);
                }
            }
            // X 轴文字：按序号时是各点的 AxisLabel，按值时平均取 5 处；放不下时隔几个写一个
            var xLabels = new List<Tuple<double, string>>();
            if (indexed)
                for (int i = 0; i < count; i++)
                {
                    DataPoint p = list.Where(s => s.Points.Count > i).Select(s => s.Points[i]).First();
                    xLabels.Add(Tuple.Create(i + 1.0, p.AxisLabel == "" ? (i + 1).ToString() : p.AxisLabel));
                }
            else
                for (int i = 0; i < 5; i++)
                {
                    double v = xmin + (xmax - xmin) * (i + 0.5) / 5;
                    string fmt = area.AxisX.LabelStyle.Format;
                    xLabels.Add(Tuple.Create(v, isDate ? DateTime.FromOADate(v).ToString(string.IsNullOrEmpty(fmt) ? "d" : fmt) : v.ToString(fmt)));
                }
            if (xLabels.Count > 0)
            {
                float widest = xLabels.Max(l => g.MeasureString(l.Item2, Font).Width) + 6;
                int every = Math.Max(1, (int)Math.Ceiling(widest / (plot.Width / xLabels.Count)));
                using (Pen grid = new Pen(area.AxisX.MajorGrid.LineColor.A > 0 ? area.AxisX.MajorGrid.LineColor : Color.Silver))
                    for (int i = 0; i < xLabels.Count; i += every)
                    {
                        float x = px(xLabels[i].Item1);
                        if (area.AxisX.MajorGrid.Enabled)
                            g.DrawLine(grid, x, plot.Y, x, plot.Bottom);
                        DrawCentered(g, xLabels[i].Item2, new PointF(x, plot.Bottom + 3 + fh / 2F));
                    }
            }
            g.DrawLine(Pens.Black, plot.X, plot.Y, plot.X, plot.Bottom);
            g.DrawLine(Pens.Black, plot.X, py(0), plot.Right, py(0));

            // 柱并排放在各自的位置上，每个序列一种颜色
            List<Series> columns = list.Where(s => s.Type == SeriesChartType.Column).ToList();
            float unit = plot.Width / (float)(xmax - xmin) * (indexed ? 1 : (float)Math.Min(1, (xmax - xmin) / 10));
            float barW = unit * 0.8F / Math.Max(1, columns.Count);
            for (int si = 0; si < list.Count; si++)
            {
                Series s = list[si];
                Color c = PointColor(s, Series.IndexOf(s));
                PointF[] pts = s.Points.Select((p, i) => new PointF(px(indexed ? i + 1 : p.XValue), py(p.YValues[0]))).ToArray();
                // Only Spline gets a line and only Column gets bars. Any other series type shows
                // at most Diamond markers and its labels, whereas the library draws each chart
                // type in its own way.
                if (s.Type == SeriesChartType.Spline && pts.Length > 1)
                    using (Pen pen = new Pen(c, 2))
                        g.DrawCurve(pen, pts, 0.5F);
                for (int i = 0; i < pts.Length; i++)
                {
                    DataPoint p = s.Points[i];
                    Rectangle r;
                    if (s.Type == SeriesChartType.Column)
                    {
                        float x = pts[i].X - unit * 0.4F + columns.IndexOf(s) * barW, y0 = py(0);
                        r = Rectangle.Round(new RectangleF(x, Math.Min(y0, pts[i].Y), barW, Math.Abs(y0 - pts[i].Y)));
                        using (Brush b = new SolidBrush(c))
                            g.FillRectangle(b, r);
                        if (s.BorderColor.A > 0)
                            using (Pen pen = new Pen(s.BorderColor))
                                g.DrawRectangle(pen, r);
                    }
                    else
                    {
                        r = new Rectangle((int)pts[i].X - 5, (int)pts[i].Y - 5, 10, 10);
                        if (s.MarkerStyle == MarkerStyle.Diamond)
                            using (Brush b = new SolidBrush(p.MarkerColor.A > 0 ? p.MarkerColor : c))
                                g.FillPolygon(b, new[] { new Point(r.X + 5, r.Y), new Point(r.Right, r.Y + 5), new Point(r.X + 5, r.Bottom), new Point(r.X, r.Y + 5) });
                    }
                    AddHot(r, ChartElementType.DataPoint, s, i);
                    string text = LabelText(s, p);
                    if (text != null)
                    {
                        float ly = p.YValues[0] < 0 && s.Type == SeriesChartType.Column ? r.Bottom + fh / 2F : r.Y - fh / 2F - 1;
                        AddHot(Rectangle.Round(DrawCentered(g, text, new PointF(r.X + r.Width / 2F, ly))), ChartElementType.DataPointLabel, s, i);
                    }
                }
            }
        }

        #endregion

        #region 辅助

        private void FillArea(Graphics g, Rectangle r, ChartArea area)
        {
            if (area.BackColor.A > 0)
                using (Brush b = new SolidBrush(area.BackColor))
                    g.FillRectangle(b, r);
            if (area.BorderStyle != ChartDashStyle.NotSet && area.BorderWidth > 0 && area.BorderColor.A > 0)
                using (Pen p = MakePen(area.BorderColor, area.BorderWidth, area.BorderStyle))
                    g.DrawRectangle(p, r);
        }

        /// <summary>点上写的字：Label 和（ShowLabelAsValue 时的）数值，都没有时为 null</summary>
        private static string LabelText(Series s, DataPoint p)
        {
            string text = (p.Label + " " + (s.ShowLabelAsValue ? ValueText(p) : "")).Trim();
            return text == "" ? null : text;
        }

        private static string ValueText(DataPoint p)
        {
            return p.YValues[0].ToString();
        }

        /// <summary>饼图按点取色，其余按序列取色（序列自带颜色时用它的）</summary>
        private Color PointColor(Series s, int index)
        {
            uint[] palette = Palette == ChartColorPalette.SemiTransparent ? semiTransparentColors : Palette == ChartColorPalette.Pastel ? pastelColors : dundasColors;
            if (s.PaletteCustomColors != null && s.PaletteCustomColors.Length > 0)
                return s.PaletteCustomColors[index % s.PaletteCustomColors.Length];
            return Color.FromArgb((int)palette[index % palette.Length]);
        }

        private RectangleF DrawCentered(Graphics g, string text, PointF center)
        {
            SizeF sz = g.MeasureString(text, Font);
            RectangleF r = new RectangleF(center.X - sz.Width / 2, center.Y - sz.Height / 2, sz.Width, sz.Height);
            g.DrawString(text, Font, Brushes.Black, r);
            return r;
        }

        private void AddHot(Rectangle r, ChartElementType type, Series s, int index)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(r);
            hot.Add(new HotRegion { Path = path, Type = type, Series = s, Index = index });
        }

        /// <summary>
        /// Only Dash gives a dashed pen here, and any other style, such as Dot or DashDot, is drawn
        /// solid. The library draws each of its dash styles.
        /// </summary>
        private static Pen MakePen(Color color, int width, ChartDashStyle style)
        {
            return new Pen(color, width) { DashStyle = style == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid };
        }

        private static StringAlignment HorizontalAlign(ContentAlignment a)
        {
            if ((a & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
                return StringAlignment.Near;
            if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                return StringAlignment.Far;
            return StringAlignment.Center;
        }

        #endregion
    }
}
