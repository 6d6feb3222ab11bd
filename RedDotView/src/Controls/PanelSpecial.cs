/*
 * Panel that skips background painting, leaving its surface to paint handlers.
 */
using System.Windows.Forms;

namespace RedDotView.Controls
{
    class PanelSpecial : Panel
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // do nothing
        }
    }
}
