// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinGrid,
// UltraWinDataSource, UltraWinTree): the grid, data source and tree types RedDotView names. The
// grid is never shown or filled; these keep what is set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum CellClickAction { Default, RowSelect }
    public enum HeaderClickAction { Default, SortMulti }
    public enum ScrollBounds { Default, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum ViewStyleBand { Default, OutlookGroupBy }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
    }

    public class ColumnHeader
    {
        public string Caption { get; set; }
    }

    public class UltraGridColumn : IKeyedSubObject
    {
        public UltraGridColumn(string key) { Key = key; }
        public string Key { get; }
        public bool Hidden { get; set; }
        public ColumnHeader Header { get; } = new ColumnHeader();
    }

    public class ColumnsCollection : KeyedCollection<UltraGridColumn>
    {
    }

    public class UltraGridBand : IKeyedSubObject
    {
        public UltraGridBand(string key) { Key = key; }
        public string Key { get; }
        public int Indentation { get; set; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public override string ToString() { return Key; }
    }

    public class BandsCollection : KeyedCollection<UltraGridBand>
    {
    }

    public class UltraGridLayout
    {
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public BandsCollection Bands { get; } = new BandsCollection();
    }

    public class UltraGridCell
    {
        public UltraGridCell(UltraGridRow row, object value) { Row = row; Value = value; }
        public UltraGridRow Row { get; }
        public object Value { get; set; }
    }

    public class CellsCollection
    {
        private readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>();
        /// <summary>
        /// No cell is ever added here, so every key throws KeyNotFoundException in this stub, while
        /// an UltraGrid row holds a cell for each column of its band.
        /// </summary>
        public UltraGridCell this[string key] { get { return cells[key]; } }
    }

    public class UltraGridRow
    {
        public UltraGridRow(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public CellsCollection Cells { get; } = new CellsCollection();
        public bool Expanded { get; set; }
    }

    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class UltraGrid : Control, ISupportInitialize
    {
        /// <summary>
        /// Neither event is ever raised in this stub, since the grid is not shown or filled;
        /// UltraGrid raises ClickCell when a cell is clicked and DoubleClickRow when a row is
        /// double-clicked.
        /// </summary>
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinGrid.WordWriter
{
    public class UltraGridWordWriter : Component
    {
        public UltraGridWordWriter() { }
        public UltraGridWordWriter(IContainer container) { container?.Add(this); }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource() { }
        public UltraDataSource(IContainer container) { container?.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeLayoutLabelStyle { Default, Separate }
    public enum AutoFitColumns { Default, None }

    public class UltraTreeNodeColumn : IKeyedSubObject
    {
        public UltraTreeNodeColumn(string key) { Key = key; }
        public string Key { get; }
        public bool Visible { get; set; } = true;
        public string Text { get; set; }
    }

    public class UltraTreeNodeColumnsCollection : KeyedCollection<UltraTreeNodeColumn>
    {
    }

    public class ColumnSettings
    {
        public AutoFitColumns AutoFitColumns { get; set; }
    }

    public class UltraTreeColumnSet
    {
        public string Key { get; set; }
        public DefaultableBoolean AllowSorting { get; set; }
        public UltraTreeNodeColumnsCollection Columns { get; } = new UltraTreeNodeColumnsCollection();
        public NodeLayoutLabelStyle LabelStyle { get; set; }
        public ColumnSettings ColumnSettings { get; } = new ColumnSettings();
    }

    public class ColumnSetGeneratedEventArgs : EventArgs
    {
        public ColumnSetGeneratedEventArgs(UltraTreeColumnSet columnSet) { ColumnSet = columnSet; }
        public UltraTreeColumnSet ColumnSet { get; }
    }
}
