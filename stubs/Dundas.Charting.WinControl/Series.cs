// Stand-in for the Dundas chart library (Dundas.Charting.WinControl), which no package registry
// serves, and Mono's System.Windows.Forms.DataVisualization only throws. This file holds the
// series, their data points and the hit-test result, with only the members the program uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace Dundas.Charting.WinControl
{
    public class Series : ChartNamedElement
    {
        private string customAttributes = "";
        internal readonly Dictionary<string, string> Attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        internal Chart Owner;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        /// <summary>图表类型的名字，如 "Pie"；不认识的名字按柱形图画</summary>
        public string ChartType
        {
            get { return Type.ToString(); }
            set
            {
                SeriesChartType t;
                Type = Enum.TryParse(value, true, out t) ? t : SeriesChartType.Column;
            }
        }

        public SeriesChartType Type { get; set; }

        /// <summary>形如 "PieLabelStyle=Inside, PieDrawingStyle=Concave" 的附加设置</summary>
        public string CustomAttributes
        {
            get { return customAttributes; }
            set
            {
                customAttributes = value ?? "";
                Attributes.Clear();
                foreach (string pair in customAttributes.Split(','))
                {
                    string[] kv = pair.Split('=');
                    if (kv.Length == 2)
                        Attributes[kv[0].Trim()] = kv[1].Trim();
                }
            }
        }

        public Color BackGradientEndColor { get; set; }
        public Color BorderColor { get; set; }
        public int FontAngle { get; set; }
        public string LegendText { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];
        public DataPointCollection Points { get; }
        public int ShadowOffset { get; set; }
        public bool ShowLabelAsValue { get; set; }
        public SmartLabelsStyle SmartLabels { get; } = new SmartLabelsStyle();

        public void Sort(PointsSortOrder order)
        {
            Sort(order, "Y");
        }

        /// <summary>按 "X" 或 "Y" 值排序（稳定排序）</summary>
        public void Sort(PointsSortOrder order, string sortBy)
        {
            // Any sortBy other than "X", such as "Y2" or "AxisLabel", sorts by the first Y value
            // in this stub. The library sorts by the value that is named.
            Func<DataPoint, double> key = p => sortBy == "X" ? p.XValue : p.YValues[0];
            Points.Reorder(order == PointsSortOrder.Descending ? Points.OrderByDescending(key).ToList() : Points.OrderBy(key).ToList());
        }

        internal void Changed()
        {
            if (Owner != null)
                Owner.Invalidate();
        }
    }

    public class DataPoint
    {
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        internal Series Owner;
        internal double XValue;
        internal bool XIsDate;
        internal double[] YValues;

        public string AxisLabel { get; set; } = "";
        public string Label { get; set; } = "";
        public Color MarkerColor { get; set; }
        public string ToolTip { get; set; } = "";

        /// <summary>点的附加设置，如 "Exploded"，或程序自己存的 "cateId"；没有时为空串</summary>
        public string this[string name]
        {
            get
            {
                string v;
                return attributes.TryGetValue(name, out v) ? v : "";
            }
            set
            {
                attributes[name] = value;
                if (Owner != null)
                    Owner.Changed();
            }
        }

        public void SetAttribute(string name, string value)
        {
            this[name] = value;
        }

        internal bool Exploded
        {
            get { return string.Equals(this["Exploded"], "true", StringComparison.OrdinalIgnoreCase); }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// 加一个点，返回它的序号。X 为字符串时作为坐标轴文字，为日期时按日期值；
        /// Y 可为数字或数字字符串（按当前区域设置解析）。
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint();
            if (xValue is string)
                p.AxisLabel = (string)xValue;
            else if (xValue is DateTime)
            {
                p.XValue = ((DateTime)xValue).ToOADate();
                p.XIsDate = true;
            }
            else if (xValue != null)
                p.XValue = Convert.ToDouble(xValue, CultureInfo.CurrentCulture);
            p.YValues = yValue.Select(y => Convert.ToDouble(y, CultureInfo.CurrentCulture)).ToArray();
            Add(p);
            return Count - 1;
        }

        internal void Reorder(List<DataPoint> sorted)
        {
            Items.Clear();
            foreach (DataPoint p in sorted)
                Items.Add(p);
            series.Changed();
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Owner = series;
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Changed();
        }
    }

    /// <summary>
    /// Only insert and clear redraw the chart in this stub. Removing or replacing a series neither
    /// redraws nor clears its Owner, unlike the library, which redraws on any change to its series.
    /// </summary>
    public class SeriesCollection : NamedCollection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series Add(string name)
        {
            Series s = new Series { Name = name };
            Add(s);
            return s;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Owner = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    /// <summary>Chart.HitTest 的结果：点到的元素类型、序列和点的序号</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }
}
