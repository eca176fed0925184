/*
 * Adds a Help action to views that opens the product manual PDF by starting IExplore.exe with the
 * manual's address.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using System.Diagnostics;

namespace QuabeRa.Builder.UI.Controller
{
    public partial class HelpFileController : ViewController
    {
        public HelpFileController()
        {
            InitializeComponent();
            RegisterActions(components);
        }
        private void HelpAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Process.Start returns once the browser is launched and does not wait for it to
            // close.
            Process.Start("IExplore.exe", "http://product-docs.example/Manual.pdf");
        }
    }
}
