using System.Drawing;
using System.Windows.Forms;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// A TabControl whose pages are switched by code only: the tab headers are not shown.
    /// </summary>
    public class WizardControl : TabControl
    {
        public WizardControl()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }

        /// <summary>
        /// Pages take the whole client area.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get { return ClientRectangle; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+Tab and Ctrl+PageUp/PageDown would switch pages; only code does that here.
            if (e.Control && (e.KeyCode == Keys.Tab || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown))
            {
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
