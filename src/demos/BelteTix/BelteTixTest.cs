using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.Common.UnitTesting;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.Common;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Popups;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts.HtmlTableAsserts;

using System.Threading;

namespace Test
{
    /// <summary>
    /// WebAii Recorded Code Template
    /// Use this class template to author web tests using WebAii. It is a basic
    /// template to get you started, but all WebAii features are fully supported.
    /// All WebAii documnetation and samples can be found online at 
    /// http://support.artoftest.com/artifacts/2.3.1/Framework/index.html
    /// </summary> 
    [TestClass]
    public class BelteTixTest : BaseNUnitTest
    {        
        private Pages _pages;
        #region Standard VSTS Test Context and additional test attributes

        private TestContext testContextInstance = null;

        /// <summary>
        /// Get (through VSTS) a TestContext object for the current test.
        /// The TestContext object can used for things like getting test context
        /// data or tempory files for the test.
        /// </summary>
        public TestContext TestContext
        {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        /// <summary>
        /// Built on first access from Manager.Current and cached in _pages, so every later access
        /// in this test object reuses the same instance rather than binding to a newer manager.
        /// </summary>
        public Pages Pages {
            get {
                if (_pages == null)
                    _pages = new Pages(Manager.Current);

                return _pages;
        
            }
        }
        #endregion
        #region Additional test attributes

        [ClassInitialize()]
        public static void MyClassInitialize(TestContext testContext)
        {
        }

        [ClassCleanup()]
        public static void MyClassCleanup()
        {
        }

        // Use the following code to clean up test data after each test has executed.
        [TestCleanup()]
        public void MyTestCleanup()
        {
            // Make a call to BaseNUnitTest to close the current browser
            // and reset the manager AUT.
            CleanUp();
        }
        #endregion        
        /// <summary>
        /// Opens the CRM start page, waits for the header and clicks the
        /// operations navigation entry.
        /// </summary>        
        [TestMethod()]
        public void BelteTix()
        {
            // Manager.Current provides all functionality for testing web
            // applications using WebAii.                
            Manager manager = Manager.Current;

            

            // Settings class exposes various settings available to manipulate how 
            // the framework works.  For example, you can specify how long the default 
            // timeout should be when synchronizing on events.  Or tell the 
            // framework to annotate executions, which highlights elements in the page 
            // and displays an image of the element acted upon when performing actions 
            // with the element (e.g. clicking, checking, typing...etc).
            manager.Settings.AnnotateExecution = true;
            
            // Launch a new browser instance
            // The Manager class exposes two objects: ActiveBrowser and Browsers.
            // Browsers is a collection of all Browser object of all launched browsers.
            // ActiveBrowser is the current browser the Manager is acting upon and will
            // act upon it when performing actions without specifying a browser.
            manager.LaunchNewBrowser();            

            // Also, the Manager class exposes an ElementContainer object.  This 
            // object is a container for all HTML elements in the pages of all launched
            // browsers.  
            //
            // Use ElementContainer to define elements once and easily reference them
            // later when performing action on it.
            manager.Elements.ReturnElementProxyWhenNotFound = true;

            // Now the browser instance is launching and will be returned as the
            // ActiveBrowser.  So we can start browsing to pages, setting cookies
            // and set browser properties without specifying the browser.
            manager.ActiveBrowser.NavigateTo("http://crmserver.example/loader.aspx/");
            // Fixed pause after navigation so the frames have time to load before the menu bar
            // frame is searched.
            Thread.Sleep(3000);

            // Waits up to 7000 ms for the header cell, so the click below only runs once the menu
            // bar frame has rendered or the wait has run out.
            this.Pages.Microsoft_Dynamics_CRM_3.FrameMenuBar.TdLogoMastHeadBarTableCell.Wait.ForExists(7000);
            Thread.Sleep(3000);
            // The pauses around this click give the navigation frame time to settle before the
            // click and the page time to react before the browser is closed.
            this.Pages.Microsoft_Dynamics_CRM_3.FrameNav.OperationsNobrTag.Click(false);
            Thread.Sleep(3000);
            // Closes the browser with a 3000 ms timeout; MyTestCleanup still runs CleanUp
            // afterwards to close the current browser and reset the manager AUT.
            ActiveBrowser.Close(3000);

        }
    }
}
