// Stand-in for the engine of Visual Studio, the host program that runs web tests,
// and a short runner that does the host's part: it runs a web test once per data row
// and prints each request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;

namespace Microsoft.VisualStudio.TestTools.WebTesting
{
    /// <summary>
    /// Runs a coded web test.
    /// </summary>
    public static class WebTestEngine
    {
        private static readonly HttpClient Client = new HttpClient();

        /// <summary>
        /// Runs <paramref name="webTestType"/> once per row of its data source, in order,
        /// each row in a new instance whose context holds the bound columns, then
        /// <paramref name="contextParameters"/>.
        /// </summary>
        public static IList<WebTestIteration> Run(Type webTestType, IDictionary<string, string> contextParameters)
        {
            List<WebTestIteration> iterations = new List<WebTestIteration>();
            foreach (Dictionary<string, string> row in Rows(webTestType))
            {
                WebTest webTest = (WebTest)Activator.CreateInstance(webTestType);
                foreach (DataBindingAttribute binding in webTestType.GetCustomAttributes<DataBindingAttribute>())
                {
                    webTest.Context[binding.ContextVariableName] = row[binding.ColumnName];
                }
                foreach (KeyValuePair<string, string> parameter in contextParameters)
                {
                    webTest.Context[parameter.Key] = parameter.Value;
                }
                iterations.Add(Iterate(webTest));
            }
            return iterations;
        }

        /// <summary>
        /// Reads the rows of the CSV file that the data source names; one empty row
        /// for a test without a data source.
        /// </summary>
        private static IEnumerable<Dictionary<string, string>> Rows(Type webTestType)
        {
            DataSourceAttribute source = webTestType.GetCustomAttribute<DataSourceAttribute>();
            if (source == null)
            {
                return new[] { new Dictionary<string, string>() };
            }
            string path = source.ConnectionString
                .Replace("|DataDirectory|", Path.GetDirectoryName(webTestType.Assembly.Location))
                .Replace('\\', Path.DirectorySeparatorChar);
            string[] lines = File.ReadAllLines(path).Where(line => line.Length > 0).ToArray();
            string[] columns = lines[0].Split(',');
            return lines.Skip(1).Select(
                line => columns.Zip(line.Split(','), (column, value) => new { column, value })
                    .ToDictionary(cell => cell.column, cell => cell.value));
        }

        /// <summary>
        /// Sends each request as it is yielded; an exception from the test's own
        /// code fails the iteration.
        /// </summary>
        private static WebTestIteration Iterate(WebTest webTest)
        {
            WebTestIteration iteration = new WebTestIteration(webTest);
            try
            {
                using (IEnumerator<WebTestRequest> requests = webTest.GetRequestEnumerator())
                {
                    while (requests.MoveNext())
                    {
                        iteration.Requests.Add(Send(webTest, requests.Current));
                    }
                }
            }
            catch (Exception exception)
            {
                iteration.Message = exception.Message;
            }
            return iteration;
        }

