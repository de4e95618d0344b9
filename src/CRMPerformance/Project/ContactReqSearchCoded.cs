/*
 * Runs a coded web test that replays a fixed series of requests against one web host, then ends
 * with a POST to a workflow page for a contact. Before the first request, it runs a SQL command
 * taken from the test context. GetRequestEnumerator then yields requests one at a time, and the
 * test engine sends each one and runs its extraction rules before the iterator resumes. Those
 * rules copy hidden form fields from responses into the shared test context, where later steps
 * read them back, so reordering the requests changes which values exist when each one is built.
 * Rows of the bound CSV file supply ContactFName, UserName and Password for each iteration, in
 * file order.
 */
using System.Data.SqlClient;

namespace CRMPerformance_Project
{
    
    
    /// <summary>
    /// ContactReqSearchCoded の概要の説明
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.WebTesting.DataSourceAttribute("DataSource1", "Microsoft.VisualStudio.TestTools.DataSource.CSV", "|DataDirectory|\\ConReqSearch.csv", Microsoft.VisualStudio.TestTools.WebTesting.DataBindingAccessMethod.Sequential, "ConReqSearch#csv")]
    [global::Microsoft.VisualStudio.TestTools.WebTesting.DataBindingAttribute("DataSource1", "ConReqSearch#csv", "ContactFName", "DataSource1.ConReqSearch#csv.ContactFName")]
    [global::Microsoft.VisualStudio.TestTools.WebTesting.DataBindingAttribute("DataSource1", "ConReqSearch#csv", "UserName", "DataSource1.ConReqSearch#csv.UserName")]
    [global::Microsoft.VisualStudio.TestTools.WebTesting.DataBindingAttribute("DataSource1", "ConReqSearch#csv", "Password", "DataSource1.ConReqSearch#csv.Password")]
    [global::Microsoft.VisualStudio.TestTools.WebTesting.DeploymentItemAttribute("crmperformance_project\\ConReqSearch.csv")]
    public class ContactReqSearchCoded : global::Microsoft.VisualStudio.TestTools.WebTesting.WebTest
    {
        private string ContactId;

        /// <summary>
        /// Setting PreAuthenticate makes the engine send credentials with each request up front,
        /// instead of waiting for the server to challenge first.
        /// </summary>
        public ContactReqSearchCoded()
        {
            this.PreAuthenticate = true;
        }

        /// <summary>
        /// Because this is an iterator, none of its body runs until the engine asks for the first
        /// request, and the database query runs at that point too. Each yield suspends the method
        /// until that request's response has been received and its extraction rules have run. Any
        /// context value read after a yield therefore already reflects that response.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerator<global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest> GetRequestEnumerator()
        {
            #region Variable Declarations
            // Requests are sent in the order of the yield statements, not in the order of their
            // numbers: 10, 4, 5, 6, 7, 8, 9, 12, 13, 14.
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request1 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/_common/Login/Login.aspx/");
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request2 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/_common/Login/Login.aspx/");
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request3 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/main.aspx");
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request4 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/_common/Login/Login.aspx/");
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request5 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/_common/Login/Login.aspx/");
            global::Microsoft.VisualStudio.TestTools.WebTesting.FormPostHttpBody request5Body = new global::Microsoft.VisualStudio.TestTools.WebTesting.FormPostHttpBody();
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request6 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/_common/Login/Login.aspx/");
            global::Microsoft.VisualStudio.TestTools.WebTesting.FormPostHttpBody request6Body = new global::Microsoft.VisualStudio.TestTools.WebTesting.FormPostHttpBody();
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request7 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/main.aspx");
            global::Microsoft.VisualStudio.TestTools.WebTesting.FormPostHttpBody request7Body = new global::Microsoft.VisualStudio.TestTools.WebTesting.FormPostHttpBody();
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request8 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/AppWebServices/AppModuleService.asmx");
            global::Microsoft.VisualStudio.TestTools.WebTesting.StringHttpBody request8Body = new global::Microsoft.VisualStudio.TestTools.WebTesting.StringHttpBody();
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request9 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/_imgs/area/17_operations.png");
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request10 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/main.aspx");
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request11 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/_static/layoutinformation.js");
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request12 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/Microsoft.Crm.Preview.WebUI/AppInstall/app1.js");
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request13 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/Webresources/account_/javascript/gnavigation.js");
            // Of these four extraction rules, extractFormField1 is shared by request10, request6
            // and request8, and its properties are changed between those requests. Each request
            // therefore extracts with whatever settings the rule holds when its response arrives.
            global::Microsoft.VisualStudio.TestTools.WebTesting.Rules.ExtractFormField extractFormField1 = new global::Microsoft.VisualStudio.TestTools.WebTesting.Rules.ExtractFormField();
            global::Microsoft.VisualStudio.TestTools.WebTesting.Rules.ExtractFormField extractFormField2 = new global::Microsoft.VisualStudio.TestTools.WebTesting.Rules.ExtractFormField();
            global::Microsoft.VisualStudio.TestTools.WebTesting.Rules.ExtractFormField extractFormField3 = new global::Microsoft.VisualStudio.TestTools.WebTesting.Rules.ExtractFormField();
            global::Microsoft.VisualStudio.TestTools.WebTesting.Rules.ExtractFormField extractFormField4 = new global::Microsoft.VisualStudio.TestTools.WebTesting.Rules.ExtractFormField();
            global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest request14 = new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequest("http://webhost.example/RTCore/RunWorkflowOnDemand.aspx");
            global::Microsoft.VisualStudio.TestTools.WebTesting.FormPostHttpBody request14Body = new global::Microsoft.VisualStudio.TestTools.WebTesting.FormPostHttpBody();
            #endregion

            #region データベースクエリ ロジック｡
            {
                // Both keys must be present in the context before the first request is fetched, or
                // the test fails before anything is sent.
                string connectionString = this.Context["ConnectionString"].ToString();
                string sqlCmd = this.Context["SqlCmd"].ToString();

                // The using block closes the connection when it ends, even if the command throws.
                using (SqlConnection sqlConn = new SqlConnection(connectionString))
                {
                    SqlCommand sqlComm = new SqlCommand(sqlCmd, sqlConn);
                    sqlConn.Open();
                    SqlDataReader dataReader = sqlComm.ExecuteReader();

                    // With an empty result the reader is left before its first row. Otherwise Read
                    // advances it to the first row only, and any later rows are not read.
                    if (dataReader.HasRows)
                    {
                        dataReader.Read();
                    }
                }
            }
            #endregion

            #region ContactID を抽出する
            
            request10.ParseResponseBodyOnDemand = false;
            extractFormField1.FieldNameToExtract = "filter";
            extractFormField1.Index = -1;
            // Because Required is true, a response without a "filter" field fails the extraction,
            // and with it this request.
            extractFormField1.Required = true;
            extractFormField1.ContextParameterName = "FilterView";
            request10.ExtractValues += new global::System.EventHandler<Microsoft.VisualStudio.TestTools.WebTesting.ExtractionEventArgs>(extractFormField1.Extract);
            yield return request10;
            request4.ParseResponseBodyOnDemand = false;
            extractFormField2.FieldNameToExtract = "authenticityToken";
            extractFormField2.Index = -1;
            // Required is false here, so a login page without authenticityToken still passes. In
            // that case no AuthenticityToken value is written.
            extractFormField2.Required = false;
            extractFormField2.ContextParameterName = "AuthenticityToken";
            request4.ExtractValues += new global::System.EventHandler<Microsoft.VisualStudio.TestTools.WebTesting.ExtractionEventArgs>(extractFormField2.Extract);
            yield return request4;
            request5.ParseResponseBodyOnDemand = false;
            extractFormField3.FieldNameToExtract = "__VIEWSTATE";
            extractFormField3.Index = -1;
            extractFormField3.Required = true;
            extractFormField3.ContextParameterName = "ViewState";
            // Both rules on request5 must succeed, because request6 reads ViewState back from the
            // context right after this request is sent.
            request5.ExtractValues += new global::System.EventHandler<Microsoft.VisualStudio.TestTools.WebTesting.ExtractionEventArgs>(extractFormField3.Extract);
            extractFormField4.FieldNameToExtract = "__VIEWSTATEGENERATOR";
            extractFormField4.Index = -1;
            extractFormField4.Required = true;
            extractFormField4.ContextParameterName = "ViewStateG";
            request5.ExtractValues += new global::System.EventHandler<Microsoft.VisualStudio.TestTools.WebTesting.ExtractionEventArgs>(extractFormField4.Extract);
            yield return request5;
            request5Body.FormPostParameters.Add("__VIEWSTATE", "{value of ExtractFormField('__VIEWSTATE')}");
            request5Body.FormPostParameters.Add("__VIEWSTATEGENERATOR", "{value of ExtractFormField('__VIEWSTATEGENERATOR')}");
            request6.ParseResponseBodyOnDemand = false;
            // This reuses the same rule object that is already attached to request10. Renaming its
            // target means request6's "filter" value is stored as FilterView_2 and does not
            // overwrite the FilterView value taken from request10.
            extractFormField1.ContextParameterName = "FilterView_2";
            request6.ExtractValues += new global::System.EventHandler<Microsoft.VisualStudio.TestTools.WebTesting.ExtractionEventArgs>(extractFormField1.Extract);
            // Reading the context here works only because the iterator resumes after request5's
            // extraction has stored ViewState; moving this line above the request5 yield would
            // read a key that is not yet set.
            request6Body.FormPostParameters.Add("__VIEWSTATE", this.Context["ViewState"].ToString());
            request6.Method = "POST";
            request6.Body = request6Body;
            yield return request6;
            // request8 is only prepared at this point. It is sent later, after request7, and gets
            // its extraction rule just before its yield.
            request8.Method = "POST";
            request8Body.ContentType = "text/xml; charset=utf-8";
            request8.Body = request8Body;
            #endregion

            // ThinkTime is given in seconds, so the engine pauses about 2 seconds around this
            // request to imitate a user.
            request7.ThinkTime = 2;
            request7.Method = "POST";
            // These headers make the POST look like an asynchronous call made from script in a
            // browser, with an XML or text response expected.
            request7.Headers.Add(new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequestHeader("X-Requested-With", "XMLHttpRequest"));
            request7.Headers.Add(new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequestHeader("Accept", "text/xml, text/plain, application/xml, application/xhtml+xml"));
            request7.Headers.Add(new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequestHeader("X-XhrTransport", "native"));
            request7.Headers.Add(new global::Microsoft.VisualStudio.TestTools.WebTesting.WebTestRequestHeader("UA-CPU", "AMD64"));
            // The layout information is a fixed JSON string built by concatenation and posted as
            // it is, with no context values put into it.
            request7Body.FormPostParameters.Add("layoutInformation", "{\"EntityMetadata\":{\"5\":{\"attributes\":[{\"name\":\"accountid\"},{\"name\":\"name" +
                    "\"},{\"name\":\"statecode\"}],\"etc\":5,\"incrementalFetching\":0,\"navigationProperties\":[{\"name\":\"incidents\"}]}},\"RelatedEntityMetadata\":{\"112\":{\"attribut" +
                    "es\":[{\"name\":\"incidentid\"},{\"name\":\"title\"},{\"name\":\"casetypecode\"},{\"name\":\"selrobex_caatypecode\"},{\"name\":\"selrobex_prescriptioncse\"},{\"name\":\"soft" +
                    "prop_escalatedindate\"},{\"name\":\"customerid\"},{\"name\":\"prioritycode\"},{\"name\":\"statecode\"},{\"name\":\"statuscode\"},{\"name\":\"selrobex_duedata\"},{\"name\":\"s" +
                    "oftprop_managementstatuscode\"}],\"etc\":112,\"incrementalFetching\":0,\"navigationProperties\":[{\"name\":\"customerid (Contact)\"},{\"name\":\"owninguser (SystemUse" +
                    "r)\"}]}}}");
            request7.Body = request7Body;
            yield return request7;
            // The shared rule is set up again for request8, taking the "userid" form field into
            // request_param1. The earlier request10 and request6 have already run, so changing the
            // rule here does not affect what they extracted.
            extractFormField1.FieldNameToExtract = "userid";
            extractFormField1.Index = -1;
            extractFormField1.Required = true;
            extractFormField1.ContextParameterName = "request_param1";
            request8.ExtractValues += new global::System.EventHandler<Microsoft.VisualStudio.TestTools.WebTesting.ExtractionEventArgs>(extractFormField1.Extract);
            yield return request8;

            // These three requests carry no extraction rules and no body. They only add the load
            // of fetching an image and script files.
            yield return request9;
            yield return request12;
            yield return request13;
            request14.Method = "POST";
            // Query parameters are appended to the URL in the order they are added.
            request14.QueryStringParameters.Add("name", "Associate Account to selected contact", false, false);
            request14.QueryStringParameters.Add("viewid", "{00000000-0000-0000-0000-00000000aa11}", false, false);
            request14.QueryStringParameters.Add("type", "2", false, false);
            // LookUpAccountId_Field is read from the context when the iterator reaches this line,
            // so it must already be set by then.
            request14.QueryStringParameters.Add("objectid", this.Context["LookUpAccountId_Field"].ToString(), false, false);
            request14.QueryStringParameters.Add("rCount", "1", false, false);
            request14Body.FormPostParameters.Add("execution", "hereoncontact");
            // ContactId is read from the test context, not from the private field of the same
            // name. This entry must also exist before request14 is built.
            request14Body.FormPostParameters.Add("rctl1", this.Context["ContactId"].ToString());
            request14.Body = request14Body;
            yield return request14;
            request14 = null;
        }
    }
}
