using Microsoft.VisualStudio.TestTools.UnitTesting;

using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.UnitTesting;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.ExtensionMethods;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.UI;
using ArtOfTest.Common.UnitTesting;



namespace Test
{
    /// <summary>
    ///This is a test class for CheckTest and is intended
    ///to contain all CheckTest Unit Tests
    ///</summary>
	[TestClass()]
	public class CheckTest : BaseTest
	{

		private TestContext testContextInstance;
        Pages _pages = null;


		/// <summary>
		///Gets or sets the test context which provides
		///information about and functionality for the current test run.
		///</summary>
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

        [TestInitialize]
        public override void TestInit() 
        {
            base.TestInit();
        }

        public Pages Pages
        {
            get
            {
                // Built on first use and then reused. MSTest creates a new class instance for each
                // test, so each test gets its own Pages, bound to the Manager current at that
                // first access.
                if (_pages == null)
                {
                    _pages = new Pages(Manager.Current);
                }
                return _pages;
            }
        }
        #region Additional test attributes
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
		#endregion
        
        [TestCleanup]
        public void MyTestCleanup()
        {
            this.CleanUp();
        }

        /// <summary>
        ///A test for Check
        ///</summary>
        [TestMethod()]
        public void Check()
        {
            Manager manager = Manager.Current;
            manager.Settings.AnnotateExecution = true;
            // The browser must be launched before ActiveBrowser is used to navigate below.
            manager.LaunchNewBrowser();
            //To enable the element findups we need to do that!
            manager.Elements.ReturnElementProxyWhenNotFound = true;

            //now launch a URL
            manager.ActiveBrowser.NavigateTo("http://app-host.example/loader.aspx/");

            System.Threading.Thread.Sleep(3000);
            // Waits up to 7000 ms for the username label in the menu bar frame, so the click below
            // runs only after that frame has loaded. The fixed sleeps around it give the frames
            // extra time.
            Pages.Microsoft_Dynamics_CRM.Frame_menuBar.lbl_Username.Wait.ForExists(7000);
            System.Threading.Thread.Sleep(3000);
            Pages.Microsoft_Dynamics_CRM_3.FrameNav.OperationsNobrTag.Click(false);
            System.Threading.Thread.Sleep(3000);

            //Close the browser
            ActiveBrowser.Close(3000);
        }
    }
}
