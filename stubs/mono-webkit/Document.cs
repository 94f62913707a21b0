// Part of the mono-webkit stand-in for Mono's missing HTML engine (see WebBrowser.cs): the document
// kept in memory and its elements, over HtmlAgilityPack's nodes. Each node has one wrapper per
// document, so handlers attached through one HtmlElement are there when the element is found again.
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Mono.WebBrowser.DOM;
using HtmlAgilityPack;

namespace Mono.WebKit
{
#pragma warning disable 0067
    /// <summary>
    /// What the document and its elements share: the node, its events (only Click is ever raised)
    /// and the rest of INode, which nobody calls.
    /// </summary>
    public abstract class Node : INode
    {
        internal readonly HtmlNode _node;
        protected readonly Document _owner;

        protected Node(Document owner, HtmlNode node)
        {
            _owner = owner;
            _node = node;
        }

        public IDocument Owner { get { return _owner; } }
        public string LocalName { get { return _node.Name; } }
        public abstract NodeType Type { get; }

        /// <summary>Nothing is drawn, so nothing can be clicked: a click comes only this way.</summary>
        public void FireEvent(string eventName)
        {
            // Any other event name throws here, whereas a real engine dispatches any DOM event.
            if (eventName != "onclick" && eventName != "click")
            {
                throw new NotSupportedException("Only click events are raised: " + eventName);
            }
            if (Click != null)
            {
                Click(this, new NodeEventArgs(this));
            }
        }

        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnFocus;
        public event NodeEventHandler OnBlur;

        /// <summary>
        /// These node members throw NotSupportedException, whereas a real engine returns the node's
        /// attributes, relatives and value or changes its children.
        /// </summary>
        public IAttributeCollection Attributes { get { throw new NotSupportedException(); } }
        public INodeList ChildNodes { get { throw new NotSupportedException(); } }
        public INode FirstChild { get { throw new NotSupportedException(); } }
        public INode LastChild { get { throw new NotSupportedException(); } }
        public INode Next { get { throw new NotSupportedException(); } }
        public INode Parent { get { throw new NotSupportedException(); } }
        public INode Previous { get { throw new NotSupportedException(); } }
        public string Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IntPtr AccessibleObject { get { throw new NotSupportedException(); } }
        public INode InsertBefore(INode newChild, INode refChild) { throw new NotSupportedException(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotSupportedException(); }
        public INode RemoveChild(INode child) { throw new NotSupportedException(); }
        public INode AppendChild(INode child) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
    }

    public class Document : Node, IDocument
    {
        private readonly WebBrowser _browser;
        private readonly string _url;
        private readonly string _source;
        private readonly ConditionalWeakTable<HtmlNode, Element> _elements = new ConditionalWeakTable<HtmlNode, Element>();

        internal Document(WebBrowser browser, string html, string url)
            : base(null, Parse(html))
        {
            _browser = browser;
            _url = url;
            _source = html;
        }

        private static HtmlNode Parse(string html)
        {
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(html);
            return document.DocumentNode;
        }

        internal WebBrowser Browser { get { return _browser; } }

        /// <summary>The text the document was loaded from.</summary>
        internal string Source { get { return _source; } }

        internal Element Wrap(HtmlNode node)
        {
            return node == null ? null : _elements.GetValue(node, n => new Element(this, n));
        }

        public override NodeType Type { get { return NodeType.Document; } }
        public string Url { get { return _url; } }
        public IElement DocumentElement { get { return Wrap(_node.Element("html")); } }
        public IElement Body { get { return Wrap(_node.Element("html")?.Element("body")); } }

        public IElement CreateElement(string tagName)
        {
            return Wrap(_node.OwnerDocument.CreateElement(tagName));
        }

        /// <summary>The first element in document order whose id is exactly the one asked for.</summary>
        public IElement GetElementById(string id)
        {
            return Wrap(_node.Descendants().FirstOrDefault(n => n.NodeType == HtmlNodeType.Element
                && n.GetAttributeValue("id", null) == id));
        }

        /// <summary>The text goes to the end of the body (a real engine would first empty a loaded document).</summary>
        public void Write(string text)
        {
            ((Element)Body)._node.AppendChildren(Parse(text).ChildNodes);
        }

