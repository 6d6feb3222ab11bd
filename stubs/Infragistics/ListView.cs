// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinListView): a
// list of items shown as icons with their text; a click selects one.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { Details, List, Icons }

    public class UltraListViewItem : IKeyedSubObject
    {
        /// <summary>
        /// subItemValues is ignored and no sub items are kept in this stub, unlike UltraListView,
        /// which fills the item's sub items from it.
        /// </summary>
        public UltraListViewItem(object value, object[] subItemValues, Appearance appearance)
        {
            Value = value;
            Appearance = appearance ?? new Appearance();
        }

        public string Key { get; set; }
        public object Value { get; set; }
        public Appearance Appearance { get; set; }
        public UIElement UIElement { get; } = new UIElement();
        public string Text { get { return Value == null ? "" : Value.ToString(); } }
    }

    public class UltraListViewItemsCollection : KeyedCollection<UltraListViewItem>
    {
    }

    public class UltraListViewSelectedItemsCollection : ReadOnlyCollection<UltraListViewItem>
    {
        private readonly UltraListView owner;

        internal UltraListViewSelectedItemsCollection(UltraListView owner, IList<UltraListViewItem> list) : base(list) { this.owner = owner; }

        /// <summary>
        /// Selects the item; clearExistingSelection replaces what was selected.
        /// </summary>
        public void Add(UltraListViewItem item, bool clearExistingSelection)
        {
            owner.Select(item, clearExistingSelection);
        }
    }

    public class ViewSettingsList
    {
        public Size ImageSize { get; set; } = new Size(32, 32);
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems) { SelectedItems = selectedItems; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
    }

    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    public class UltraListView : Control, ISupportInitialize
    {
        private const int CellWidth = 90;
        private readonly List<UltraListViewItem> selected = new List<UltraListViewItem>();

        public UltraListView()
        {
            SelectedItems = new UltraListViewSelectedItemsCollection(this, selected);
            Items.Changed += (s, e) => Invalidate();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public UltraListViewItemsCollection Items { get; } = new UltraListViewItemsCollection();
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
        public UltraListViewStyle View { get; set; }
        public ViewSettingsList ViewSettingsList { get; } = new ViewSettingsList();

        public void BeginInit() { }
        public void EndInit() { }

        internal void Select(UltraListViewItem item, bool clearExistingSelection)
        {
            if (selected.Count == 1 && selected[0] == item)
                return;
            if (clearExistingSelection)
                selected.Clear();
            if (!selected.Contains(item))
                selected.Add(item);
            Invalidate();
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }

        /// <summary>
        /// Every item gets a 90-pixel cell in one row whatever View is set to, with no wrapping or
        /// scrolling; UltraListView arranges its items according to View.
        /// </summary>
        private void LayoutItems()
        {
            int imageHeight = ViewSettingsList.ImageSize.Height;
            for (int i = 0; i < Items.Count; i++)
                Items[i].UIElement.Rect = new Rectangle(i * CellWidth, 0, CellWidth, imageHeight + 24);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LayoutItems();
            Size imageSize = ViewSettingsList.ImageSize;
            foreach (UltraListViewItem item in Items)
            {
                Rectangle r = item.UIElement.Rect;
                if (selected.Contains(item))
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, r);
                if (item.Appearance.Image != null)
                    e.Graphics.DrawImage(item.Appearance.Image, new Rectangle(r.X + (r.Width - imageSize.Width) / 2, r.Y + 2, imageSize.Width, imageSize.Height));
                Rectangle textRect = new Rectangle(r.X, r.Y + imageSize.Height + 4, r.Width, 20);
                TextRenderer.DrawText(e.Graphics, item.Text, Font, textRect, selected.Contains(item) ? SystemColors.HighlightText : ForeColor, TextFormatFlags.HorizontalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            LayoutItems();
            foreach (UltraListViewItem item in Items)
            {
                if (item.UIElement.Rect.Contains(e.Location))
                {
                    Select(item, true);
                    return;
                }
            }
            // a click beside the items clears the selection
            if (selected.Count > 0)
            {
                selected.Clear();
                Invalidate();
                ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
            }
        }
    }
}
