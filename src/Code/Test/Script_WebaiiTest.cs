using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Synchronization;
using ArtOfTest.WebAii.TestTemplates;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Microsoft.VisualStudio.TestTools.WebTesting;
using System.Threading;

namespace Test
{
    /// <summary>
    /// Test class.
    /// NOTE: several attributes are included in this test demonstrating different 
    /// uses and features; your tests can be broken into any number of test methods 
    /// per user scenario or one method per test.
    /// 
    /// For More information on writing Automated tests:
    /// http://www.artoftest.com/AutomationTutorial.aspx
    /// </summary>
    [TestClass]
    public class Script_WebaiiTest : BaseTest
    {
        // Initialize Pages object. This object is used to access all elements 
        // in AUT.
        private Pages _pages;

        /// <summary>
        /// Test context.
        /// </summary>
        private TestContext testContextInstance = null;
        /// <summary>
        /// MSTest looks this property up by name and sets it before each test method runs, so its
        /// name and public setter must stay as they are.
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

        public Pages Pages
        {
            get
            {
                // The Pages object is built on first access and then reused, so it stays bound to
                // the Manager.Current that existed at that first call.
                if (this._pages == null)
                {
                    this._pages = new Pages(Manager.Current);
                }
                return this._pages;
            }
        }

        #region Additional test attributes

        // Use ClassInitialize to run code before running the first test in the **class**
        [ClassInitialize()]
        public static void MyClassInitialize(TestContext testContext)
        {
        }

        // Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup()
        {
        }

        #endregion

        /// <summary>
        /// This test performs several wait operations to wait of certain 
        /// conditions in the application.
        /// </summary>
        [TestMethod]
        public void Script_Webaii()
        {
            #region Step 1 - Navigate to start page

            // The same Manager.Current instance backs the Pages object, so the settings below also
            // apply to element lookups made through Pages.
            Manager manager = Manager.Current;
            // Turn on annotations, to annotate the highlight and execution 
            // of the controls in report and screencasts.
            manager.Settings.AnnotateExecution = true;

            // Launch a new browser instance.
            manager.LaunchNewBrowser();

            // Set manager flag to return Proxies for Dom elements, even if not 
            // found when the Find operation was performed.
            manager.Elements.ReturnElementProxyWhenNotFound = true;

            // Navigate to the main testing page.
            manager.ActiveBrowser.NavigateTo("http://crmqa.example/loader.aspx/");

            #endregion

            #region Step 2 - Wait for username label to exist

            // Wait using the control's Wait property.

            // Add a sleep to allow the browser time to navigate.
            Thread.Sleep(3000);
            // Wait for Username label to exist using the Wait property of labels.
            this.Pages.Microsoft_Dynamics_CRM.Frame_menuBar.lbl_Username.Wait.
                ForExists(7000);

            #endregion

            #region Step 3 - Click on Operation

            // Because element proxies are returned when nothing is found, this lookup does not
            // fail on its own if the Operations element is missing. It relies on step 2's wait
            // having given the page time to load.
            this.Pages.Microsoft_Dynamics_CRM_3.Frame_nav.nobr_Operations.
                Click(false);

            #endregion

            // Closes the browser launched in step 1.
            this.ActiveBrowser.Close(3000);


        }

        /// <summary>
        /// This method is called after all tests have run, use it to cleanup 
        /// your tests any final code here.
        /// </summary>
        [TestCleanup]
        public void MyTestCleanup()
        {
            // TestCleanup runs after each test method, not only once after the last one.
            CleanUp();
        }
    }
}
