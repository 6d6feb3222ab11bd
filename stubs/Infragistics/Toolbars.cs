// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinToolbars): a
// toolbars manager whose ribbon (tabs, groups, tools, application menu) is built from plain
// Windows Forms controls in the form's top dock area. Each tool's control is named after the
// tool's key; a ribbon tool with the key of a tool in Tools shows and changes that tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum RibbonToolSize { Default, Normal, Large }
    public enum DropDownArrowStyle { Default, Off, Standard }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars }
    public enum ToolbarStyle { Default, Office2010Blue }
    public enum DockedPosition { Left, Right, Top, Bottom }

    /// <summary>
    /// Base of every part of the ribbon model: a change raises Changed so the controls follow.
    /// </summary>
    public abstract class ToolbarElement
    {
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AppearanceHolder : ToolbarElement
    {
        private Appearance appearance = new Appearance();

        public AppearanceHolder() { appearance.Changed += AppearanceChanged; }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance.Changed -= AppearanceChanged;
                appearance = value ?? new Appearance();
                appearance.Changed += AppearanceChanged;
                OnChanged();
            }
        }

        private void AppearanceChanged(object sender, EventArgs e) { OnChanged(); }
    }

    /// <summary>
    /// Caption, images and display settings shared by every instance of a tool.
    /// </summary>
    public class SharedProps : ToolbarElement
    {
        private string caption;

        public SharedProps()
        {
            AppearancesLarge.Changed += (s, e) => OnChanged();
            AppearancesSmall.Changed += (s, e) => OnChanged();
        }

        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public ToolDisplayStyle DisplayStyle { get; set; }
        public int Width { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        internal Image Image
        {
            get { return AppearancesLarge.Appearance.Image ?? AppearancesSmall.Appearance.Image; }
        }
    }

    public class InstanceProps
    {
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
    }

    public abstract class ToolBase : ToolbarElement, IKeyedSubObject
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps.Changed += (s, e) => OnChanged();
        }

        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal { get { return SharedProps; } }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key) : base(key) { }
        /// <summary>
        /// OptionSetKey is only stored here: checking a tool does not uncheck the other tools of
        /// its option set, as UltraToolbarsManager does.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }

        public string OptionSetKey { get; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                OnChanged();
            }
        }
    }

    /// <summary>
    /// A drop-down of ValueList's items; every change of Value raises ToolValueChanged.
    /// </summary>
    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList = new ValueList();
        private object value;

        public ComboBoxTool(string key) : base(key) { valueList.ValueListItems.Changed += (s, e) => OnChanged(); }

        public event ToolEventHandler ToolValueChanged;
        internal UltraToolbarsManager Manager { get; set; }

        public ValueList ValueList
        {
            get { return valueList; }
            set
            {
                valueList = value ?? new ValueList();
                valueList.ValueListItems.Changed += (s, e) => OnChanged();
                OnChanged();
            }
        }

        public object Value
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value))
                    return;
                this.value = value;
                OnChanged();
                ToolValueChanged?.Invoke(this, new ToolEventArgs(this));
                Manager?.OnToolValueChanged(this);
            }
        }
    }

    public class PopupControlContainerTool : ToolBase
    {
        public PopupControlContainerTool(string key) : base(key) { }

        public string ControlName { get; set; }
        public Control Control { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }

        public string ControlName { get; set; }
        public Control Control { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolsCollection : KeyedCollection<ToolBase>
    {
        internal UltraToolbarsManager Manager { get; set; }

        protected override void InsertItem(int index, ToolBase tool)
        {
            ComboBoxTool combo = tool as ComboBoxTool;
            if (combo != null && Manager != null)
                combo.Manager = Manager;
            base.InsertItem(index, tool);
        }
    }

    /// <summary>
    /// A part of the ribbon with a key, a caption and a visibility.
    /// </summary>
    public abstract class RibbonElement : ToolbarElement, IKeyedSubObject
    {
        private string caption;
        private bool visible = true;

        protected RibbonElement(string key) { Key = key; }

        public string Key { get; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }
    }

    public class RibbonGroup : RibbonElement
    {
        public RibbonGroup(string key) : base(key) { }

        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class RibbonGroupCollection : KeyedCollection<RibbonGroup>
    {
    }

    public class RibbonTab : RibbonElement
    {
        public RibbonTab(string key) : base(key) { }

        public RibbonGroupCollection Groups { get; } = new RibbonGroupCollection();
    }

    public class RibbonTabCollection : KeyedCollection<RibbonTab>
    {
    }

    public class ToolArea
    {
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
    }

    public class ApplicationMenu
    {
        public ToolArea ToolAreaLeft { get; } = new ToolArea();
    }

    public class ApplicationMenu2010
    {
        public bool DisableQAT { get; set; }
        public Size MinimumFormSize { get; set; }
        public ToolArea NavigationMenu { get; } = new ToolArea();
    }

    public class Ribbon : ToolbarElement
    {
        private string caption;

        public RibbonTabCollection NonInheritedRibbonTabs { get; } = new RibbonTabCollection();
        public RibbonTabCollection Tabs { get { return NonInheritedRibbonTabs; } }
        public ToolArea TabItemToolbar { get; } = new ToolArea();
        public ApplicationMenu ApplicationMenu { get; } = new ApplicationMenu();
        public ApplicationMenu2010 ApplicationMenu2010 { get; } = new ApplicationMenu2010();
        public string FileMenuButtonCaption { get; set; }
        public bool Visible { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    /// <summary>
    /// One edge of the form where toolbars dock; the top one holds the ribbon.
    /// </summary>
    public class UltraToolbarsDockArea : Panel
    {
        private UltraToolbarsManager manager;
        private DockedPosition position;

        public int InitialResizeAreaExtent { get; set; }

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                manager = value;
                manager?.AddDockArea(this);
            }
        }
    }

    /// <summary>
    /// Holds the tools and the ribbon and builds the ribbon's controls when its initialisation
    /// ends. Clicking a tool raises ToolClick with the tool from Tools that has its key.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private RibbonTab selectedTab;
        private FlowLayoutPanel tabHeaders;
        private Panel groupArea;
        private Label captionLabel;
        private readonly Dictionary<RibbonTab, Control> tabPages = new Dictionary<RibbonTab, Control>();
        private Form openDropDown;

        public UltraToolbarsManager() { Tools.Manager = this; }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;

        public ToolsCollection Tools { get; } = new ToolsCollection();
        public Ribbon Ribbon { get; } = new Ribbon();
        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// The ribbon's controls are built only once, here. Tools, groups and tabs added afterwards
        /// never appear in this stub, though later changes to captions, visibility, images, checks
        /// and combo items do show. UltraToolbarsManager shows tools added at any time.
        /// </summary>
        public void EndInit()
        {
            UltraToolbarsDockArea top = dockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (top != null && Ribbon.Visible)
                BuildRibbon(top);
        }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area))
                dockAreas.Add(area);
        }

        internal void OnToolValueChanged(ToolBase tool)
        {
            ToolValueChanged?.Invoke(this, new ToolEventArgs(tool));
        }

        /// <summary>
        /// The tool of Tools that an instance in the ribbon or a menu stands for.
        /// </summary>
        private ToolBase Root(ToolBase tool)
        {
            return Tools.Exists(tool.Key) ? Tools[tool.Key] : tool;
        }

        private void RaiseToolClick(ToolBase tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        private void BuildRibbon(Control host)
        {
            host.Controls.Clear();
            host.BackColor = Color.FromArgb(191, 219, 255);

            groupArea = new Panel { Dock = DockStyle.Fill, Name = "ribbon_groups" };
            host.Controls.Add(groupArea);

            Panel top = new Panel { Dock = DockStyle.Top, Height = 28, Name = "ribbon_tabs" };
            host.Controls.Add(top);

            tabHeaders = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, WrapContents = false };
            top.Controls.Add(tabHeaders);

            // Only ApplicationMenu.ToolAreaLeft fills the File button's menu. The tools of
            // ApplicationMenu2010.NavigationMenu are not shown in this stub, while Infragistics
            // shows them in its Office 2010 application menu.
            Button fileMenu = new Button { Name = "ribbon_applicationmenu", Text = Ribbon.FileMenuButtonCaption ?? "File", AutoSize = true, BackColor = Color.FromArgb(40, 90, 170), ForeColor = Color.White };
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ToolBase tool in Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools)
                menu.Items.Add(MenuItem(tool));
            fileMenu.ContextMenuStrip = menu;
            fileMenu.Click += (s, e) => menu.Show(fileMenu, new Point(0, fileMenu.Height));
            tabHeaders.Controls.Add(fileMenu);

            foreach (RibbonTab tab in Ribbon.Tabs)
            {
                RibbonTab current = tab;
                Button header = new Button { Name = "ribbon_tab_" + tab.Key, AutoSize = true, FlatStyle = FlatStyle.Flat };
                header.Click += (s, e) => SelectTab(current);
                tabHeaders.Controls.Add(header);
                tab.Changed += (s, e) => UpdateTab(current, header);
                UpdateTab(current, header);

                Control page = TabPage(tab);
                page.Visible = false;
                groupArea.Controls.Add(page);
                tabPages[tab] = page;
            }

            FlowLayoutPanel right = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
            foreach (ToolBase tool in Ribbon.TabItemToolbar.NonInheritedTools)
            {
                Control c = ToolControl(tool, false);
                right.Controls.Add(c);
            }
            top.Controls.Add(right);

            captionLabel = new Label { Name = "ribbon_caption", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
            top.Controls.Add(captionLabel);
            captionLabel.BringToFront();
            Ribbon.Changed += (s, e) => captionLabel.Text = Ribbon.Caption;
            captionLabel.Text = Ribbon.Caption;

            SelectTab(null);
        }

        private void UpdateTab(RibbonTab tab, Button header)
        {
            header.Text = tab.Caption;
            header.Visible = tab.Visible;
            if (!tab.Visible && selectedTab == tab)
                SelectTab(null);
        }

        /// <summary>
        /// Shows the groups of a tab; null chooses the first visible tab.
        /// </summary>
        private void SelectTab(RibbonTab tab)
        {
            if (tab == null || !tab.Visible)
            {
                tab = null;
                foreach (RibbonTab t in Ribbon.Tabs)
                {
                    if (t.Visible)
                    {
                        tab = t;
                        break;
                    }
                }
            }
            selectedTab = tab;
            foreach (KeyValuePair<RibbonTab, Control> page in tabPages)
                page.Value.Visible = page.Key == tab;
            foreach (Control header in tabHeaders.Controls)
            {
                if (header.Name.StartsWith("ribbon_tab_"))
                    header.BackColor = tab != null && header.Name == "ribbon_tab_" + tab.Key ? Color.White : Color.FromArgb(191, 219, 255);
            }
        }

        private Control TabPage(RibbonTab tab)
        {
            FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Name = "ribbon_page_" + tab.Key, BackColor = Color.White };
            foreach (RibbonGroup group in tab.Groups)
            {
                RibbonGroup current = group;
                Panel box = new Panel { Name = "ribbon_group_" + group.Key, AutoSize = true, Padding = new Padding(2), Margin = new Padding(2), BorderStyle = BorderStyle.FixedSingle };
                FlowLayoutPanel tools = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false };
                foreach (ToolBase tool in group.Tools)
                    tools.Controls.Add(ToolControl(tool, true));
                Label caption = new Label { Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.DimGray };
                box.Controls.Add(tools);
                box.Controls.Add(caption);
                group.Changed += (s, e) => { caption.Text = current.Caption; box.Visible = current.Visible; };
                caption.Text = group.Caption;
                box.Visible = group.Visible;
                page.Controls.Add(box);
            }
            return page;
        }

        private Control ToolControl(ToolBase instance, bool large)
        {
            ToolBase tool = Root(instance);
            ComboBoxTool combo = tool as ComboBoxTool;
            if (combo != null)
                return ComboControl(combo);

            // Any tool that is neither a combo nor a state button becomes a plain button with its
            // caption. A ControlContainerTool therefore does not host its Control here, as it does
            // in Infragistics.
            ButtonBase button;
            StateButtonTool state = tool as StateButtonTool;
            if (state != null)
            {
                button = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, AutoCheck = false };
                button.FlatAppearance.BorderColor = Color.FromArgb(40, 90, 170);
            }
            else
                button = new Button();
            button.Name = tool.Key;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            // Every tool in a ribbon group is drawn large and every tool beside the tab headers
            // small. InstanceProps.PreferredSizeOnRibbon is ignored here, unlike Infragistics,
            // where it chooses the size.
            if (large)
            {
                button.Size = new Size(84, 84);
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                button.TextAlign = ContentAlignment.BottomCenter;
            }
            else
            {
                button.AutoSize = true;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }

            EventHandler update = (s, e) =>
            {
                button.Text = tool.SharedProps.Caption;
                Image image = tool.SharedProps.Image;
                button.Image = image == null ? null : new Bitmap(image, large ? new Size(32, 32) : new Size(16, 16));
                if (state != null)
                {
                    // a checked state button is drawn pressed: highlighted, with a frame
                    ((CheckBox)button).Checked = state.Checked;
                    button.FlatAppearance.BorderSize = state.Checked ? 1 : 0;
                    button.BackColor = state.Checked ? Color.FromArgb(191, 219, 255) : Color.Empty;
                }
            };
            tool.Changed += update;
            update(null, EventArgs.Empty);

            button.Click += (s, e) => ClickTool(tool, button);
            return button;
        }

        private void ClickTool(ToolBase tool, Control source)
        {
            StateButtonTool state = tool as StateButtonTool;
            if (state != null)
                state.Checked = !state.Checked;

            PopupMenuTool popup = tool as PopupMenuTool;
            if (popup != null)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (ToolBase item in popup.Tools)
                    menu.Items.Add(MenuItem(item));
                menu.Show(source, new Point(0, source.Height));
            }

            PopupControlContainerTool container = tool as PopupControlContainerTool;
            if (container != null)
                DropDown(container, source);

            RaiseToolClick(tool);
        }

        /// <summary>
        /// Shows the tool's control in a borderless window under the tool and puts it back where
        /// it was when that window closes (on leaving it, or when another drop-down opens).
        /// </summary>
        private void DropDown(PopupControlContainerTool tool, Control source)
        {
            Control control = tool.Control;
            if (control == null && tool.ControlName != null && DockWithinContainer != null)
            {
                Control[] found = DockWithinContainer.Controls.Find(tool.ControlName, true);
                if (found.Length > 0)
                    control = tool.Control = found[0];
            }
            if (control == null)
                return;

            openDropDown?.Close();
            Control parent = control.Parent;
            Point location = control.Location;
            bool visible = control.Visible;
            Form dropDown = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Location = source.PointToScreen(new Point(0, source.Height)),
                ClientSize = control.Size,
                Name = "dropdown_" + tool.Key
            };
            control.Location = Point.Empty;
            control.Visible = true;
            dropDown.Controls.Add(control);
            ClickOutside clickOutside = new ClickOutside(dropDown, DockWithinContainer);
            Application.AddMessageFilter(clickOutside);
            dropDown.Deactivate += (s, e) => dropDown.Close();
            dropDown.FormClosed += (s, e) =>
            {
                Application.RemoveMessageFilter(clickOutside);
                if (openDropDown == dropDown)
                    openDropDown = null;
                dropDown.Controls.Remove(control);
                if (parent != null && !parent.IsDisposed)
                {
                    parent.Controls.Add(control);
                    control.Location = location;
                    control.Visible = visible;
                }
            };
            openDropDown = dropDown;
            dropDown.Show(DockWithinContainer as Form);
        }

        /// <summary>
        /// Closes a drop-down when a mouse button goes down in the window it belongs to, also
        /// where no window manager reports that the drop-down lost the focus.
        /// </summary>
        private sealed class ClickOutside : IMessageFilter
        {
            private const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204;
            private readonly Form dropDown;
            private readonly Control owner;

            public ClickOutside(Form dropDown, Control owner)
            {
                this.dropDown = dropDown;
                this.owner = owner;
            }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN)
                {
                    Control target = Control.FromHandle(m.HWnd);
                    if (target != null && owner != null && target.FindForm() == owner)
                        dropDown.BeginInvoke(new MethodInvoker(dropDown.Close));
                }
                return false;
            }
        }

        private Control ComboControl(ComboBoxTool tool)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
            Label caption = new Label { AutoSize = true };
            // The width is fixed at 100 pixels here. SharedProps.Width, which sets a combo tool's
            // width in Infragistics, is ignored.
            ComboBox box = new ComboBox { Name = tool.Key, DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
            bool updating = false;
            EventHandler update = (s, e) =>
            {
                updating = true;
                caption.Text = tool.SharedProps.Caption;
                box.Items.Clear();
                foreach (ValueListItem item in tool.ValueList.ValueListItems)
                    box.Items.Add(item);
                box.SelectedIndex = -1;
                for (int i = 0; i < box.Items.Count; i++)
                    if (Equals(((ValueListItem)box.Items[i]).DataValue, tool.Value))
                        box.SelectedIndex = i;
                updating = false;
            };
            tool.Changed += update;
            update(null, EventArgs.Empty);
            box.SelectedIndexChanged += (s, e) =>
            {
                if (!updating && box.SelectedItem != null)
                    tool.Value = ((ValueListItem)box.SelectedItem).DataValue;
            };
            panel.Controls.Add(caption);
            panel.Controls.Add(box);
            return panel;
        }

        private ToolStripItem MenuItem(ToolBase instance)
        {
            ToolBase tool = Root(instance);
            ToolStripMenuItem item = new ToolStripMenuItem { Name = tool.Key, Text = tool.SharedProps.Caption, Image = tool.SharedProps.Image };
            PopupMenuTool popup = tool as PopupMenuTool;
            if (popup != null)
            {
                foreach (ToolBase child in popup.Tools)
                    item.DropDownItems.Add(MenuItem(child));
            }
            else
            {
                item.Click += (s, e) => RaiseToolClick(tool);
            }
            return item;
        }
    }
}