        /// <summary>
        /// The remaining document members throw NotSupportedException, whereas a real engine
        /// returns the document's collections, colours, title and window.
        /// </summary>
        public IElement Active { get { throw new NotSupportedException(); } }
        public string ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Anchors { get { throw new NotSupportedException(); } }
        public IElementCollection Applets { get { throw new NotSupportedException(); } }
        public string Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Charset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IDocumentType DocType { get { throw new NotSupportedException(); } }
        public string Domain { get { throw new NotSupportedException(); } }
        public string ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Forms { get { throw new NotSupportedException(); } }
        public IElementCollection Images { get { throw new NotSupportedException(); } }
        public IDOMImplementation Implementation { get { throw new NotSupportedException(); } }
        public string LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Links { get { throw new NotSupportedException(); } }
        public IStylesheetList Stylesheets { get { throw new NotSupportedException(); } }
        public string Title { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IWindow Window { get { throw new NotSupportedException(); } }
        public IAttribute CreateAttribute(string name) { throw new NotSupportedException(); }
        public IElement GetElement(int x, int y) { throw new NotSupportedException(); }
        public IElementCollection GetElementsByTagName(string id) { throw new NotSupportedException(); }
        public string InvokeScript(string script) { throw new NotSupportedException("No script engine."); }
        public event EventHandler LoadStopped;
    }

    public class Element : Node, IElement
    {
        internal Element(Document document, HtmlNode node)
            : base(document, node)
        {
        }

        public override NodeType Type { get { return NodeType.Element; } }
        public string TagName { get { return _node.Name.ToUpperInvariant(); } }

        public string InnerText
        {
            get { return HtmlEntity.DeEntitize(_node.InnerText); }
            set
            {
                _node.RemoveAllChildren();
                _node.AppendChild(_node.OwnerDocument.CreateTextNode(HtmlDocument.HtmlEncode(value)));
            }
        }

        public string InnerHTML
        {
            get { return _node.InnerHtml; }
            set { _node.InnerHtml = value; }
        }

        /// <summary>
        /// Set on the document element (WebBrowser.DocumentText does that), it loads the text as a
        /// new document.
        /// </summary>
        public string OuterHTML
        {
            get { return _node.OuterHtml; }
            set
            {
                // Setting the outer HTML of any other element throws, whereas the DOM would
                // replace that element in its parent. On the document element, it loads the text
                // as a whole new document at about:blank.
                if (_owner.DocumentElement != this)
                {
                    throw new NotSupportedException("Only the document element's outer HTML can be set.");
                }
                _owner.Browser.LoadDocument(value, "about:blank");
            }
        }

        public string Style
        {
            get { return GetAttribute("style"); }
            set { SetAttribute("style", value); }
        }

        public bool HasAttribute(string name) { return _node.Attributes.Contains(name); }
        public string GetAttribute(string name) { return _node.GetAttributeValue(name, string.Empty); }
        public void SetAttribute(string name, string value) { _node.SetAttributeValue(name, value); }

        /// <summary>Moves the child here from wherever it was, as the DOM does.</summary>
        public IElement AppendChild(IElement child)
        {
            HtmlNode node = ((Element)child)._node;
            node.Remove();
            _node.AppendChild(node);
            return child;
        }

        /// <summary>
        /// All and Children throw, whereas a real engine returns the element's descendants and
        /// children.
        /// </summary>
        public IElementCollection All { get { throw new NotSupportedException(); } }
        public IElementCollection Children { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Nothing is laid out, so size, scroll and offset values are fixed at 0, OffsetParent is
        /// null and assigning ScrollLeft or ScrollTop is ignored. A real engine reports the
        /// rendered layout.
        /// </summary>
        public int ClientWidth { get { return 0; } }
        public int ClientHeight { get { return 0; } }
        public int ScrollHeight { get { return 0; } }
        public int ScrollWidth { get { return 0; } }
        public int ScrollLeft { get { return 0; } set { } }
        public int ScrollTop { get { return 0; } set { } }
        public int OffsetHeight { get { return 0; } }
        public int OffsetWidth { get { return 0; } }
        public int OffsetLeft { get { return 0; } }
        public int OffsetTop { get { return 0; } }
        public IElement OffsetParent { get { return null; } }
        public string OuterText { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int TabIndex { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool Disabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public Stream ContentStream { get { throw new NotSupportedException(); } }
        /// <summary>
        /// These do nothing here, whereas a real engine moves focus or scrolls the view.
        /// </summary>
        public void Blur() { }
        public void Focus() { }
        public void ScrollIntoView(bool alignWithTop) { }
        public IElementCollection GetElementsByTagName(string id) { throw new NotSupportedException(); }
    }
#pragma warning restore 0067
}
