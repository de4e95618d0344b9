using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Popups;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.UI;
using ArtOfTest.WebAii.Synchronization;

using ArtOfTest.WebAii.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TestContext = Microsoft.VisualStudio.TestTools.UnitTesting.TestContext;
using ArtOfTest.WebAii.TestTemplates;

namespace Test
{
    /// <summary>
    /// Summary description for Script_WebUITest
    /// </summary>
    [TestClass]
    public class Script_WebUITest : BaseTest
    {
        /// <summary>
        /// Contains all page instances inside this application. This object provides
        /// direct access to any nested page inside this application by just using the '.' operator.
        /// The pages object is created on first access of the Pages property.
        /// </summary>
        Pages _pages;

        private TestContext testContextInstance = null;

        /// <summary>
        /// Set by the test framework before each test runs.
        /// </summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        /// Get the one and only instance of the pages object for this web application.
        /// The pages object contains all the nested pages instance and control instances
        /// so that you can access the pages and controls inside by using the '.' operator.
        /// </summary>
        public Pages Pages
        {
            // Created lazily on first access and bound to whatever Manager.Current is at that
            // moment. Later accesses reuse the same instance.
            get
            {
                if (_pages == null)
                {
                    _pages = new Pages(Manager.Current);
                }
                return _pages;
            }
        }

        //Use ClassInitialize to run code before running the first test in the class
        [ClassInitialize()]
        public static void MyClassInitialize(TestContext testContext)
        {
        }

        //Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup()
        {
        }

        // This is run at the end of each tests execution
        // It will make sure the browser that was launched is closed in case of
        // Test failures
        [TestCleanup()]
        public void MyTestCleanup()
        {
            base.CleanUp();
        }

        /// <summary>
        /// Test Script for WebUI
        /// </summary>
        [TestMethod]
        public void Script_WebUI()
        {
            Manager manager = Manager.Current;
            // Actions are annotated in the browser as they run, which slows execution.
            manager.Settings.AnnotateExecution = true;
            manager.LaunchNewBrowser();
            // Lookups for elements that are not present return a proxy instead of failing
            // immediately. A missing element therefore surfaces only when it is acted on.
            manager.Elements.ReturnElementProxyWhenNotFound = true;
            manager.ActiveBrowser.NavigateTo("http://webhost.example/loader.aspx/");
            // Waits up to 7000 ms for the frame to load before clicking into the navigation frame.
            Pages.Microsoft_Dynamics_CRM_3.FrameMenuBar.TdLogoMastHeadBarTableCell.Wait.ForExists(7000);
            Pages.Microsoft_Dynamics_CRM_3.FrameNav.OperationsNobrTag.Click(false);
            // Allows up to 3000 ms for the browser to close.
            base.ActiveBrowser.Close(3000);
        }
    }
}
