/*
 * Runs the coded web test ContactReqSearchCoded through WebTestEngine with a dictionary of context
 * parameters, then checks each iteration that comes back. Parameters builds one baseline set, and
 * a test drops keys from it by name. The first test checks both data rows, the values extracted
 * into the context, and the order and shape of the requests, ending with the workflow call that
 * carries both ids. The second test expects every iteration to fail when ContactId is dropped or
 * when the database cannot be reached.
 */
using System.Collections.Generic;
using System.Linq;
using CRMPerformance_Project;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Microsoft.VisualStudio.TestTools.WebTesting;

namespace Test
{
    /// <summary>
    /// Runs the coded web test ContactReqSearchCoded through the web test engine
    /// against the CRM and SQL Server stand-ins that the test command starts.
    /// </summary>
    [TestClass]
    public class ContactReqSearchCodedTest
    {
        /// <summary>
        /// Passed as LookUpAccountId_Field and expected back as the objectid query value of the
        /// workflow request.
        /// </summary>
        private const string AccountId = "7b1d2e4f-0000-0000-0000-0000000000a1";

        /// <summary>
        /// Expected as the rctl1 value in the workflow request body.
        /// </summary>
        private const string ContactId = "3f2a6c1e-0000-0000-0000-0000000000c1";

        /// <summary>
        /// Returns the context parameters of a run against the stand-ins, less those named.
        /// </summary>
        private static Dictionary<string, string> Parameters(string connectionString, params string[] left)
        {
            // ConnectionString and SqlCmd serve the database step, and the two ids serve the
            // workflow request.
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { "ConnectionString", connectionString },
                { "SqlCmd", "SELECT contactid FROM contact" },
                { "ContactId", ContactId },
                { "LookUpAccountId_Field", AccountId },
            };
            // Dictionary.Remove ignores names that are not present, so passing "ContactId" leaves
            // three keys.
            foreach (string name in left)
            {
                parameters.Remove(name);
            }
            return parameters;
        }

        [TestMethod]
        public void EachRowPassesWithExtractedValuesAndRunsTheWorkflowForTheGivenIds()
        {
            // One iteration is returned per data row, so the array below must list the row names
            // in run order.
            IList<WebTestIteration> iterations = WebTestEngine.Run(
                typeof(ContactReqSearchCoded), Parameters("Server=127.0.0.1,14330;User Id=sa;Password=crm;Encrypt=False"));

            CollectionAssert.AreEqual(
                new[] { "Anna", "Bruno" },
                iterations.Select(iteration => iteration.WebTest.Context["DataSource1.ConReqSearch#csv.ContactFName"]).ToArray());
            foreach (WebTestIteration iteration in iterations)
            {
                // With no iteration message, the failed requests' URLs and messages are joined, so
                // the assertion names the request that broke.
                Assert.IsTrue(iteration.Passed, iteration.Message ?? string.Join("; ", iteration.Requests
                    .Where(request => !request.Passed).Select(request => request.Url + ": " + request.Message)));
                // Indices 3, 4 and 5 below only point at the login, layout and XML requests while
                // there are exactly ten requests.
                Assert.AreEqual(10, iteration.Requests.Count);
                Dictionary<string, object> context = iteration.WebTest.Context;
                // Values that extraction rules stored in the context under these keys.
                Assert.AreEqual("{00000000-0000-0000-00aa-000010001001}", context["FilterView"]);
                Assert.AreEqual("{00000000-0000-0000-00aa-000010001002}", context["FilterView_2"]);
                Assert.AreEqual("/wEPDwULLTE2MTY2ODcyMjlkZA==", context["ViewState"]);
                Assert.AreEqual("C2EE9ABB", context["ViewStateG"]);
                Assert.AreEqual("{00000000-0000-0000-00aa-000010002001}", context["request_param1"]);
                Assert.IsFalse(context.ContainsKey("AuthenticityToken"));

                RequestResult login = iteration.Requests[3], layout = iteration.Requests[4];
                // The login body carries the ViewState above in URL-encoded form, with "/" as %2F
                // and each "=" as %3D.
                Assert.AreEqual("POST __VIEWSTATE=%2FwEPDwULLTE2MTY2ODcyMjlkZA%3D%3D", login.Request.Method + " " + login.Body);
                Assert.AreEqual("POST http://webhost.example/main.aspx", layout.Request.Method + " " + layout.Url);
                StringAssert.StartsWith(layout.Body, "layoutInformation=");
                // The null-conditional makes a missing body compare as null and fail the assertion
                // instead of throwing.
                Assert.AreEqual("text/xml; charset=utf-8", iteration.Requests[5].Request.Body?.ContentType);

                RequestResult workflow = iteration.Requests.Last();
                Assert.AreEqual("POST", workflow.Request.Method);
                StringAssert.StartsWith(workflow.Url, "http://webhost.example/RTCore/RunWorkflowOnDemand.aspx?");
                // The surrounding ampersands keep objectid from being the first or last query
                // parameter.
                StringAssert.Contains(workflow.Url, "&objectid=" + AccountId + "&");
                StringAssert.Contains(workflow.Body, "rctl1=" + ContactId);
            }
        }

        [TestMethod]
        public void IterationsFailWithoutTheContactIdParameterOrTheDatabase()
        {
            IList<WebTestIteration> withoutContact = WebTestEngine.Run(
                typeof(ContactReqSearchCoded), Parameters("Server=127.0.0.1,14330;User Id=sa;Password=crm;Encrypt=False", "ContactId"));
            // Port 1 with a two-second Connect Timeout makes the connection fail quickly.
            IList<WebTestIteration> withoutDatabase = WebTestEngine.Run(
                typeof(ContactReqSearchCoded), Parameters("Server=127.0.0.1,1;User Id=sa;Password=crm;Encrypt=False;Connect Timeout=2"));

            // Both runs still yield two iterations, one per row.
            Assert.AreEqual(2, withoutContact.Count);
            foreach (WebTestIteration iteration in withoutContact)
            {
                Assert.IsFalse(iteration.Passed);
                StringAssert.Contains(iteration.Message, "ContactId");
                // The workflow request must never be sent without a contact id.
                Assert.IsFalse(iteration.Requests.Any(request => request.Url.Contains("RunWorkflowOnDemand")));
            }
            Assert.AreEqual(2, withoutDatabase.Count);
            foreach (WebTestIteration iteration in withoutDatabase)
            {
                Assert.IsFalse(iteration.Passed);
                Assert.AreEqual(0, iteration.Requests.Count, "no request goes out before the database step");
            }
        }
    }
}
