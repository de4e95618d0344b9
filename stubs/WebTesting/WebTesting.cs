// Stand-in for Visual Studio's web test framework (Microsoft.VisualStudio.TestTools.WebTesting),
// which no registry serves. It holds only the members that the project's coded web test
// calls; WebTestEngine.cs beside it runs such a test as Visual Studio's engine would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace Microsoft.VisualStudio.TestTools.WebTesting
{
    /// <summary>
    /// A coded web test: the requests that it yields are sent one by one.
    /// </summary>
    public abstract class WebTest
    {
        /// <summary>
        /// Gets or sets whether requests authenticate before they are challenged.
        /// </summary>
        public bool PreAuthenticate { get; set; }

        /// <summary>
        /// Gets the context of this run: data-bound columns, context parameters
        /// and extracted values.
        /// </summary>
        public Dictionary<string, object> Context { get; } = new Dictionary<string, object>();

        /// <summary>
        /// Yields the requests of the test; each is sent before the enumerator goes on.
        /// </summary>
        public abstract IEnumerator<WebTestRequest> GetRequestEnumerator();
    }

    /// <summary>
    /// A request of a web test.
    /// </summary>
    public class WebTestRequest
    {
        /// <summary>
        /// Initializes a GET request of <paramref name="url"/>.
        /// </summary>
        public WebTestRequest(string url)
        {
            this.Url = url;
        }

        /// <summary>
        /// Raised with the response, for the extraction rules.
        /// </summary>
        public event EventHandler<ExtractionEventArgs> ExtractValues;

        /// <summary>
        /// Gets the URL without its query string parameters.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Gets or sets the HTTP method.
        /// </summary>
        public string Method { get; set; } = "GET";

        /// <summary>
        /// Gets or sets the seconds to wait before the request is sent.
        /// </summary>
        public int ThinkTime { get; set; }

        /// <summary>
        /// Gets the headers of the request.
        /// </summary>
        public List<WebTestRequestHeader> Headers { get; } = new List<WebTestRequestHeader>();

        /// <summary>
        /// Gets the query string parameters appended to the URL.
        /// </summary>
        public QueryStringParameterCollection QueryStringParameters { get; } = new QueryStringParameterCollection();

        /// <summary>
        /// Gets or sets the body; null for none.
        /// </summary>
        public HttpBody Body { get; set; }

        /// <summary>
        /// Gets or sets whether the response is parsed only when asked for.
        /// </summary>
        public bool ParseResponseBodyOnDemand { get; set; }

        internal void OnExtractValues(ExtractionEventArgs e)
        {
            this.ExtractValues?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A header of a request.
    /// </summary>
    public class WebTestRequestHeader
    {
        /// <summary>
        /// Initializes a header.
        /// </summary>
        public WebTestRequestHeader(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        /// <summary>Gets the header's name.</summary>
        public string Name { get; }

        /// <summary>Gets the header's value.</summary>
        public string Value { get; }
    }

    /// <summary>
    /// The query string parameters of a request.
    /// </summary>
    public class QueryStringParameterCollection
    {
        private readonly List<string> parameters = new List<string>();

        /// <summary>
        /// Adds a parameter, its value URL-encoded when <paramref name="urlEncode"/> is set.
        /// </summary>
        public void Add(string name, string value, bool urlEncode, bool useToGroupResults)
        {
            this.parameters.Add(name + "=" + (urlEncode ? Uri.EscapeDataString(value) : value));
        }

        /// <summary>
        /// Returns <paramref name="url"/> with the parameters appended.
        /// </summary>
        internal string AppendTo(string url)
        {
            return this.parameters.Count == 0
                ? url
                : url + (url.Contains('?') ? "&" : "?") + string.Join("&", this.parameters);
        }
    }

    /// <summary>
    /// The body of a request.
    /// </summary>
    public abstract class HttpBody
    {
        /// <summary>
        /// Gets or sets the content type of the body.
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// Gets the text that is sent.
        /// </summary>
        internal virtual string Text
        {
            get
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// A body of form fields, sent form-encoded.
    /// </summary>
    public class FormPostHttpBody : HttpBody
    {
        /// <summary>
        /// Initializes an empty form body.
        /// </summary>
        public FormPostHttpBody()
        {
            this.ContentType = "application/x-www-form-urlencoded";
        }

        /// <summary>
        /// Gets the form fields.
        /// </summary>
        public FormPostParameterCollection FormPostParameters { get; } = new FormPostParameterCollection();

        /// <inheritdoc/>
        internal override string Text
        {
            get
            {
                return string.Join("&", this.FormPostParameters.Select(
                    parameter => WebUtility.UrlEncode(parameter.Key) + "=" + WebUtility.UrlEncode(parameter.Value)));
            }
        }
    }

    /// <summary>
    /// The fields of a form body, in order.
    /// </summary>
    public class FormPostParameterCollection : List<KeyValuePair<string, string>>
    {
        /// <summary>
        /// Adds a field.
        /// </summary>
        public void Add(string name, string value)
        {
            this.Add(new KeyValuePair<string, string>(name, value));
        }
    }

    /// <summary>
    /// A body given as a string.
    /// </summary>
    public class StringHttpBody : HttpBody
    {
    }

    /// <summary>
    /// The response handed to the extraction rules of a request.
    /// </summary>
    public class ExtractionEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes the arguments for a response of <paramref name="webTest"/>.
        /// </summary>
        public ExtractionEventArgs(WebTest webTest, string responseBody)
        {
            this.WebTest = webTest;
            this.ResponseBody = responseBody;
        }

        /// <summary>Gets the web test whose context receives the values.</summary>
        public WebTest WebTest { get; }

        /// <summary>Gets the body of the response.</summary>
        public string ResponseBody { get; }

        /// <summary>Gets or sets whether every extraction succeeded.</summary>
        public bool Success { get; set; } = true;

        /// <summary>Gets or sets why an extraction failed.</summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// Names the data source that a web test is bound to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataSourceAttribute : Attribute
    {
        /// <summary>
        /// Initializes a data source; |DataDirectory| in <paramref name="connectionString"/>
        /// stands for the test assembly's folder.
        /// </summary>
        public DataSourceAttribute(string dataSourceName, string providerName, string connectionString, DataBindingAccessMethod accessMethod, string tableName)
        {
            this.ConnectionString = connectionString;
        }

        /// <summary>Gets the path of the CSV file.</summary>
        public string ConnectionString { get; }
    }

    /// <summary>
    /// Binds a column of the data source to a context parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DataBindingAttribute : Attribute
    {
        /// <summary>
        /// Initializes a binding of <paramref name="columnName"/> to <paramref name="contextVariableName"/>.
        /// </summary>
        public DataBindingAttribute(string dataSourceName, string tableName, string columnName, string contextVariableName)
        {
            this.ColumnName = columnName;
            this.ContextVariableName = contextVariableName;
        }

        /// <summary>Gets the column's name.</summary>
        public string ColumnName { get; }

        /// <summary>Gets the context parameter's name.</summary>
        public string ContextVariableName { get; }
    }

    /// <summary>
    /// Names a file that the test needs beside it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DeploymentItemAttribute : Attribute
    {
        /// <summary>
        /// Initializes a deployment item.
        /// </summary>
        public DeploymentItemAttribute(string path)
        {
        }
    }

    /// <summary>
    /// How the rows of a data source are taken.
    /// </summary>
    public enum DataBindingAccessMethod
    {
        /// <summary>Every row once, in order.</summary>
        Sequential,
    }
}

namespace Microsoft.VisualStudio.TestTools.WebTesting.Rules
{
    /// <summary>
    /// Extracts the value of an input field of the response's HTML into the context.
    /// </summary>
    public class ExtractFormField
    {
        private static readonly Regex InputTag = new Regex(@"<input\b[^>]*>", RegexOptions.IgnoreCase);

        private static readonly Regex Attribute = new Regex(@"([\w:.-]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))");

        /// <summary>Gets or sets the name of the input field.</summary>
        public string FieldNameToExtract { get; set; }

        /// <summary>Gets or sets which field of that name to take; a negative index takes the first.</summary>
        public int Index { get; set; }

        /// <summary>Gets or sets whether a missing field fails the request.</summary>
        public bool Required { get; set; }

        /// <summary>Gets or sets the context parameter that receives the value.</summary>
        public string ContextParameterName { get; set; }

        /// <summary>
        /// Puts the field's value into the web test's context; fails the request
        /// when the field is missing and required.
        /// </summary>
        public void Extract(object sender, ExtractionEventArgs e)
        {
            List<string> values = new List<string>();
            foreach (Match input in InputTag.Matches(e.ResponseBody))
            {
                Dictionary<string, string> attributes = Attribute.Matches(input.Value).ToDictionary(
                    match => match.Groups[1].Value,
                    match => WebUtility.HtmlDecode(match.Groups[2].Value + match.Groups[3].Value + match.Groups[4].Value),
                    StringComparer.OrdinalIgnoreCase);
                if (attributes.TryGetValue("name", out string name) && name == this.FieldNameToExtract)
                {
                    values.Add(attributes.TryGetValue("value", out string value) ? value : string.Empty);
                }
            }
            int index = Math.Max(this.Index, 0);
            if (index < values.Count)
            {
                e.WebTest.Context[this.ContextParameterName] = values[index];
            }
            else if (this.Required)
            {
                e.Success = false;
                e.Message = $"Form field '{this.FieldNameToExtract}' was not found.";
            }
        }
    }
}
