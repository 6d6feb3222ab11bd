// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.Misc): button, label,
// panel and splitter on plain Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class UltraLabel : Label
    {
    }

    /// <summary>
    /// A panel whose content lives in ClientArea, which fills it.
    /// </summary>
    public class UltraPanel : Panel
    {
        public UltraPanel()
        {
            ClientArea = new Panel();
            ClientArea.Dock = DockStyle.Fill;
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; }
    }

    /// <summary>
    /// A splitter bar; Collapsed hides the control docked just before it (the next one in its
    /// parent's list) and shows it again when cleared.
    /// </summary>
    public class UltraSplitter : Control
    {
        private bool collapsed;

        public UltraSplitter()
        {
            Dock = DockStyle.Left;
            BackColor = SystemColors.ControlDark;
            Cursor = Cursors.Hand;
        }

        public UIElementBorderStyle BorderStyle { get; set; }
        public int RestoreExtent { get; set; }

        public bool Collapsed
        {
            get { return collapsed; }
            set
            {
                collapsed = value;
                Control target = Target;
                if (target != null)
                    target.Visible = !value;
            }
        }

        private Control Target
        {
            get
            {
                if (Parent == null)
                    return null;
                int index = Parent.Controls.GetChildIndex(this) + 1;
                return index < Parent.Controls.Count ? Parent.Controls[index] : null;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Collapsed = !Collapsed;
        }
    }
}
