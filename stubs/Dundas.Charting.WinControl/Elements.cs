// Stand-in for the Dundas chart library (Dundas.Charting.WinControl), which no package registry
// serves, and Mono's System.Windows.Forms.DataVisualization only throws. This file holds the
// enums, the settings objects (areas, axes, legends, titles, skins) and the named collections,
// with only the members that the program's forms use.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace Dundas.Charting.WinControl
{
    public enum AutoBool { Auto, True }
    public enum BorderSkinStyle { None, Emboss, Raised }
    // The program casts the number 5 to a palette, so Pastel keeps that number.
    public enum ChartColorPalette { Pastel = 5, SemiTransparent = 7 }
    public enum ChartDashStyle { NotSet, Dash, Solid }
    /// <summary>
    /// Only six element kinds exist here, while the library's ChartElementType also has others,
    /// such as Title and Gridlines.
    /// </summary>
    public enum ChartElementType { Nothing, DataPoint, DataPointLabel, PieLabel, LegendItem, Axis }
    public enum ChartImageAlign { Top }
    public enum DateTimeIntervalType { Auto }
    public enum Docking { Top, Right, Bottom }
    public enum GradientType { None, Center }
    public enum LegendDocking { Right, Top, Bottom }
    public enum LightStyle { None, Realistic }
    public enum MarkerStyle { None, Diamond }
    public enum PointsSortOrder { Descending = 1 }
    /// <summary>
    /// Only three chart types exist here, while the library's SeriesChartType has many more, such
    /// as Line, Bar and Area.
    /// </summary>
    public enum SeriesChartType { Column, Pie, Spline }
    public enum TickMarkStyle { None, Cross }

    /// <summary>有名字的图表元素（图表区、图例、标题、序列）</summary>
    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>可按序号或名字取元素的集合</summary>
    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get { return this.First(e => e.Name == name); }
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Color BackColor { get; set; }
        public Color BackGradientEndColor { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class ChartArea3DStyle
    {
        public LightStyle Light { get; set; }
        public int WallWidth { get; set; }
    }

    public class Axis
    {
        public double Crossing { get; set; } = double.NaN;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark { Enabled = true };
        public TickMark MinorTickMark { get; } = new TickMark();
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid
    {
        public float Size { get; set; } = 1F;
        public TickMarkStyle Style { get; set; }
    }

    public class LabelStyle
    {
        /// <summary>坐标轴文字的格式串，如日期的 "d"</summary>
        public string Format { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public int AutoFitMinFontSize { get; set; } = 7;
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public LegendDocking Docking { get; set; }
        public int ItemColumnSpacing { get; set; } = 50;
        /// <summary>图例最多占图表的百分比</summary>
        public float MaxAutoSize { get; set; } = 50F;
        public AutoBool Reversed { get; set; }
        public int ShadowOffset { get; set; }
        public int TextWrapThreshold { get; set; } = 25;
    }

    public class Title : ChartNamedElement
    {
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        /// <summary>非空时标题排在图表区内（图例之内）</summary>
        public string DockToChartArea { get; set; }
        public Docking Docking { get; set; }
        public string Text { get; set; }
    }

    public class BorderSkin
    {
        public Color FrameBackColor { get; set; } = Color.Gray;
        public Color FrameBackGradientEndColor { get; set; }
        public Color FrameBorderColor { get; set; }
        public ChartDashStyle FrameBorderStyle { get; set; }
        public int FrameBorderWidth { get; set; } = 1;
        public Color PageColor { get; set; } = Color.White;
        public BorderSkinStyle SkinStyle { get; set; }
    }

    /// <summary>图表自带的工具栏和右键菜单的设置（这里不画它们）</summary>
    public class ChartUI
    {
        public ChartToolbar Toolbar { get; } = new ChartToolbar();
        public ChartContextMenu ContextMenu { get; } = new ChartContextMenu();
    }

    public class ChartToolbar
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
    }

    public class ChartContextMenu
    {
        public bool Enabled { get; set; }
    }

    public class SmartLabelsStyle
    {
        public bool Enabled { get; set; }
    }
}
