// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinExplorerBar):
// a navigation pane that lists the selected group's items above a header for each visible group.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle { Default, Office2007 }
    public enum ItemStyle { Default, Button, StateButton }
    public enum ItemHotTrackStyle { Default, SolidWithHotText }
    public enum ItemDragStyle { Default, Disabled, EnabledInternal }
    public enum StateButtonCheckStyle { Default, Button, RadioButton }
    public enum UltraExplorerBarStyle { Default }
    public enum UltraExplorerBarViewStyle { Default, OutlookNavigationPaneWithSmallImages }

    public class AppearancesSmall
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CheckedAppearance { get; set; }
        public Appearance HotTrackAppearance { get; set; }
    }

    /// <summary>
    /// AllowEdit, the drag settings, HotTracking and HotTrackStyle are kept but never read. Items
    /// here cannot be edited in place or dragged, and they are not highlighted under the pointer,
    /// unlike the Infragistics control when these are enabled.
    /// </summary>
    public class ItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public ItemDragStyle AllowDragCopy { get; set; }
        public ItemDragStyle AllowDragMove { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public ItemHotTrackStyle HotTrackStyle { get; set; }
        public ItemStyle Style { get; set; }
        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
    }

    public class GroupSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public DefaultableBoolean AllowDrag { get; set; }
        public DefaultableBoolean AllowItemDrop { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public GroupStyle Style { get; set; }
    }

    /// <summary>
    /// Settings of one item; Enabled False greys the item and makes it unclickable.
    /// </summary>
    public class UltraExplorerBarItemSettings
    {
        private DefaultableBoolean enabled;
        internal event EventHandler Changed;

        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();

        public DefaultableBoolean Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class UltraExplorerBarItem : IKeyedSubObject
    {
        private string text;
        private bool isChecked;

        public UltraExplorerBarItem() { Settings.Changed += (s, e) => Invalidate(); }
        public UltraExplorerBarItem(string key) : this() { Key = key; }

        public string Key { get; set; }
        public UltraExplorerBarGroup Group { get; internal set; }
        public UltraExplorerBarItemSettings Settings { get; } = new UltraExplorerBarItemSettings();
        public UIElement UIElement { get; } = new UIElement();

        public int Index
        {
            get { return Group == null ? -1 : Group.Items.IndexOf(this); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Invalidate(); }
        }

        /// <summary>
        /// Checking an item of a radio-style bar clears the other checked item; every change
        /// raises ItemCheckStateChanged.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                UltraExplorerBar bar = Group?.ExplorerBar;
                if (bar == null)
                    return;
                if (value && bar.StateButtonCheckStyle == StateButtonCheckStyle.RadioButton)
                {
                    foreach (UltraExplorerBarGroup group in bar.Groups)
                        foreach (UltraExplorerBarItem other in group.Items)
                            if (other != this && other.Checked)
                                other.Checked = false;
                }
                bar.OnItemCheckStateChanged(this);
                bar.OnElementsChanged();
            }
        }

        internal bool IsEnabled
        {
            get { return Settings.Enabled != DefaultableBoolean.False; }
        }

        private void Invalidate()
        {
            Group?.ExplorerBar?.OnElementsChanged();
        }
    }

    public class UltraExplorerBarItemsCollection : KeyedCollection<UltraExplorerBarItem>
    {
        private readonly UltraExplorerBarGroup group;

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group) { this.group = group; }

        protected override void InsertItem(int index, UltraExplorerBarItem item)
        {
            item.Group = group;
            base.InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            UltraExplorerBar bar = group.ExplorerBar;
            if (bar != null && bar.ActiveItem != null && bar.ActiveItem.Group == group)
                bar.ActiveItem = null;
            base.ClearItems();
        }
    }

    public class UltraExplorerBarGroup : IKeyedSubObject
    {
        private string text;
        private bool visible = true;

        public UltraExplorerBarGroup()
        {
            Items = new UltraExplorerBarItemsCollection(this);
            Items.Changed += (s, e) => ExplorerBar?.OnElementsChanged();
        }

        public string Key { get; set; }
        public UltraExplorerBar ExplorerBar { get; internal set; }
        public UltraExplorerBarItemsCollection Items { get; }
        public ItemSettings ItemSettings { get; } = new ItemSettings();
        public GroupSettings Settings { get; } = new GroupSettings();
        /// <summary>
        /// Kept but not read: only the items of SelectedGroup are listed. The Infragistics
        /// control's explorer-bar view expands and collapses each group by this flag.
        /// </summary>
        public bool Expanded { get; set; }
        public UIElement UIElement { get; } = new UIElement();

        public int Index
        {
            get { return ExplorerBar == null ? -1 : ExplorerBar.Groups.IndexOf(this); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; ExplorerBar?.OnElementsChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; ExplorerBar?.OnElementsChanged(); }
        }

        public bool Selected
        {
            get { return ExplorerBar != null && ExplorerBar.SelectedGroup == this; }
            set
            {
                if (value && ExplorerBar != null)
                    ExplorerBar.SelectedGroup = this;
            }
        }
    }

    public class UltraExplorerBarGroupsCollection : KeyedCollection<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar bar;

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) { this.bar = bar; }

        protected override void InsertItem(int index, UltraExplorerBarGroup group)
        {
            group.ExplorerBar = bar;
            base.InsertItem(index, group);
        }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }

    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
        public UltraExplorerBarGroup Group { get; }
    }

    public class CancelableGroupEventArgs : CancelEventArgs
    {
        public CancelableGroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
        public UltraExplorerBarGroup Group { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
    public delegate void ItemDoubleClickEventHandler(object sender, ItemEventArgs e);
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemEventArgs e);
    public delegate void ActiveItemChangedEventHandler(object sender, ItemEventArgs e);
    public delegate void ActiveGroupChangedEventHandler(object sender, GroupEventArgs e);
    public delegate void GroupCollapsingEventHandler(object sender, CancelableGroupEventArgs e);

    /// <summary>
    /// Navigation pane: the selected group's caption on top, its items below it, and a header for
    /// each visible group at the bottom. A click on an item makes it active (and checks it in
    /// StateButton style), a double click raises ItemDoubleClick, a click on a header selects
    /// that group.
    /// </summary>
    public class UltraExplorerBar : Control, ISupportInitialize
    {
        private const int RowHeight = 24;
        private const int HeaderHeight = 28;
        private UltraExplorerBarGroup selectedGroup;
        private UltraExplorerBarItem activeItem;

        public UltraExplorerBar()
        {
            Groups = new UltraExplorerBarGroupsCollection(this);
            Groups.Changed += (s, e) => OnElementsChanged();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public event ActiveItemChangedEventHandler ActiveItemChanged;
        public event ActiveGroupChangedEventHandler ActiveGroupChanged;
        public event GroupCollapsingEventHandler GroupCollapsing;
        public event UIElementEventHandler MouseEnterElement;

        public UltraExplorerBarGroupsCollection Groups { get; }
        public GroupSettings GroupSettings { get; } = new GroupSettings();
        public ItemSettings ItemSettings { get; } = new ItemSettings();
        /// <summary>
        /// Kept but not read: no context menu is ever shown, whereas the Infragistics control
        /// offers its default context menu when this is true.
        /// </summary>
        public bool ShowDefaultContextMenu { get; set; }
        public StateButtonCheckStyle StateButtonCheckStyle { get; set; }
        public UltraExplorerBarStyle Style { get; set; }
        /// <summary>
        /// Kept but not read: the control always uses the navigation-pane layout of Layout_Elements
        /// and OnPaint. In the Infragistics control, ViewStyle Default draws the explorer-bar
        /// layout of stacked, expandable groups instead.
        /// </summary>
        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        public UltraExplorerBarGroup SelectedGroup
        {
            get
            {
                if (selectedGroup == null || !selectedGroup.Visible)
                {
                    foreach (UltraExplorerBarGroup group in Groups)
                        if (group.Visible)
                            return group;
                }
                return selectedGroup;
            }
            set
            {
                selectedGroup = value;
                OnElementsChanged();
            }
        }

        public UltraExplorerBarItem ActiveItem
        {
            get { return activeItem; }
            set
            {
                if (activeItem == value)
                    return;
                activeItem = value;
                Invalidate();
                if (value != null)
                    ActiveItemChanged?.Invoke(this, new ItemEventArgs(value));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Lays the items and group headers out again (their UIElement.Rect) and repaints.
        /// </summary>
        internal void OnElementsChanged()
        {
            Layout_Elements();
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Layout_Elements();
        }

        internal void OnItemCheckStateChanged(UltraExplorerBarItem item)
        {
            ItemCheckStateChanged?.Invoke(this, new ItemEventArgs(item));
        }

        private void Layout_Elements()
        {
            int y = HeaderHeight;
            foreach (UltraExplorerBarGroup group in Groups)
                foreach (UltraExplorerBarItem item in group.Items)
                    item.UIElement.Rect = Rectangle.Empty;

            UltraExplorerBarGroup selected = SelectedGroup;
            if (selected != null)
            {
                foreach (UltraExplorerBarItem item in selected.Items)
                {
                    item.UIElement.Rect = new Rectangle(0, y, Width, RowHeight);
                    y += RowHeight;
                }
            }

            int bottom = Height;
            for (int i = Groups.Count - 1; i >= 0; i--)
            {
                UltraExplorerBarGroup group = Groups[i];
                if (!group.Visible)
                {
                    group.UIElement.Rect = Rectangle.Empty;
                    continue;
                }
                bottom -= HeaderHeight;
                group.UIElement.Rect = new Rectangle(0, bottom, Width, HeaderHeight);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            UltraExplorerBarGroup selected = SelectedGroup;

            Rectangle caption = new Rectangle(0, 0, Width, HeaderHeight);
            g.FillRectangle(SystemBrushes.ActiveCaption, caption);
            if (selected != null)
                TextRenderer.DrawText(g, selected.Text, new Font(Font, FontStyle.Bold), caption, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);

            if (selected != null)
            {
                foreach (UltraExplorerBarItem item in selected.Items)
                {
                    Rectangle r = item.UIElement.Rect;
                    if (item.Checked || item == activeItem)
                        g.FillRectangle(new SolidBrush(Color.FromArgb(255, 215, 40)), r);
                    int textLeft = 4;
                    // Only the item's plain Appearance image is used. CheckedAppearance and
                    // HotTrackAppearance are ignored, and checked or active items always get the
                    // fixed yellow fill above, while the Infragistics control applies those
                    // appearances in those states.
                    Image image = item.Settings.AppearancesSmall.Appearance.Image;
                    if (image != null)
                    {
                        g.DrawImage(image, new Rectangle(r.X + 4, r.Y + 4, 16, 16));
                        textLeft = 24;
                    }
                    Rectangle textRect = new Rectangle(r.X + textLeft, r.Y, r.Width - textLeft, r.Height);
                    TextRenderer.DrawText(g, item.Text, Font, textRect, item.IsEnabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                }
            }

            foreach (UltraExplorerBarGroup group in Groups)
            {
                if (!group.Visible)
                    continue;
                Rectangle r = group.UIElement.Rect;
                g.FillRectangle(group == selected ? SystemBrushes.ControlDark : SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDarkDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(g, group.Text, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        private UltraExplorerBarItem ItemAt(Point p)
        {
            UltraExplorerBarGroup selected = SelectedGroup;
            if (selected == null)
                return null;
            foreach (UltraExplorerBarItem item in selected.Items)
                if (item.UIElement.Rect.Contains(p))
                    return item;
            return null;
        }

        private UltraExplorerBarGroup GroupAt(Point p)
        {
            foreach (UltraExplorerBarGroup group in Groups)
                if (group.Visible && group.UIElement.Rect.Contains(p))
                    return group;
            return null;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            UltraExplorerBarItem item = ItemAt(e.Location);
            if (item != null)
            {
                if (!item.IsEnabled)
                    return;
                ActiveItem = item;
                if (ItemSettings.Style == ItemStyle.StateButton)
                    item.Checked = true;
                ItemClick?.Invoke(this, new ItemEventArgs(item));
                return;
            }

            UltraExplorerBarGroup group = GroupAt(e.Location);
            if (group != null && group != SelectedGroup)
            {
                CancelableGroupEventArgs collapsing = new CancelableGroupEventArgs(SelectedGroup);
                GroupCollapsing?.Invoke(this, collapsing);
                if (collapsing.Cancel)
                    return;
                SelectedGroup = group;
                ActiveGroupChanged?.Invoke(this, new GroupEventArgs(group));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            UltraExplorerBarItem item = ItemAt(e.Location);
            if (item != null && item.IsEnabled)
                ItemDoubleClick?.Invoke(this, new ItemEventArgs(item));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            UltraExplorerBarItem item = ItemAt(e.Location);
            // Raised again on every mouse move over an item and never for group headers. The
            // Infragistics MouseEnterElement fires once as the pointer enters an element,
            // including headers.
            if (item != null)
                MouseEnterElement?.Invoke(this, new UIElementEventArgs(item.UIElement));
        }
    }
}
