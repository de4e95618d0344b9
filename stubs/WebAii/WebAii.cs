// Stand-in for Telerik WebAii (ArtOfTest.WebAii), which no registry serves.
// It holds only the members that the project's scenarios and page object model
// call, and does their work by driving Debian's Chromium through chromedriver
// with Selenium.WebDriver.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Synchronization;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace ArtOfTest.WebAii.Core
{
    /// <summary>
    /// Runs the browsers of a test; <see cref="Current"/> is the running one.
    /// </summary>
    public class Manager
    {
        private static Manager current;

        private readonly List<Browser> browsers = new List<Browser>();

        /// <summary>
        /// Gets the running manager, and starts one when none is running.
        /// </summary>
        public static Manager Current
        {
            get
            {
                if (current == null)
                {
                    current = new Manager();
                }
                return current;
            }
        }

        /// <summary>
        /// Gets the settings of this manager.
        /// </summary>
        public Settings Settings { get; } = new Settings();

        /// <summary>
        /// Gets the settings of the element look-ups.
        /// </summary>
        public ElementSettings Elements { get; } = new ElementSettings();

        /// <summary>
        /// Gets the browser that the manager acts upon: the last one launched.
        /// </summary>
        public Browser ActiveBrowser { get; private set; }

        /// <summary>
        /// Launches a new headless Chromium and makes it the active browser.
        /// </summary>
        public void LaunchNewBrowser()
        {
            ChromeDriverService service = ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver");
            service.SuppressInitialDiagnosticInformation = true;
            ChromeOptions options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddArguments(
                "--headless", "--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run",
                "--disable-background-networking", "--disable-component-update", "--disable-sync",
                "--user-data-dir=" + Path.Combine(Path.GetTempPath(), "webaii-" + Path.GetRandomFileName()));
            this.ActiveBrowser = new Browser(this, new ChromeDriver(service, options), new FrameInfo[0]);
            this.browsers.Add(this.ActiveBrowser);
        }

        /// <summary>
        /// Ends the running manager, if any, and starts a fresh one.
        /// </summary>
        internal static void Start()
        {
            Stop();
            current = new Manager();
        }

        /// <summary>
        /// Closes the browsers of the running manager, if any, and ends it.
        /// </summary>
        internal static void Stop()
        {
            if (current != null)
            {
                foreach (Browser browser in current.browsers.ToList())
                {
                    browser.Close(10000);
                }
                current = null;
            }
        }

        /// <summary>
        /// Forgets a browser that was closed.
        /// </summary>
        internal void Closed(Browser browser)
        {
            this.browsers.Remove(browser);
        }
    }

    /// <summary>
    /// Settings of a <see cref="Manager"/>.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Gets or sets whether executions are annotated.
        /// </summary>
        public bool AnnotateExecution { get; set; }
    }

    /// <summary>
    /// Settings of the element look-ups of a <see cref="Manager"/>.
    /// </summary>
    public class ElementSettings
    {
        /// <summary>
        /// Gets or sets whether a look-up returns a control for an element that
        /// is not there yet, which looks the element up again at each use.
        /// </summary>
        public bool ReturnElementProxyWhenNotFound { get; set; }
    }

    /// <summary>
    /// A browser window, or a frame in it reached through a chain of frames.
    /// </summary>
    public class Browser
    {
        internal Browser(Manager manager, ChromeDriver driver, IReadOnlyList<FrameInfo> framePath)
        {
            this.Manager = manager;
            this.Driver = driver;
            this.FramePath = framePath;
            this.Find = new Find(this);
            this.Frames = new FrameCollection(this);
        }

        /// <summary>
        /// Gets the element look-ups of this window or frame.
        /// </summary>
        public Find Find { get; }

        /// <summary>
        /// Gets the frames of this window or frame.
        /// </summary>
        public FrameCollection Frames { get; }

        internal Manager Manager { get; }

        internal ChromeDriver Driver { get; }

        internal IReadOnlyList<FrameInfo> FramePath { get; }

        /// <summary>
        /// Navigates the window to a URL.
        /// </summary>
        public void NavigateTo(string url)
        {
            this.Driver.Navigate().GoToUrl(url);
        }

        /// <summary>
        /// Closes the browser, waiting at most <paramref name="timeoutMs"/> for it.
        /// </summary>
        public void Close(int timeoutMs)
        {
            this.Manager.Closed(this);
            Task.Run(() => this.Driver.Quit()).Wait(timeoutMs);
        }

        /// <summary>
        /// Waits until a frame that matches <paramref name="info"/> is in this
        /// window or frame, else throws <see cref="TimeoutException"/>.
        /// </summary>
        public void WaitForFrame(FrameInfo info, int timeoutMs)
        {
            Wait.Until(() => this.Activate() && this.FindFrame(info) != null, timeoutMs, "frame " + info);
        }

        /// <summary>
        /// Switches the driver to this window or frame, looking each frame of the
        /// chain up anew; false when one is missing.
        /// </summary>
        internal bool Activate()
        {
            this.Driver.SwitchTo().DefaultContent();
            foreach (FrameInfo info in this.FramePath)
            {
                IWebElement frame = this.FindFrame(info);
                if (frame == null)
                {
                    return false;
                }
                this.Driver.SwitchTo().Frame(frame);
            }
            return true;
        }

        /// <summary>
        /// Finds the frame or iframe of the current document that matches
        /// <paramref name="info"/>: by id, else by name, else by src, else by position.
        /// </summary>
        private IWebElement FindFrame(FrameInfo info)
        {
            IList<IWebElement> frames = this.Driver.FindElements(By.CssSelector("frame, iframe"));
            if (!string.IsNullOrEmpty(info.Id))
            {
                return frames.FirstOrDefault(frame => frame.GetDomAttribute("id") == info.Id);
            }
            if (!string.IsNullOrEmpty(info.Name))
            {
                return frames.FirstOrDefault(frame => frame.GetDomAttribute("name") == info.Name);
            }
            if (!string.IsNullOrEmpty(info.Src))
            {
                return frames.FirstOrDefault(frame => frame.GetDomAttribute("src") == info.Src);
            }
            return info.Index < frames.Count ? frames[info.Index] : null;
        }
    }

    /// <summary>
    /// The frames of a window or frame.
    /// </summary>
    public class FrameCollection
    {
        private readonly Browser owner;

        internal FrameCollection(Browser owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Gets the frame that matches <paramref name="info"/>, as a browser whose
        /// look-ups search inside it.
        /// </summary>
        public Browser this[FrameInfo info]
        {
            get
            {
                return new Browser(this.owner.Manager, this.owner.Driver, this.owner.FramePath.Append(info).ToList());
            }
        }
    }

    /// <summary>
    /// Describes a frame as the recorder saw it.
    /// </summary>
    public class FrameInfo
    {
        /// <summary>
        /// Initializes a frame description; <paramref name="query"/> and
        /// <paramref name="recorderFlag"/> are kept by the recorder and not used by the look-up.
        /// </summary>
        public FrameInfo(string id, string name, string src, string query, int index, bool recorderFlag)
        {
            this.Id = id;
            this.Name = name;
            this.Src = src;
            this.Index = index;
        }

        internal string Id { get; }

        internal string Name { get; }

        internal string Src { get; }

        internal int Index { get; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return $"id='{this.Id}' name='{this.Name}' src='{this.Src}' index={this.Index}";
        }
    }

    /// <summary>
    /// Looks elements up in a window or frame.
    /// </summary>
    public class Find
    {
        /// <summary>
        /// Finds the first element that meets every rule given as an argument.
        /// </summary>
        private const string Script = @"
            var rules = Array.prototype.map.call(arguments, function (expression) {
                var at = expression.indexOf('=');
                var rule = { key: expression.substring(0, at).toLowerCase(), value: expression.substring(at + 1) };
                if (rule.key === 'xpath') {
                    var found = document.evaluate(rule.value, document, null, XPathResult.ORDERED_NODE_SNAPSHOT_TYPE, null);
                    rule.nodes = [];
                    for (var i = 0; i < found.snapshotLength; i++) { rule.nodes.push(found.snapshotItem(i)); }
                }
                return rule;
            });
            function same(actual, expected) {
                if (actual === null) { return false; }
                return expected.charAt(0) === '~' ? actual.indexOf(expected.substring(1)) >= 0 : actual.trim() === expected;
            }
            function meets(element, rule) {
                if (rule.key === 'tagname') { return element.tagName.toLowerCase() === rule.value.toLowerCase(); }
                if (rule.key === 'xpath') { return rule.nodes.indexOf(element) >= 0; }
                return same(rule.key === 'textcontent' ? element.textContent : element.getAttribute(rule.key), rule.value);
            }
            var all = document.getElementsByTagName('*');
            for (var e = 0; e < all.length; e++) {
                if (rules.every(function (rule) { return meets(all[e], rule); })) { return all[e]; }
            }
            return null;";

        internal Find(Browser browser)
        {
            this.AssociatedBrowser = browser;
        }

        /// <summary>
        /// Gets the window or frame that this look-up searches.
        /// </summary>
        public Browser AssociatedBrowser { get; }

        /// <summary>
        /// Returns the first element that meets every find expression "key=value",
        /// or null when there is none or its frame is missing.
        /// </summary>
        internal IWebElement Element(string[] findExpressions)
        {
            return this.AssociatedBrowser.Activate()
                ? (IWebElement)this.AssociatedBrowser.Driver.ExecuteScript(Script, findExpressions)
                : null;
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    /// <summary>
    /// A page or frame whose elements are looked up by find expressions.
    /// </summary>
    public class HtmlElementContainer
    {
        private readonly Find find;

        /// <summary>
        /// Initializes a container that looks its elements up through <paramref name="find"/>.
        /// </summary>
        public HtmlElementContainer(Find find)
        {
            this.find = find;
        }

        /// <summary>
        /// Gets the element that meets every find expression "key=value"; null when it
        /// is missing, unless the manager returns proxies for missing elements.
        /// </summary>
        public T Get<T>(params string[] findExpressions) where T : HtmlControl, new()
        {
            if (!this.find.AssociatedBrowser.Manager.Elements.ReturnElementProxyWhenNotFound
                && this.find.Element(findExpressions) == null)
            {
                return null;
            }
            T control = new T();
            control.Bind(this.find, findExpressions);
            return control;
        }
    }

    /// <summary>
    /// An element of a page, looked up anew at each use.
    /// </summary>
    public class HtmlControl
    {
        private Find find;

        private string[] findExpressions;

        /// <summary>
        /// Gets the waits on this element.
        /// </summary>
        public Wait Wait
        {
            get
            {
                return new Wait(this);
            }
        }

        /// <summary>
        /// Clicks the element: as a DOM click, unless <paramref name="simulateRealClick"/>
        /// asks for a click of the mouse.
        /// </summary>
        public void Click(bool simulateRealClick)
        {
            IWebElement element = this.Locate()
                ?? throw new InvalidOperationException("No element meets " + this);
            if (simulateRealClick)
            {
                element.Click();
            }
            else
            {
                this.find.AssociatedBrowser.Driver.ExecuteScript("arguments[0].click();", element);
            }
        }

        internal void Bind(Find find, string[] findExpressions)
        {
            this.find = find;
            this.findExpressions = findExpressions;
        }

        /// <summary>
        /// Looks the element up; null when it is missing.
        /// </summary>
        internal IWebElement Locate()
        {
            return this.find.Element(this.findExpressions);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return string.Join(", ", this.findExpressions);
        }
    }

    /// <summary>An anchor element.</summary>
    public class HtmlAnchor : HtmlControl
    {
    }

    /// <summary>A button element.</summary>
    public class HtmlButton : HtmlControl
    {
    }

    /// <summary>An image element.</summary>
    public class HtmlImage : HtmlControl
    {
    }

    /// <summary>A check box input element.</summary>
    public class HtmlInputCheckBox : HtmlControl
    {
    }

    /// <summary>An image input element.</summary>
    public class HtmlInputImage : HtmlControl
    {
    }

    /// <summary>A radio button input element.</summary>
    public class HtmlInputRadioButton : HtmlControl
    {
    }

    /// <summary>A text input element.</summary>
    public class HtmlInputText : HtmlControl
    {
    }

    /// <summary>A span element.</summary>
    public class HtmlSpan : HtmlControl
    {
    }

    /// <summary>A table element.</summary>
    public class HtmlTable : HtmlControl
    {
    }

    /// <summary>A table cell element.</summary>
    public class HtmlTableCell : HtmlControl
    {
    }

    /// <summary>A text area element.</summary>
    public class HtmlTextArea : HtmlControl
    {
    }
}

namespace ArtOfTest.WebAii.Synchronization
{
    /// <summary>
    /// Waits on an element.
    /// </summary>
    public class Wait
    {
        private readonly HtmlControl control;

        internal Wait(HtmlControl control)
        {
            this.control = control;
        }

        /// <summary>
        /// Waits until the element is there, else throws <see cref="TimeoutException"/>.
        /// </summary>
        public void ForExists(int timeoutMs)
        {
            Until(() => this.control.Locate() != null, timeoutMs, "element " + this.control);
        }

        /// <summary>
        /// Polls <paramref name="condition"/> until it holds, else throws
        /// <see cref="TimeoutException"/> after <paramref name="timeoutMs"/>.
        /// A page still loading counts as the condition not holding yet.
        /// </summary>
        internal static void Until(Func<bool> condition, int timeoutMs, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    if (condition())
                    {
                        return;
                    }
                }
                catch (WebDriverException)
                {
                }
                if (watch.ElapsedMilliseconds >= timeoutMs)
                {
                    throw new TimeoutException($"Waited {timeoutMs} ms for {what}.");
                }
                Thread.Sleep(100);
            }
        }
    }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    /// <summary>
    /// Base of a WebAii test: starts and ends the manager around each test.
    /// </summary>
    public class BaseTest
    {
        /// <summary>
        /// Gets the active browser of the running manager.
        /// </summary>
        public Browser ActiveBrowser
        {
            get
            {
                return Manager.Current.ActiveBrowser;
            }
        }

        /// <summary>
        /// Starts a fresh manager.
        /// </summary>
        public virtual void TestInit()
        {
            Manager.Start();
        }

        /// <summary>
        /// Closes the browsers that are still open and ends the manager.
        /// </summary>
        public void CleanUp()
        {
            Manager.Stop();
        }
    }

    /// <summary>
    /// Base of a WebAii test written for NUnit.
    /// </summary>
    public class BaseNUnitTest : BaseTest
    {
    }
}

// Namespaces that the project imports without using a member of them: a namespace
// reaches another assembly only through a type, so each holds an empty marker.
namespace ArtOfTest.Common
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.Common.UnitTesting
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Controls
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts.HtmlTableAsserts
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Data
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.ExtensionMethods
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.ObjectModel
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Popups
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Silverlight
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Silverlight.UI
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.UnitTesting
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Win32
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace ArtOfTest.WebAii.Win32.Dialogs
{
    /// <summary>Declares the namespace in the assembly's metadata.</summary>
    internal static class NamespaceMarker
    {
    }
}
