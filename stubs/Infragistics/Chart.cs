// Stand-in for the Infragistics chart (Infragistics.Win.UltraWinChart, Infragistics.UltraChart.*):
// DataBind draws the bound DataTable as stacked bars, the first column as the label and the others
// in the colours of ColorModel.CustomPalette. The appearance settings are kept, not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum LineDrawStyle { Solid, Dash, Dot }
    public enum AxisLabelLayoutBehaviors { None, Auto }
    public enum TextOrientation { Horizontal, VerticalLeftFacing }
    public enum PaintElementType { None, Fill }
    public enum AxisTickStyle { Percentage, DataInterval, Smart }
    public enum AxisIntervalType { Days }
    public enum ColorModels { CustomLinear, CustomSkin }
    public enum ChartType { StackColumnChart, Composite }
    public enum LegendLocation { Top, Bottom, Left, Right }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class ChartArea
    {
        public string Key { get; set; }
        public PaintElement GridPE { get; set; }
        public PaintElement PE { get; set; }
    }

    public class GradientEffect
    {
    }

    public class View3DAppearance
    {
        public float XRotation { get; set; }
        public float YRotation { get; set; }
    }

    public class LayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class LabelAppearance
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public LayoutAppearance Layout { get; } = new LayoutAppearance();
        public bool Visible { get; set; } = true;
    }

    public class SeriesLabelsAppearance : LabelAppearance
    {
        public string FormatString { get; set; }
    }

    public class AxisLabelAppearance : LabelAppearance
    {
        public string ItemFormatString { get; set; }
        public SeriesLabelsAppearance SeriesLabels { get; } = new SeriesLabelsAppearance();
    }

    public class GridlinesAppearance
    {
        public byte AlphaLevel { get; set; }
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class MarginValue
    {
        public double Value { get; set; }
    }

    public class AxisMargin
    {
        public MarginValue Near { get; } = new MarginValue();
        public MarginValue Far { get; } = new MarginValue();
    }

    public class AxisItem
    {
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public int LineThickness { get; set; }
        public int Extent { get; set; }
        public GridlinesAppearance MajorGridLines { get; } = new GridlinesAppearance();
        public GridlinesAppearance MinorGridLines { get; } = new GridlinesAppearance();
        public AxisMargin Margin { get; } = new AxisMargin();
        public double TickmarkInterval { get; set; }
        public AxisIntervalType TickmarkIntervalType { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisAppearance
    {
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
        public AxisItem X { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
    }

    public class SkinAppearance
    {
        public List<PaintElement> PEs { get; } = new List<PaintElement>();
    }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; }
        public Color ColorBegin { get; set; }
        public Color ColorEnd { get; set; }
        public ColorModels ModelStyle { get; set; }
        public SkinAppearance Skin { get; } = new SkinAppearance();
        public Color[] CustomPalette { get; set; }
    }

    public class CompositeAppearance
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
    }

    public class EffectsAppearance
    {
        public List<object> Effects { get; } = new List<object>();
    }

    public class LegendAppearance
    {
        public Color BorderColor { get; set; }
        public LegendLocation Location { get; set; }
        public bool Visible { get; set; }
    }

    public class TooltipsAppearance
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize
    {
        private DataTable bound;

        public UltraChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        /// <summary>
        /// Kept but not read: OnPaint always draws stacked bars. The Infragistics chart draws the
        /// type set here, such as a composite chart.
        /// </summary>
        public ChartType ChartType { get; set; }
        public AxisAppearance Axis { get; } = new AxisAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public CompositeAppearance CompositeChart { get; } = new CompositeAppearance();
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        public View3DAppearance Transform3D { get; set; }
        public object DataSource { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Takes the rows of DataSource (a DataTable) and draws them.
        /// </summary>
        public void DataBind()
        {
            // Only a DataTable is drawn here. Any other source, such as a DataView or an array,
            // binds nothing and leaves the control empty, while the Infragistics chart binds those
            // too.
            bound = DataSource as DataTable;
            Invalidate();
        }

        private Color SeriesColor(int index)
        {
            Color[] palette = ColorModel.CustomPalette;
            if (palette == null || palette.Length == 0)
                return Color.SteelBlue;
            return palette[index % palette.Length];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (bound == null || bound.Columns.Count < 2)
                return;
            Graphics g = e.Graphics;
            int legendHeight = 24;
            int left = 40, bottom = Height - 24, top = legendHeight + 8;

            // legend: one swatch per value column
            int x = left;
            // The legend is drawn at the top on every paint, whatever Legend.Visible and
            // Legend.Location hold. The Infragistics chart shows it only when Legend.Visible is
            // true and places it by Location.
            for (int c = 1; c < bound.Columns.Count; c++)
            {
                using (Brush brush = new SolidBrush(SeriesColor(c - 1)))
                    g.FillRectangle(brush, x, 6, 12, 12);
                g.DrawString(bound.Columns[c].ColumnName, Font, Brushes.Black, x + 14, 4);
                x += 44;
            }

            double max = 0;
            foreach (DataRow row in bound.Rows)
                max = Math.Max(max, RowTotal(row));
            if (max <= 0)
                max = 1;

            g.DrawLine(Pens.DimGray, left, top, left, bottom);
            g.DrawLine(Pens.DimGray, left, bottom, Width - 8, bottom);
            g.DrawString(max.ToString("0.##"), Font, Brushes.DimGray, 2, top);

            int count = bound.Rows.Count;
            if (count == 0)
                return;
            float slot = (float)(Width - left - 16) / count;
            float barWidth = Math.Max(4, slot * 0.6f);
            for (int r = 0; r < count; r++)
            {
                DataRow row = bound.Rows[r];
                float barX = left + 8 + r * slot;
                float y = bottom;
                for (int c = 1; c < bound.Columns.Count; c++)
                {
                    double value = CellValue(row, c);
                    float h = (float)(value / max * (bottom - top));
                    if (h <= 0)
                        continue;
                    y -= h;
                    using (Brush brush = new SolidBrush(SeriesColor(c - 1)))
                        g.FillRectangle(brush, barX, y, barWidth, h);
                }
                g.DrawString(Convert.ToString(row[0]), Font, Brushes.Black, barX, bottom + 4);
            }
        }

        private static double CellValue(DataRow row, int column)
        {
            return row[column] == DBNull.Value ? 0 : Convert.ToDouble(row[column]);
        }

        private double RowTotal(DataRow row)
        {
            double total = 0;
            for (int c = 1; c < bound.Columns.Count; c++)
                total += CellValue(row, c);
            return total;
        }
    }
}
