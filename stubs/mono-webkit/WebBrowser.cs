// Stand-in for the browser engine that Mono's System.Windows.Forms.WebBrowser loads when
// MONO_BROWSER_ENGINE=webkit (assembly mono-webkit, class Mono.WebKit.WebBrowser). It is not a
// browser: it renders nothing, runs no script and fetches no address. It holds the page that the
// program writes as a DOM (HtmlAgilityPack), raises LoadFinished when a page is opened or reloaded,
// and answers the DOM members that the program calls; a click on an element is
// HtmlElement.RaiseEvent("onclick"). The DOM interfaces are answered by member name through
// RealProxy, so only the members that are called have code; any other throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using HtmlAgilityPack;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private readonly Page page = new Page();

#pragma warning disable 67
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
#pragma warning restore 67

        public bool Initialized { get { return true; } }
        public IWindow Window { get { return null; } }
        public IDocument Document { get { return DomProxy.Of<IDocument>(page); } }
        public INavigation Navigation { get { return DomProxy.Of<INavigation>(this); } }
        public bool Offline { get; set; }

        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }

        // INavigation: opening an address gives an empty page at that address.
        public void Go(string url)
        {
            page.Open(url == "" ? "about:blank" : url);
            Finish();
        }

        public void Reload(ReloadOption option)
        {
            Finish();
        }

        // As a browser does with a page script's error, a handler that throws while the page
        // loads is reported and the load goes on.
        private void Finish()
        {
            try
            {
                if (LoadFinished != null)
                {
                    LoadFinished(this, new LoadFinishedEventArgs(page.Url));
                }
            }
            catch (System.Exception e)
            {
                Console.Error.WriteLine("mono-webkit: a handler of " + page.Url + " failed: " + e.GetType().Name + ": " + e.Message + " (" + e.TargetSite + ")");
            }
        }
    }

    // IDocument
    public class Page
    {
        private HtmlDocument html = new HtmlDocument();
        internal readonly Dictionary<HtmlNode, NodeEventHandler> Clicks = new Dictionary<HtmlNode, NodeEventHandler>();

        public string Url { get; private set; }

        internal void Open(string url)
        {
            Url = url;
            Write("");
        }

        public void Write(string text)
        {
            html = new HtmlDocument();
            html.LoadHtml(text);
            Clicks.Clear();
        }

        public IElement GetElementById(string id)
        {
            HtmlNode node = html.GetElementbyId(id);
            return node == null ? null : DomProxy.Of<IElement>(new Element(this, node));
        }

        public IElementCollection GetElementsByTagName(string name)
        {
            List<IElement> list = new List<IElement>();
            foreach (HtmlNode node in html.DocumentNode.Descendants(name.ToLowerInvariant()))
            {
                list.Add(DomProxy.Of<IElement>(new Element(this, node)));
            }
            return DomProxy.Of<IElementCollection>(list);
        }
    }

    // IElement
    public class Element
    {
        private readonly Page page;
        private readonly HtmlNode node;

        internal Element(Page page, HtmlNode node)
        {
            this.page = page;
            this.node = node;
        }

        public string OuterHTML { get { return node.OuterHtml; } }
        public string InnerHTML { get { return node.InnerHtml; } }

        public string Style
        {
            get { return node.GetAttributeValue("style", ""); }
            set { node.SetAttributeValue("style", value); }
        }

        public string GetAttribute(string name)
        {
            return node.GetAttributeValue(name, "");
        }

        public void add_Click(NodeEventHandler handler)
        {
            NodeEventHandler old;
            page.Clicks.TryGetValue(node, out old);
            page.Clicks[node] = old + handler;
        }

        public void FireEvent(string name)
        {
            NodeEventHandler handler;
            if (name == "onclick" && page.Clicks.TryGetValue(node, out handler) && handler != null)
            {
                IElement element = DomProxy.Of<IElement>(this);
                handler(element, new NodeEventArgs(element));
            }
        }
    }

    // Answers a call on a DOM interface with the public member of the same name and parameters.
    internal class DomProxy : RealProxy
    {
        private readonly object target;

        private DomProxy(Type type, object target) : base(type)
        {
            this.target = target;
        }

        public static T Of<T>(object target)
        {
            return (T)new DomProxy(typeof(T), target).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = target.GetType().GetMethod(call.MethodName, (Type[])call.MethodSignature);
            if (method == null)
            {
                return new ReturnMessage(new NotSupportedException("mono-webkit does not answer " + call.MethodName), call);
            }
            try
            {
                return new ReturnMessage(method.Invoke(target, call.Args), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }
    }
}
