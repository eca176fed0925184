using System;
using DevExpress.ExpressApp;
using DevExpress.XtraLayout;

namespace QuabeRa.Builder.UI.Controllers
{
    /// <summary>
    /// Turns off the user's layout customization on every detail view.
    /// </summary>
    public partial class LayoutCustomizationController : ViewController
    {
        /// <summary>
        /// Once the view's controls exist, a detail view's layout control loses its customization menu;
        /// list views are left as they are.
        /// </summary>
        private void View_ControlsCreated(object sender, EventArgs e)
        {
            LayoutControl layout = View.Control as LayoutControl;
            if (layout != null)
                layout.AllowCustomizationMenu = false;
        }
    }
}
