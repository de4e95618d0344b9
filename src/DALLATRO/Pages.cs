using System;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;

namespace Test
{
    // The following code contains the definition of your controls and pages.
    #region Pages Object Model
	
	public class Pages
	{
	    private Manager _manager;
	    
	    /// <summary>
	    /// Only the manager is stored here, and no browser is looked up yet. A null manager is not
	    /// caught here; it fails only when a page property is first read.
	    /// </summary>
	    public Pages(Manager manager)
	    {
	        this._manager = manager;
	    }
		
	    #region Static/Global Options

		// This is the default time in milliseconds that WebAii will scan for a 
        // HTML frame on a web page after navigating or when a new HTML frame is 
        // referenced.
		private static int s_frameTimeout = 5000;
	    /// <summary>
	    /// This is static, so one assignment changes the frame wait for every Pages instance and
	    /// for every frame getter at once. The value is in milliseconds and goes to WaitForFrame
	    /// without any check.
	    /// </summary>
	    public static int WaitForFramesTimeout
	    {
	        get { return s_frameTimeout; }
	        set { s_frameTimeout = value; }
	    }
		
	    #endregion
		
		
		
        #region Pages
    
	    /// <summary>
	    /// Each read wraps the active browser's Find in a fresh page object. Nothing is cached, so
	    /// after a browser switch the next read already searches the new browser. Every page
	    /// property below follows this pattern.
	    /// </summary>
	    public Pages.Microsoft_Dynamics_CRMPage Microsoft_Dynamics_CRM
	    {
	        get
	        {
	            return new Pages.Microsoft_Dynamics_CRMPage(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Account_New_0Page Account_New_0
	    {
	        get
	        {
	            return new Pages.Account_New_0Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Account_Delete_ConfirmationPage Account_Delete_Confirmation
	    {
	        get
	        {
	            return new Pages.Account_Delete_ConfirmationPage(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Contact_ORD0991ConLName_ORD0991ConFNamePage Contact_ORD0991ConLName_ORD0991ConFName
	    {
	        get
	        {
	            return new Pages.Contact_ORD0991ConLName_ORD0991ConFNamePage(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Requisition_2Page Requisition_2
	    {
	        get
	        {
	            return new Pages.Requisition_2Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Look_Up_Records_0Page Look_Up_Records_0
	    {
	        get
	        {
	            return new Pages.Look_Up_Records_0Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Look_Up_Records_1Page Look_Up_Records_1
	    {
	        get
	        {
	            return new Pages.Look_Up_Records_1Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Confirm_This_Deletion_0Page Confirm_This_Deletion_0
	    {
	        get
	        {
	            return new Pages.Confirm_This_Deletion_0Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Select_Delete_or_Deactivate_1Page Select_Delete_or_Deactivate_1
	    {
	        get
	        {
	            return new Pages.Select_Delete_or_Deactivate_1Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Requisition_3Page Requisition_3
	    {
	        get
	        {
	            return new Pages.Requisition_3Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Account_BIL0200AccountPage Account_BIL0200Account
	    {
	        get
	        {
	            return new Pages.Account_BIL0200AccountPage(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Microsoft_Dynamics_CRM_3Page Microsoft_Dynamics_CRM_3
	    {
	        get
	        {
	            return new Pages.Microsoft_Dynamics_CRM_3Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Unstained_Slides_Batch_Processing_10Page Unstained_Slides_Batch_Processing_10
	    {
	        get
	        {
	            return new Pages.Unstained_Slides_Batch_Processing_10Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.New_Material_1Page New_Material_1
	    {
	        get
	        {
	            return new Pages.New_Material_1Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Materials_1Page Materials_1
	    {
	        get
	        {
	            return new Pages.Materials_1Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
	    public Pages.Materials_2Page Materials_2
	    {
	        get
	        {
	            return new Pages.Materials_2Page(_manager.ActiveBrowser.Find);
	        }
	    }
    
        #endregion
    
        #region Page Classes
        
	    public class Microsoft_Dynamics_CRMPage : HtmlElementContainer
	    {
	        /// <summary>
	        /// The owning browser is kept because frames are looked up through the browser's Frames
	        /// collection, not through this container's Find.
	        /// </summary>
	        private Browser _ownerBrowser;
			    
	        public Microsoft_Dynamics_CRMPage(Find find) : 
	                base(find)
	        {
	            _ownerBrowser = find.AssociatedBrowser;
			            
			    
	        }

	        public  Pages.Microsoft_Dynamics_CRMPage.Frame_menuBarFrame Frame_menuBar
	        {
	            get
	            {
					// The src paths here use a different application segment from
					// Microsoft_Dynamics_CRM_3Page. Frame indexes also differ between the two:
					// stage is 3 here and 4 there. For that reason the two page classes cannot
					// stand in for each other.
					FrameInfo info = new FrameInfo("", "menuBar", "/ValleNo/_root/bar_top.aspx", "area=Workplace&group=MyWork&subarea=nav_activities", 0, false);
					// WaitForFrame runs before the Frames indexer so that a frame still loading
					// has the full timeout to appear before the lookup. The wait happens again on
					// every read of this property, and every read builds a new wrapper. When
					// several elements of the frame are needed, keep the result in a local instead
					// of reading the property again.
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRMPage.Frame_menuBarFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        public  Pages.Microsoft_Dynamics_CRMPage.Frame_stageFrame Frame_stage
	        {
	            get
	            {
					// Index 3 is shared with Frame_OperationsFrame, so the index alone does not
					// separate these two descriptions; the id, name and src do.
					FrameInfo info = new FrameInfo("", "stage", "/ValleNo/Workplace/home_activities.aspx", null, 3, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRMPage.Frame_stageFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        public  Pages.Microsoft_Dynamics_CRMPage.Frame_OperationsFrameFrame Frame_OperationsFrame
	        {
	            get
	            {
					FrameInfo info = new FrameInfo("OperationsFrame", "Frame_3", "/ValleNo/_root/navbarpage.aspx", "area=Operations", 3, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRMPage.Frame_OperationsFrameFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        public  Pages.Microsoft_Dynamics_CRMPage.Frame_WorkplaceFrameFrame Frame_WorkplaceFrame
	        {
	            get
	            {
					FrameInfo info = new FrameInfo("WorkplaceFrame", "Frame_2", "/ValleNo/_root/navbarpage.aspx", "area=Workplace&group=MyWork&subarea=nav_activities", 2, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRMPage.Frame_WorkplaceFrameFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        
			
			
			
			#region Inner Frame Classes

			
			/// <summary>
			/// This wrapper is built from the frame's own Find, so its locators search only that
			/// frame's document and cannot reach elements of the outer page.
			/// </summary>
			public class Frame_menuBarFrame : HtmlElementContainer
		    {
		        public Frame_menuBarFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlSpan lbl_Username
		        {
		            get
		            {
		                // Get takes several find expressions, and the element must satisfy all of
		                // them. The tag name limits the id match to a span.
		                return this.Get<HtmlSpan>(
		                    "TagName=span", "id=lblUserName");
		            }
		        }
			        
			}

			public class Frame_stageFrame : HtmlElementContainer
		    {
		        public Frame_stageFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlSpan btn_New
		        {
		            get
		            {
		                // This locator is positional: it takes the second span below the list item
		                // with this id. A span added earlier in that item changes which element
		                // comes back. btn_NewContact depends on position in the same way under
		                // _MBopenObj2.
		                return this.Get<HtmlSpan>(
		                    "XPath=//li[@id='_MBopenObj1']/descendant::span[2]", "TagName=span");
		            }
		        }
			        
		        public HtmlInputText txt_ReqBarcodeSearch
		        {
		            get
		            {
		                // Microsoft_Dynamics_CRM_3Page's stage frame exposes the same input id as
		                // input_Text_M_Ta_uisitionBarcode.
		                return this.Get<HtmlInputText>(
		                    "TagName=input", "id=m_tabRequisition__ctl0_m_ctrlRequisitionList_m_tbRequisitionBarcode");
		            }
		        }
			        
		        public HtmlControl lbl_SearchCriteria
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "TagName=label", "id=findHintText");
		            }
		        }
			        
		        public HtmlInputText txt_ContactSearchCriteria
		        {
		            get
		            {
		                return this.Get<HtmlInputText>(
		                    "TagName=input", "id=findCriteria");
		            }
		        }
			        
		        public HtmlImage img_Find
		        {
		            get
		            {
		                return this.Get<HtmlImage>(
		                    "TagName=img", "id=findCriteriaImg");
		            }
		        }
			        
		        public HtmlInputCheckBox chkbox_SelectAllAccnt
		        {
		            get
		            {
		                return this.Get<HtmlInputCheckBox>(
		                    "TagName=input", "id=chkAll");
		            }
		        }
			        
		        public HtmlImage imgicon_DeleteAccnt
		        {
		            get
		            {
		                return this.Get<HtmlImage>(
		                    "TagName=img", "id=ico_16_delete");
		            }
		        }
			        
		        public HtmlSpan btn_NewContact
		        {
		            get
		            {
		                return this.Get<HtmlSpan>(
		                    "XPath=//li[@id='_MBopenObj2']/descendant::span[2]", "TagName=span");
		            }
		        }
			        
		        public HtmlTableCell lbl_Row1
		        {
		            get
		            {
		                // descendant::td[3] picks the third td under the grid body table in
		                // document order, counting every row. It is the first row's third cell
		                // only while that layout holds.
		                return this.Get<HtmlTableCell>(
		                    "XPath=//table[@id='gridBodyTable']/descendant::td[3]", "TagName=td");
		            }
		        }
			        
		        public HtmlControl td_AccountRow1
		        {
		            get
		            {
		                // The row is found by its exact title text, so it resolves only while a
		                // record with exactly this title is listed.
		                return this.Get<HtmlControl>(
		                    "TagName=nobr", "title=1199 NATIONAL BENEFIT");
		            }
		        }
			        
		        public HtmlAnchor btn_CustomerService
		        {
		            get
		            {
		                // The ~ makes this a contains match on a shortened text fragment, so any
		                // anchor whose text contains it qualifies.
		                return this.Get<HtmlAnchor>(
		                    "TextContent=~&nbsp;Customer Servi", "TagName=a");
		            }
		        }
			        
		        public HtmlControl nobr_BIL0200Account
		        {
		            get
		            {
		                // Like td_AccountRow1, this resolves only while a row with this exact
		                // title is listed.
		                return this.Get<HtmlControl>(
		                    "TagName=nobr", "title=BIL0200Account");
		            }
		        }
			        
			}

			public class Frame_OperationsFrameFrame : HtmlElementContainer
		    {
		        public Frame_OperationsFrameFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlControl tab_Requisition
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "XPath=//a[@id='op_Requistions']/descendant::nobr[1]", "TagName=nobr");
		            }
		        }
			        
			}

			public class Frame_WorkplaceFrameFrame : HtmlElementContainer
		    {
		        public Frame_WorkplaceFrameFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlControl tab_Contacts
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "TextContent=~Contacts", "TagName=nobr");
		            }
		        }
			        
		        public HtmlControl nobr_Requisitions
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "TextContent=~Requisitions", "TagName=nobr");
		            }
		        }
			        
		        public HtmlControl nobr_Accounts
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "TextContent=~Accounts", "TagName=nobr");
		            }
		        }
			        
			}


			#endregion
			
			
			
	    }
    
	    public class Account_New_0Page : HtmlElementContainer
	    {
	        /// <summary>
	        /// This is stored only so the addresses frame can be waited for and looked up through
	        /// the browser.
	        /// </summary>
	        private Browser _ownerBrowser;
			    
	        public Account_New_0Page(Find find) : 
	                base(find)
	        {
	            _ownerBrowser = find.AssociatedBrowser;
			            
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlAnchor tab_Details
	        {
	            get
	            {
	                return this.Get<HtmlAnchor>(
	                    "XPath=//li[@id='tab1Tab']/descendant::a[1]", "TagName=a");
	            }
	        }
	        public  HtmlAnchor tab_General
	        {
	            get
	            {
	                return this.Get<HtmlAnchor>(
	                    "TextContent=~General", "TagName=a");
	            }
	        }
	        /// <summary>
	        /// This is the same text match as tab_ViewMoreAddresses on the contact page.
	        /// </summary>
	        public  HtmlControl Tab_ViewMoreAddresses
	        {
	            get
	            {
	                return this.Get<HtmlControl>(
	                    "TextContent=~More Addresses", "TagName=nobr");
	            }
	        }
	        public  Pages.Account_New_0Page.Frame_areaAddressesFrameFrame Frame_areaAddressesFrame
	        {
	            get
	            {
					// The query carries the id of one particular record, so this frame description
					// is tied to that record's addresses area.
					FrameInfo info = new FrameInfo("areaAddressesFrame", "Frame_1", "areas.aspx", "oId=%7b49324285-F8EA-DE11-A5D4-00155D6C231B%7d&oType=1&security=852023&tabSet=areaAddresses", 1, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Account_New_0Page.Frame_areaAddressesFrameFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        public  HtmlTextArea textarea_CampaignCode
	        {
	            get
	            {
	                return this.Get<HtmlTextArea>(
	                    "TagName=textarea", "id=CFMCampaign");
	            }
	        }
	        public  HtmlAnchor tab_Administration1
	        {
	            get
	            {
	                return this.Get<HtmlAnchor>(
	                    "TextContent=~Administration", "TagName=a");
	            }
	        }
	        
			#region Inner Frame Classes

			public class Frame_areaAddressesFrameFrame : HtmlElementContainer
		    {
		        public Frame_areaAddressesFrameFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlSpan btn_NewAddress
		        {
		            get
		            {
		                return this.Get<HtmlSpan>(
		                    "TextContent=~New Address", "TagName=span");
		            }
		        }
			        
			}


			#endregion
			
			
			
	    }
    
	    public class Account_Delete_ConfirmationPage : HtmlElementContainer
	    {
	        public Account_Delete_ConfirmationPage(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        /// <summary>
	        /// Select_Delete_or_Deactivate_1Page.btn_CmdDialogDelete uses the same button id. Both
	        /// classes search the active browser, so either one finds the button while that dialog
	        /// is shown.
	        /// </summary>
	        public  HtmlButton btn_Delete
	        {
	            get
	            {
	                return this.Get<HtmlButton>(
	                    "TagName=button", "id=cmdDialogDelete");
	            }
	        }
	    }
    
	    public class Contact_ORD0991ConLName_ORD0991ConFNamePage : HtmlElementContainer
	    {
	        private Browser _ownerBrowser;
			    
	        public Contact_ORD0991ConLName_ORD0991ConFNamePage(Find find) : 
	                base(find)
	        {
	            _ownerBrowser = find.AssociatedBrowser;
			            
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlControl tab_ViewMoreAddresses
	        {
	            get
	            {
	                return this.Get<HtmlControl>(
	                    "TextContent=~More Addresses", "TagName=nobr");
	            }
	        }
	        public  Pages.Contact_ORD0991ConLName_ORD0991ConFNamePage.Frame_areaAddressesFrameFrame Frame_areaAddressesFrame
	        {
	            get
	            {
					// As on the account page, the query names one specific record, here with a
					// different id and object type.
					FrameInfo info = new FrameInfo("areaAddressesFrame", "Frame_1", "areas.aspx", "oId=%7b65B6ABC6-FDEA-DE11-A5D4-00155D6C231B%7d&oType=2&security=852023&tabSet=areaAddresses", 1, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Contact_ORD0991ConLName_ORD0991ConFNamePage.Frame_areaAddressesFrameFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        public  HtmlAnchor tab_ContactDetails
	        {
	            get
	            {
	                return this.Get<HtmlAnchor>(
	                    "XPath=//li[@id='tab1Tab']/descendant::a[1]", "TagName=a");
	            }
	        }
	        public  HtmlAnchor tab_Communication
	        {
	            get
	            {
	                return this.Get<HtmlAnchor>(
	                    "TextContent=~Communication", "TagName=a");
	            }
	        }
	        public  HtmlImage img_Save
	        {
	            get
	            {
	                // The image is matched by its src path, so moving or renaming the icon file
	                // breaks the lookup.
	                return this.Get<HtmlImage>(
	                    "TagName=img", "src=/_imgs/ico/16_save.gif");
	            }
	        }
	        
			#region Inner Frame Classes

			public class Frame_areaAddressesFrameFrame : HtmlElementContainer
		    {
		        public Frame_areaAddressesFrameFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlSpan span_New_Address
		        {
		            get
		            {
		                return this.Get<HtmlSpan>(
		                    "TextContent=~New Address", "TagName=span");
		            }
		        }
			        
			}


			#endregion
			
			
			
	    }
    
	    public class Requisition_2Page : HtmlElementContainer
	    {
	        public Requisition_2Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        /// <summary>
	        /// Tab cells are numbered by id from UltraWebTab1td0 (tab_Requisition) up to td10
	        /// (tab_Status); this one is td1. Some tabs return the cell itself and others the first
	        /// u inside it, which is why their return types differ.
	        /// </summary>
	        public  HtmlTableCell tab_Ordering
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=UltraWebTab1td1");
	            }
	        }
	        /// <summary>
	        /// This returns the underlined label inside tab cell td2 rather than the cell, so the
	        /// result is a plain HtmlControl.
	        /// </summary>
	        public  HtmlControl tab_Patient
	        {
	            get
	            {
	                return this.Get<HtmlControl>(
	                    "XPath=//td[@id='UltraWebTab1td2']/descendant::u[1]", "TagName=u");
	            }
	        }
	        public  HtmlControl tab_Billing
	        {
	            get
	            {
	                return this.Get<HtmlControl>(
	                    "XPath=//td[@id='UltraWebTab1td3']/descendant::u[1]", "TagName=u");
	            }
	        }
	        public  HtmlTableCell tab_Primary
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=UltraWebTab1td4");
	            }
	        }
	        public  HtmlControl tab_Secondary
	        {
	            get
	            {
	                return this.Get<HtmlControl>(
	                    "XPath=//td[@id='UltraWebTab1td5']/descendant::u[1]", "TagName=u");
	            }
	        }
	        public  HtmlTableCell tab_BI
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=UltraWebTab1td6");
	            }
	        }
	        public  HtmlTableCell tab_Specimen
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=UltraWebTab1td7");
	            }
	        }
	        public  HtmlTableCell tab_Pathology
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=UltraWebTab1td8");
	            }
	        }
	        public  HtmlTableCell tab_Materials
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=UltraWebTab1td9");
	            }
	        }
	        public  HtmlTableCell tab_Status
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=UltraWebTab1td10");
	            }
	        }
	        public  HtmlTableCell tab_Requisition
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=UltraWebTab1td0");
	            }
	        }
	        /// <summary>
	        /// btn_Save and btn_save_0 point at the same toolbar item, UltraWebToolbar1_Item_0. The
	        /// first resolves to its first u and the second to its first span, so they are
	        /// different child elements of one item.
	        /// </summary>
	        public  HtmlControl btn_Save
	        {
	            get
	            {
	                return this.Get<HtmlControl>(
	                    "XPath=//td[@id='UltraWebToolbar1_Item_0']/descendant::u[1]", "TagName=u");
	            }
	        }
	        public  HtmlInputImage imgicon_AccountSearch
	        {
	            get
	            {
	                return this.Get<HtmlInputImage>(
	                    "TagName=input", "id=UltraWebTab1__ctl1_imgbtnAccountSearch");
	            }
	        }
	        public  HtmlSpan btn_save_0
	        {
	            get
	            {
	                return this.Get<HtmlSpan>(
	                    "XPath=//td[@id='UltraWebToolbar1_Item_0']/descendant::span[1]", "TagName=span");
	            }
	        }
	    }
    
	    public class Look_Up_Records_0Page : HtmlElementContainer
	    {
	        public Look_Up_Records_0Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlImage img_Find
	        {
	            get
	            {
	                return this.Get<HtmlImage>(
	                    "TagName=img", "id=findCriteriaImg");
	            }
	        }
	    }
    
	    public class Look_Up_Records_1Page : HtmlElementContainer
	    {
	        public Look_Up_Records_1Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        /// <summary>
	        /// Confirm_This_Deletion_0Page.btn_OK uses the same id, butBegin; only the page class
	        /// differs.
	        /// </summary>
	        public  HtmlButton btn_OK
	        {
	            get
	            {
	                return this.Get<HtmlButton>(
	                    "TagName=button", "id=butBegin");
	            }
	        }
	    }
    
	    public class Confirm_This_Deletion_0Page : HtmlElementContainer
	    {
	        public Confirm_This_Deletion_0Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlButton btn_OK
	        {
	            get
	            {
	                return this.Get<HtmlButton>(
	                    "TagName=button", "id=butBegin");
	            }
	        }
	    }
    
	    public class Select_Delete_or_Deactivate_1Page : HtmlElementContainer
	    {
	        public Select_Delete_or_Deactivate_1Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlButton btn_CmdDialogDelete
	        {
	            get
	            {
	                return this.Get<HtmlButton>(
	                    "TagName=button", "id=cmdDialogDelete");
	            }
	        }
	    }
    
	    public class Requisition_3Page : HtmlElementContainer
	    {
	        public Requisition_3Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        /// <summary>
	        /// This uses the same locator as Requisition_2Page.btn_save_0.
	        /// </summary>
	        public  HtmlSpan btn_Save
	        {
	            get
	            {
	                return this.Get<HtmlSpan>(
	                    "XPath=//td[@id='UltraWebToolbar1_Item_0']/descendant::span[1]", "TagName=span");
	            }
	        }
	    }
    
	    public class Account_BIL0200AccountPage : HtmlElementContainer
	    {
	        public Account_BIL0200AccountPage(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlInputRadioButton rbtn_CreditOnHoldYes
	        {
	            get
	            {
	                return this.Get<HtmlInputRadioButton>(
	                    "TagName=input", "id=rad_creditonhold1");
	            }
	        }
	        public  HtmlInputRadioButton rbtn_MedicareOnHoldYes
	        {
	            get
	            {
	                return this.Get<HtmlInputRadioButton>(
	                    "TagName=input", "id=rad_CFBgovernmenthold2");
	            }
	        }
	    }
    
	    public class Microsoft_Dynamics_CRM_3Page : HtmlElementContainer
	    {
	        /// <summary>
	        /// This is kept for the five frame getters below, which all wait through the browser
	        /// with the shared timeout.
	        /// </summary>
	        private Browser _ownerBrowser;
			    
	        public Microsoft_Dynamics_CRM_3Page(Find find) : 
	                base(find)
	        {
	            _ownerBrowser = find.AssociatedBrowser;
			            
			    
	        }

	        public  Pages.Microsoft_Dynamics_CRM_3Page.Frame_navFrame Frame_nav
	        {
	            get
	            {
					// Index 1 here is also used by FrameNav, and index 0 by both menu bar
					// descriptions. Within this page the name, src and query are what separate
					// descriptions that share an index.
					FrameInfo info = new FrameInfo("", "nav", "/AdventureWorksCycle/_root/left.aspx", "area=Workplace&group=MyWork&subarea=nav_activities", 1, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRM_3Page.Frame_navFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        public  Pages.Microsoft_Dynamics_CRM_3Page.Frame_OperationsFrameFrame Frame_OperationsFrame
	        {
	            get
	            {
					FrameInfo info = new FrameInfo("OperationsFrame", "Frame_3", "/AdventureWorksCycle/_root/navbarpage.aspx", "area=Operations", 3, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRM_3Page.Frame_OperationsFrameFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        public  Pages.Microsoft_Dynamics_CRM_3Page.Frame_stageFrame Frame_stage
	        {
	            get
	            {
					FrameInfo info = new FrameInfo("", "stage", "/AdventureWorksCycle/Workplace/home_activities.aspx", null, 4, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRM_3Page.Frame_stageFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        public  Pages.Microsoft_Dynamics_CRM_3Page.Frame_menuBarFrame Frame_menuBar
	        {
	            get
	            {
					FrameInfo info = new FrameInfo("", "menuBar", "/AdventureWorksCycle/_root/bar_top.aspx", "area=Workplace&group=MyWork&subarea=nav_activities", 0, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRM_3Page.Frame_menuBarFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        /// <summary>
	        /// This frame has the same name and the same index 0 as Frame_menuBar. The two
	        /// descriptions differ only in src, given as a full URL here, and in a query taken from
	        /// the Operations area instead of the Workplace area.
	        /// </summary>
	        public  Pages.Microsoft_Dynamics_CRM_3Page.FrameMenuBarFrame FrameMenuBar
	        {
	            get
	            {
					FrameInfo info = new FrameInfo("", "menuBar", "http://testhost.example/AdventureWorksCycle/_root/bar_top.aspx", "area=Operations&group=Accessioning&subarea=op_Requistions", 0, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRM_3Page.FrameMenuBarFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        /// <summary>
	        /// Like the property above, this shares name and index 1 with Frame_nav and differs
	        /// only in src and query.
	        /// </summary>
	        public  Pages.Microsoft_Dynamics_CRM_3Page.FrameNavFrame FrameNav
	        {
	            get
	            {
					FrameInfo info = new FrameInfo("", "nav", "http://testhost.example/AdventureWorksCycle/_root/left.aspx", "area=Operations&group=Accessioning&subarea=op_Requistions", 1, false);
					_ownerBrowser.WaitForFrame(info, Pages.WaitForFramesTimeout);	
					return new Pages.Microsoft_Dynamics_CRM_3Page.FrameNavFrame(_ownerBrowser.Frames[info].Find);
	            }
	        }
	        
			#region Inner Frame Classes

			public class Frame_navFrame : HtmlElementContainer
		    {
		        public Frame_navFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlControl nobr_Operations
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "TextContent=~Operations", "TagName=nobr");
		            }
		        }
			        
			}

			public class Frame_OperationsFrameFrame : HtmlElementContainer
		    {
		        public Frame_OperationsFrameFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlControl nobr_Histopathology
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "TextContent=~Histopathology", "TagName=nobr");
		            }
		        }
			        
			}

			public class Frame_stageFrame : HtmlElementContainer
		    {
		        public Frame_stageFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlTableCell td_Container
		        {
		            get
		            {
		                // The header cells below are found by position under the header div, and
		                // th[7] is the seventh th. Inserting or hiding a column changes what this
		                // and the following Clmn_ properties return.
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl0xUltraWebGrid1_hdiv']/descendant::th[7]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell Clmn_createdHTL
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl0xUltraWebGrid1_hdiv']/descendant::th[11]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell Clmn_ModifiedHTL
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl0xUltraWebGrid1_hdiv']/descendant::th[12]", "TagName=th");
		            }
		        }
			        
		        /// <summary>
		        /// The cell id follows rc_row_column with zero-based indexes, while XPath positions
		        /// are one-based. So this created-date cell, column 10, sits under header th[11]
		        /// (Clmn_createdHTL), because 11 - 1 = 10. If the grid columns move, update the
		        /// header positions and the cell ids together.
		        /// </summary>
		        public HtmlTableCell lbl_CreatedOnDateHTL
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "TagName=td", "id=UltraWebTab1xxctl0xUltraWebGrid1_rc_0_10");
		            }
		        }
			        
		        /// <summary>
		        /// This is the same pairing as the created date: header th[12] (Clmn_ModifiedHTL)
		        /// sits over column 11 of row 0.
		        /// </summary>
		        public HtmlTableCell lbl_ModifiedDateHTL
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "TagName=td", "id=UltraWebTab1xxctl0xUltraWebGrid1_rc_0_11");
		            }
		        }
			        
		        public HtmlTableCell Clmn_NameHTL
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl0xUltraWebGrid1_hdiv']/descendant::th[8]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell CLmn_RequisitionHTL
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl0xUltraWebGrid1_hdiv']/descendant::th[9]", "TagName=th");
		            }
		        }
			        
		        public HtmlControl td_ClmnBlnkCntrList
		        {
		            get
		            {
		                // This is tied to the container grid row whose id ends in r_4 and to the
		                // seventh nobr inside it. A change in row order or cell layout moves the
		                // target.
		                return this.Get<HtmlControl>(
		                    "XPath=//tr[@id='UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_r_4']/descendant::nobr[7]", "TagName=nobr");
		            }
		        }
			        
		        public HtmlTableCell td_ClmnBlankCntrList
		        {
		            get
		            {
		                // This reads the container grid's headers by position, like the
		                // requisition grid above; th[1] is the first header.
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_hdiv']/descendant::th[1]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell td_ClmnMatCntrList
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_hdiv']/descendant::th[4]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell td_ClmnCountCntrList
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_hdiv']/descendant::th[5]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell td_ClmnContainerCntrList
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_hdiv']/descendant::th[6]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell td_ClmnNameCntrList
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_hdiv']/descendant::th[8]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell td_ClmnCreatedCntrList
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_hdiv']/descendant::th[9]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell td_ClmnCrtdCntrList
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "XPath=//div[@id='UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_hdiv']/descendant::th[10]", "TagName=th");
		            }
		        }
			        
		        public HtmlTableCell lbl_CntBarcode
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "TagName=td", "id=UltraWebTab1xxctl1xmxctrlContainerListxmxgrdContainer_rc_0_5");
		            }
		        }
			        
		        public HtmlInputText input_Text_M_Ta_uisitionBarcode
		        {
		            get
		            {
		                return this.Get<HtmlInputText>(
		                    "TagName=input", "id=m_tabRequisition__ctl0_m_ctrlRequisitionList_m_tbRequisitionBarcode");
		            }
		        }
			        
		        public HtmlControl btn_closebatchdesg
		        {
		            get
		            {
		                // This uses the same menu table as u_A; this property takes its first nobr
		                // and u_A its first u.
		                return this.Get<HtmlControl>(
		                    "XPath=//table[@id='UltraWebTab1ctl0UltraWebMenu1_1']/descendant::nobr[1]", "TagName=nobr");
		            }
		        }
			        
		        public HtmlControl nobr_Scrapingabel_Generation
		        {
		            get
		            {
		                // The ~ makes this a contains match on the fragment exactly as written.
		                return this.Get<HtmlControl>(
		                    "TextContent=~Scrapingabel Generat", "TagName=nobr");
		            }
		        }
			        
		        public HtmlControl u_A
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "XPath=//table[@id='UltraWebTab1ctl0UltraWebMenu1_1']/descendant::u[1]", "TagName=u");
		            }
		        }
			        
		        /// <summary>
		        /// This is row 0, column 5 of the same grid whose headers are read by position
		        /// above. A column inserted before it shifts this id too.
		        /// </summary>
		        public HtmlTableCell lbl_StatusHTL
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "TagName=td", "id=UltraWebTab1xxctl0xUltraWebGrid1_rc_0_5");
		            }
		        }
			        
			}

			public class Frame_menuBarFrame : HtmlElementContainer
		    {
		        public Frame_menuBarFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlTableCell lnk_RequisitionList
		        {
		            get
		            {
		                // This is the tenth td under the top bar table in document order. Any cell
		                // added before it changes the target.
		                return this.Get<HtmlTableCell>(
		                    "XPath=//table[@id='barTopTable']/descendant::td[10]", "TagName=td");
		            }
		        }
			        
			}

			public class FrameMenuBarFrame : HtmlElementContainer
		    {
		        public FrameMenuBarFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        public HtmlTableCell TdLogoMastHeadBarTableCell
		        {
		            get
		            {
		                return this.Get<HtmlTableCell>(
		                    "id=tdLogoMastHeadBar", "tagname=td");
		            }
		        }
			        
			}

			public class FrameNavFrame : HtmlElementContainer
		    {
		        public FrameNavFrame(Find find) : 
		                base(find)
		        {
		            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
			        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
			        rather than position (such as Index).*/
		        }
			    
		        /// <summary>
		        /// This is an exact text match. nobr_Operations in Frame_navFrame instead uses ~,
		        /// which accepts any nobr whose text contains the word. Extra text or whitespace in
		        /// the nobr makes this one miss where that one still matches.
		        /// </summary>
		        public HtmlControl OperationsNobrTag
		        {
		            get
		            {
		                return this.Get<HtmlControl>(
		                    "TextContent=Operations", "tagname=nobr");
		            }
		        }
			        
			}


			#endregion
			
			
			
	    }
    
	    public class Unstained_Slides_Batch_Processing_10Page : HtmlElementContainer
	    {
	        public Unstained_Slides_Batch_Processing_10Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlTableCell Clmn_Usability
	        {
	            get
	            {
	                // The materials grid headers are read by one-based position. th[8] (Clmn_Use)
	                // is the header over cell column 7, which the row labels below read.
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxmaterialListCtrlxmxgrdMaterials']/descendant::th[7]", "TagName=th");
	            }
	        }
	        public  HtmlTableCell Clmn_Use
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxmaterialListCtrlxmxgrdMaterials']/descendant::th[8]", "TagName=th");
	            }
	        }
	        public  HtmlTableCell Clmn_Created
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxmaterialListCtrlxmxgrdMaterials']/descendant::th[11]", "TagName=th");
	            }
	        }
	        public  HtmlTableCell Clmn_Notes
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxmaterialListCtrlxmxgrdMaterials']/descendant::th[15]", "TagName=th");
	            }
	        }
	        /// <summary>
	        /// Row1 maps to rc_0_7, and the next two properties map to rc_1_7 and rc_2_7, so the
	        /// row part of the id is zero-based. Column 7 lines up with header th[8] (Clmn_Use),
	        /// because XPath counts from one.
	        /// </summary>
	        public  HtmlTableCell lbl_UseRow1MatList
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=mxmaterialListCtrlxmxgrdMaterials_rc_0_7");
	            }
	        }
	        public  HtmlTableCell lbl_Row2UseMatList
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=mxmaterialListCtrlxmxgrdMaterials_rc_1_7");
	            }
	        }
	        public  HtmlTableCell lbl_Row3UseMatList
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=mxmaterialListCtrlxmxgrdMaterials_rc_2_7");
	            }
	        }
	        public  HtmlTableCell lbl_CntrBrcdrReadOnly
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//tr[@id='m_barcodeScanCtrl_m_trTubeBarcode']/descendant::td[2]", "TagName=td");
	            }
	        }
	        public  HtmlTableCell lbl_ClmnAllPL
	        {
	            get
	            {
	                // The processing list headers are read at positions 3 to 7 in order. A new
	                // column before any of them shifts every later property.
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxprocessingListCtrlxmxgrdProcessingList']/descendant::th[3]", "TagName=th");
	            }
	        }
	        public  HtmlTableCell lbl_ClmnCntrPL
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxprocessingListCtrlxmxgrdProcessingList']/descendant::th[4]", "TagName=th");
	            }
	        }
	        public  HtmlTableCell lbl_ClmnProcPL
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxprocessingListCtrlxmxgrdProcessingList']/descendant::th[5]", "TagName=th");
	            }
	        }
	        public  HtmlTableCell lbl_ClmnInstPL
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxprocessingListCtrlxmxgrdProcessingList']/descendant::th[6]", "TagName=th");
	            }
	        }
	        public  HtmlTableCell lbl_ClmnTubePL
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='G_mxprocessingListCtrlxmxgrdProcessingList']/descendant::th[7]", "TagName=th");
	            }
	        }
	        public  HtmlTableCell td_Tube_Preparation_Start_Batch
	        {
	            get
	            {
	                // This is a contains match on a text fragment, so any td whose text includes
	                // the fragment qualifies.
	                return this.Get<HtmlTableCell>(
	                    "TextContent=~Tube Preparation - S", "TagName=td");
	            }
	        }
	        public  HtmlTableCell td_ProcessngTypePL
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=mxprocessingListCtrlxmxgrdProcessingList_rc_0_3");
	            }
	        }
	        public  HtmlTable table_Mxprocess__Main
	        {
	            get
	            {
	                return this.Get<HtmlTable>(
	                    "TagName=table", "id=mxprocessingListCtrlxmxgrdProcessingList_main");
	            }
	        }
	    }
    
	    public class New_Material_1Page : HtmlElementContainer
	    {
	        public New_Material_1Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlInputText lbl_ContainerBrcde
	        {
	            get
	            {
	                return this.Get<HtmlInputText>(
	                    "TagName=input", "id=igtxttbTargetContainerBarcode_m_txtBarcode");
	            }
	        }
	    }
    
	    public class Materials_1Page : HtmlElementContainer
	    {
	        public Materials_1Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlTableCell td_MatBarcode
	        {
	            get
	            {
	                // Row 0, column 3 of the accession materials grid, following the same
	                // zero-based id form as the other grids.
	                return this.Get<HtmlTableCell>(
	                    "TagName=td", "id=mxaccessionMaterialsCtrlxmxmaterialListxmxgrdMaterials_rc_0_3");
	            }
	        }
	        public  HtmlTableCell td_1
	        {
	            get
	            {
	                return this.Get<HtmlTableCell>(
	                    "XPath=//table[@id='mnuBar1']/descendant::td[1]", "TagName=td");
	            }
	        }
	    }
    
	    public class Materials_2Page : HtmlElementContainer
	    {
	        public Materials_2Page(Find find) : 
	                base(find)
	        {
	            /*Certain ASP.NET web sites will identify elements based on the order and/or position 
		        in the DOM. Therefore, it is generally better to identify elements using id, href, etc. 
		        rather than position (such as Index).*/
			    
	        }

	        public  HtmlControl img_HAndEProcessing
	        {
	            get
	            {
	                // This is the cell at row 2, column 6 of the material type grid, then the
	                // first nobr inside it.
	                return this.Get<HtmlControl>(
	                    "XPath=//td[@id='mxaccessionMaterialsCtrlxmxcmbMaterialTypexxGrid_rc_2_6']/descendant::nobr[1]", "TagName=nobr");
	            }
	        }
	    }
        #endregion
    
	}
    #endregion
}