        /// <summary>
        /// Sends a request after its think time and raises its extractions; it fails
        /// on a status of 400 or more, on an exception or on a failed extraction.
        /// </summary>
        private static RequestResult Send(WebTest webTest, WebTestRequest request)
        {
            Thread.Sleep(request.ThinkTime * 1000);
            RequestResult result = new RequestResult(request, request.QueryStringParameters.AppendTo(request.Url), request.Body?.Text);
            try
            {
                using (HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(request.Method), result.Url))
                {
                    foreach (WebTestRequestHeader header in request.Headers)
                    {
                        message.Headers.TryAddWithoutValidation(header.Name, header.Value);
                    }
                    if (request.Body != null)
                    {
                        message.Content = new StringContent(result.Body);
                        message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(request.Body.ContentType);
                    }
                    using (HttpResponseMessage response = Client.Send(message))
                    {
                        result.Status = (int)response.StatusCode;
                        if (result.Status >= 400)
                        {
                            result.Message = $"HTTP status {result.Status}";
                            return result;
                        }
                        ExtractionEventArgs extraction = new ExtractionEventArgs(webTest, response.Content.ReadAsStringAsync().Result);
                        request.OnExtractValues(extraction);
                        result.Message = extraction.Success ? null : extraction.Message;
                    }
                }
            }
            catch (Exception exception)
            {
                result.Message = exception.Message;
            }
            return result;
        }
    }

    /// <summary>
    /// One run of a web test, for one data row.
    /// </summary>
    public class WebTestIteration
    {
        internal WebTestIteration(WebTest webTest)
        {
            this.WebTest = webTest;
        }

        /// <summary>Gets the instance that ran, with its context.</summary>
        public WebTest WebTest { get; }

        /// <summary>Gets the requests sent, in order.</summary>
        public List<RequestResult> Requests { get; } = new List<RequestResult>();

        /// <summary>Gets why the test's own code failed; null when it did not.</summary>
        public string Message { get; internal set; }

        /// <summary>Gets whether the test's code and every request passed.</summary>
        public bool Passed
        {
            get
            {
                return this.Message == null && this.Requests.All(request => request.Passed);
            }
        }
    }

    /// <summary>
    /// A request as it was sent, and its outcome.
    /// </summary>
    public class RequestResult
    {
        internal RequestResult(WebTestRequest request, string url, string body)
        {
            this.Request = request;
            this.Url = url;
            this.Body = body;
        }

        /// <summary>Gets the request.</summary>
        public WebTestRequest Request { get; }

        /// <summary>Gets the URL sent, with the query string parameters.</summary>
        public string Url { get; }

        /// <summary>Gets the body sent; null for none.</summary>
        public string Body { get; }

        /// <summary>Gets the HTTP status; 0 when no response came.</summary>
        public int Status { get; internal set; }

        /// <summary>Gets why the request failed; null when it passed.</summary>
        public string Message { get; internal set; }

        /// <summary>Gets whether the request passed.</summary>
        public bool Passed
        {
            get
            {
                return this.Message == null;
            }
        }
    }

    /// <summary>
    /// The runner: WebTesting ASSEMBLY CLASS [Name=Value ...] runs the web test CLASS
    /// of the test assembly ASSEMBLY with those context parameters.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: WebTesting ASSEMBLY CLASS [Name=Value ...]");
                return 2;
            }
            string assemblyPath = Path.GetFullPath(args[0]);
            AssemblyDependencyResolver resolver = new AssemblyDependencyResolver(assemblyPath);
            AssemblyLoadContext.Default.Resolving += (context, name) =>
                resolver.ResolveAssemblyToPath(name) is string path ? context.LoadFromAssemblyPath(path) : null;
            Type webTestType = AssemblyLoadContext.Default.LoadFromAssemblyPath(assemblyPath).GetType(args[1], true);
            Dictionary<string, string> parameters = args.Skip(2)
                .Select(arg => arg.Split('=', 2))
                .ToDictionary(pair => pair[0], pair => pair[1]);

            IList<WebTestIteration> iterations = WebTestEngine.Run(webTestType, parameters);
            for (int i = 0; i < iterations.Count; i++)
            {
                Console.WriteLine($"Iteration {i + 1}");
                foreach (RequestResult request in iterations[i].Requests)
                {
                    Console.WriteLine($"  {request.Request.Method} {request.Url} {request.Status} "
                        + (request.Passed ? "passed" : "failed: " + request.Message));
                }
                if (iterations[i].Message != null)
                {
                    Console.WriteLine("  failed: " + iterations[i].Message);
                }
            }
            int passed = iterations.Count(iteration => iteration.Passed);
            Console.WriteLine($"{passed} passed, {iterations.Count - passed} failed");
            return passed == iterations.Count ? 0 : 1;
        }
    }
}
