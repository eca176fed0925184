/*
 * Tests that drive the builder through a WinForms host built as the real start builds it, then
 * check what the user would see or get. The areas covered are the navigation groups, layout export
 * and import, the setup archive, the help action and detail-view customization. Each test builds
 * its own host and project data through the helpers, so no test depends on another's order.
 * Results are read back through fresh sessions, the archive in the startup folder, or files a fake
 * browser writes.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.XtraLayout;
using QuabeRa.Builder.Core.Builder;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Setup;
using QuabeRa.Builder.Express.UI;
using Xunit;
using View = DevExpress.ExpressApp.View;

namespace QuabeRa.Builder.Tests
{
    /// <summary>
    /// The builder's jobs, run through the host as the start joins them.
    /// </summary>
    public class BuilderTests
    {
        #region Helpers
        /// <summary>
        /// Starts the timers' scheduler before the runner's end: Mono aborts when the runner's
        /// first timer is made while the process shuts down.
        /// </summary>
        static BuilderTests()
        {
            Task.Delay(1).Wait();
        }

        /// <summary>
        /// The host set up with the builder's module, as Program starts it.
        /// </summary>
        private static WinApplication SetupApplication()
        {
            // The module is added before Setup, since Setup builds the application model from the
            // modules registered at that moment.
            WinApplication application = new WinApplication();
            application.Modules.Add(new QuabeRaBuilderUI());
            application.Setup();
            return application;
        }

        /// <summary>
        /// A stored project named Alpha with a software object and a web page.
        /// </summary>
        private static Software CreateProject()
        {
            Session session = new Session();
            Software software = new Software(session) { Name = "Alpha" };
            // Both parts point at the project through their Software property; the import test
            // later finds them by that link and expects exactly these names and this URL.
            new BO(session) { Software = software, Name = "Orders" };
            new Browser(session) { Software = software, Name = "Home", Url = "http://localhost/" };
            return software;
        }
        #endregion

        #region Start
        [Fact]
        public void SetupGivesTheNavigationGroupsWithCaptions()
        {
            WinApplication application = SetupApplication();
            // Each entry joins the group key and the class caption and adds "+" when the class
            // carries CreatableItemAttribute. For example, a creatable class captioned Hyperlinks
            // under Static Add-Ons gives "Static Add-Ons/Hyperlinks+". Sorting makes the check
            // independent of group order.
            string[] navigation = application.Navigation.SelectMany(g => g.Select(c => g.Key + "/" + CaptionHelper.GetClassCaption(c)
                + (c.FindAttribute<CreatableItemAttribute>() == null ? "" : "+"))).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "Software/Software Objects+", "Software/Software Projects+", "Static Add-Ons/Clickable Images+",
                "Static Add-Ons/Hyperlinks+", "Static Add-Ons/Text Blocks+", "Static Add-Ons/Web Pages+" }, navigation);
        }
        #endregion

        #region Layout
        [Fact]
        public void ExportedLayoutImportsAsNewProject()
        {
            // A second project with the same name is stored first, so the import is told apart by
            // Oid and by its Software link, not by name.
            CreateProject();
            Software software = CreateProject();
            string fileName = Path.GetTempFileName();
            Client.ExportSoftware(software, fileName);
            Software imported = Client.ImportSoftware(fileName);
            Assert.Equal("Alpha", imported.Name);
            Assert.NotEqual(software.Oid, imported.Oid);
            // For the BO the null-conditional Url is null and concatenates as empty, giving
            // "BO:Orders:"; the Browser gives "Browser:Home:" plus its URL.
            string[] parts = new Session().Query<SoftwareItem>().Where(i => i.Software == imported)
                .Select(i => i.GetType().Name + ":" + i.Name + ":" + (i as Browser)?.Url).OrderBy(p => p).ToArray();
            Assert.Equal(new[] { "BO:Orders:", "Browser:Home:http://localhost/" }, parts);
        }

        /// <summary>
        /// The three inputs are text that is not XML, a root element with another name, and a
        /// Software element nested among the parts.
        /// </summary>
        [Theory]
        [InlineData("not a layout")]
        [InlineData("<Project Name=\"Beta\" />")]
        [InlineData("<Software Name=\"Beta\"><BO Name=\"a\" /><Software Name=\"b\" /></Software>")]
        public void ImportOfNoLayoutThrowsAndStoresNothing(string text)
        {
            string fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, text);
            // All stored objects are counted before and after, so an import that stored some parts
            // before failing would change the count.
            int stored = new Session().Query<XPObject>().Count;
            Assert.ThrowsAny<Exception>(() => Client.ImportSoftware(fileName));
            Assert.Equal(stored, new Session().Query<XPObject>().Count);
        }
        #endregion

        #region Setup
        [Fact]
        public void CreateSetupUpdatesTheClientAndWritesTheArchive()
        {
            Software software = CreateProject();
            View view = SetupApplication().CreateView(ViewType.DetailView, typeof(Software), software);
            // The action is executed by its Id directly, without clicking through a window.
            view.Actions.Single(a => a.Id == "SetupBuildAction").DoExecute(view.CurrentObject);
            using (ZipArchive setup = ZipFile.OpenRead(Path.Combine(Application.StartupPath, software.Oid + ".zip")))
            {
                Assert.NotNull(setup.GetEntry("TSBClient.exe"));
                // The layout sits under a folder named by the Oid, the same shape the client
                // program reads: its first argument names the folder holding Software.tly.
                using (Stream layout = setup.GetEntry(software.Oid + "/Software.tly").Open())
                    Assert.Equal(new[] { "BO", "Browser" }, XElement.Load(layout).Elements().Select(e => e.Name.LocalName).OrderBy(n => n));
            }
        }

        [Fact]
        public void CreateSetupShowsAFailedUpdateAndWritesNoArchive()
        {
            Software software = CreateProject();
            // A vertical tab is not a legal XML 1.0 character, so this text cannot be written into
            // a layout, and the build is expected to fail.
            new StaticText(new Session()) { Software = software, Name = "Note", Text = "Pasted\vline" };
            View view = SetupApplication().CreateView(ViewType.DetailView, typeof(Software), software);
            bool shown = false;
            // A WinForms timer ticks on the UI thread, and the modal error box's message loop
            // keeps pumping those ticks. While DoExecute blocks on the box, a tick can therefore
            // find the box and close it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += new EventHandler((sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Error Building Installation");
                if (box != null)
                {
                    shown = true;
                    box.Close();
                }
            });
            timer.Start();
            view.Actions.Single(a => a.Id == "SetupBuildAction").DoExecute(view.CurrentObject);
            // Disposed once the action returns, so no tick runs after the assertions.
            timer.Dispose();
            Assert.True(shown);
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, software.Oid + ".zip")));
        }

        [Fact]
        public void BuildSetupWithoutClientFolderThrows()
        {
            // The setup build is called directly here rather than through the action.
            Assert.Throws<DirectoryNotFoundException>(() => new BuilderSetup(CreateProject()).BuildSetup());
        }
        #endregion

        #region Help and layout customization
        [Fact]
        public void HelpStartsTheBrowserWithTheManual()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string browser = Path.Combine(folder, "IExplore.exe");
            // The script writes whatever arguments it receives to a .txt file beside it, so the
            // test can read what the help action passed to the browser.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" > \"" + browser + ".txt\"\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            // The colon separator follows Unix PATH rules; putting the folder first makes a start
            // by program name find this script before any real browser.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            View view = SetupApplication().CreateView(ViewType.ListView, typeof(Software), null);
            view.Actions.Single(a => a.Id == "HelpAction").DoExecute(view.CurrentObject);
            // The browser is started as a separate process, so the test polls up to 100 times at
            // 100 ms each, about ten seconds, for its output file.
            for (int i = 0; i < 100 && !File.Exists(browser + ".txt"); i++)
                Thread.Sleep(100);
            Assert.Equal("http://product-docs.example/Manual.pdf", File.ReadAllText(browser + ".txt").Trim());
        }

        [Fact]
        public void DetailViewOpensWithoutLayoutCustomization()
        {
            View view = SetupApplication().CreateView(ViewType.DetailView, typeof(Software), CreateProject());
            // The detail view's control is cast to the layout control to read whether its
            // customization menu is offered.
            Assert.False(((LayoutControl)view.Control).AllowCustomizationMenu);
        }
        #endregion
    }
}
