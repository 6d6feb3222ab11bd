// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinTabControl): a
// row of tab headers over the selected tab's page.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab : IKeyedSubObject
    {
        private string text;
        private bool visible = true;
        private UltraTabPageControl tabPage;

        public string Key { get; set; }
        internal UltraTabControl TabControl { get; set; }
        internal Button Header { get; } = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat };

        public string Text
        {
            get { return text; }
            set { text = value; Header.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Header.Visible = value;
                if (!value && TabControl != null && TabControl.SelectedTab == this)
                    TabControl.SelectedTab = null;
            }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (value != null)
                    value.Tab = this;
            }
        }
    }

    public class UltraTabsCollection : KeyedCollection<UltraTab>
    {
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, UltraTab tab)
        {
            base.InsertItem(index, tab);
            owner.AddTab(tab);
        }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previous, UltraTab tab) { PreviousSelectedTab = previous; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>
    /// Shows the page of the selected tab; a header click selects its tab and raises
    /// SelectedTabChanged. A hidden tab cannot stay selected.
    /// </summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel headers = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false, Name = "tab_headers" };
        private UltraTab selectedTab;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(headers);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == null || !value.Visible)
                {
                    value = null;
                    foreach (UltraTab tab in Tabs)
                    {
                        if (tab.Visible)
                        {
                            value = tab;
                            break;
                        }
                    }
                }
                if (value == selectedTab)
                    return;
                UltraTab previous = selectedTab;
                selectedTab = value;
                foreach (UltraTab tab in Tabs)
                {
                    tab.Header.BackColor = tab == value ? Color.White : SystemColors.Control;
                    if (tab.TabPage != null)
                    {
                        tab.TabPage.Dock = DockStyle.Fill;
                        tab.TabPage.Visible = tab == value;
                    }
                }
                if (value?.TabPage != null)
                    value.TabPage.BringToFront();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, value));
            }
        }

        internal void AddTab(UltraTab tab)
        {
            tab.TabControl = this;
            tab.Header.Name = "tab_" + tab.Key;
            tab.Header.Text = tab.Text;
            tab.Header.Visible = tab.Visible;
            tab.Header.Click += (s, e) => SelectedTab = tab;
            headers.Controls.Add(tab.Header);
            if (tab.TabPage != null)
                tab.TabPage.Visible = false;
        }

        public void BeginInit() { }

        /// <summary>
        /// This stub hides SharedControlsPage, so controls placed there show on no tab, while
        /// UltraTabControl shows them on every tab.
        /// </summary>
        public void EndInit()
        {
            if (SharedControlsPage != null)
                SharedControlsPage.Visible = false;
            SelectedTab = selectedTab;
        }
    }
}
