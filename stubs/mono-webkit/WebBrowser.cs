// Stand-in for the browser engine that Mono's WebBrowser control has none of here (Debian ships no
// Gecko). With MONO_BROWSER_ENGINE=webkit the control loads the assembly "mono-webkit" found beside
// the program and creates Mono.WebKit.WebBrowser from it. This engine draws nothing and runs no
// script: it parses the HTML given to DocumentText (Document.DocumentElement.OuterHTML) into
// elements, raises LoadStarted, LoadCommited and LoadFinished so the control's ReadyState becomes
// Complete, and answers GetElementsByTagName, GetAttribute and InnerText, which is what the weather
// download reads. Members the control and the program do not call throw NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events the control subscribes to but this engine never raises

namespace Mono.WebKit
{
	/// <summary>
	/// The engine: one document, loaded synchronously from the HTML set on its root element.
	/// </summary>
	public class WebBrowser : IWebBrowser
	{
		Document mDocument;

		public WebBrowser()
		{
			mDocument = new Document(this);
		}

		/// <summary>Raised in the order the control expects once new HTML has been parsed.</summary>
		internal void Loaded()
		{
			string aUri = "about:blank";
			if (LoadStarted != null) { LoadStarted(this, new LoadStartedEventArgs(aUri, "")); }
			if (LoadCommited != null) { LoadCommited(this, new LoadCommitedEventArgs(aUri)); }
			if (LoadFinished != null) { LoadFinished(this, new LoadFinishedEventArgs(aUri)); }
		}

		// The control calls these while it lives; there is nothing to draw or focus.
		public bool Load(IntPtr handle, int width, int height) { return true; }
		public void Shutdown() { }
		public void FocusIn(FocusOption focus) { }
		public void FocusOut() { }
		public void Activate() { }
		public void Deactivate() { }
		public void Resize(int width, int height) { }
		public bool Initialized { get { return true; } }
		public IDocument Document { get { return mDocument; } }

		public void Render(byte[] data) { throw new NotSupportedException(); }
		public void Render(string html) { throw new NotSupportedException(); }
		public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
		public void ExecuteScript(string script) { throw new NotSupportedException(); }
		public IWindow Window { get { throw new NotSupportedException(); } }
		public bool Offline { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public INavigation Navigation { get { throw new NotSupportedException(); } }

		public event NodeEventHandler KeyDown;
		public event NodeEventHandler KeyPress;
		public event NodeEventHandler KeyUp;
		public event NodeEventHandler MouseClick;
		public event NodeEventHandler MouseDoubleClick;
		public event NodeEventHandler MouseDown;
		public event NodeEventHandler MouseEnter;
		public event NodeEventHandler MouseLeave;
		public event NodeEventHandler MouseMove;
		public event NodeEventHandler MouseUp;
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
	}

	/// <summary>
	/// What documents and elements share: none of the node members is used.
	/// </summary>
	public abstract class Node : INode
	{
		public INode InsertBefore(INode newChild, INode refChild) { throw new NotSupportedException(); }
		public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotSupportedException(); }
		public INode RemoveChild(INode child) { throw new NotSupportedException(); }
		public INode AppendChild(INode child) { throw new NotSupportedException(); }
		public void FireEvent(string eventName) { throw new NotSupportedException(); }
		public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
		public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
		public void AttachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
		public void DetachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
		public IAttributeCollection Attributes { get { throw new NotSupportedException(); } }
		public INodeList ChildNodes { get { throw new NotSupportedException(); } }
		public INode FirstChild { get { throw new NotSupportedException(); } }
		public INode LastChild { get { throw new NotSupportedException(); } }
		public string LocalName { get { throw new NotSupportedException(); } }
		public INode Next { get { throw new NotSupportedException(); } }
		public IDocument Owner { get { throw new NotSupportedException(); } }
		public INode Parent { get { throw new NotSupportedException(); } }
		public INode Previous { get { throw new NotSupportedException(); } }
		public NodeType Type { get { throw new NotSupportedException(); } }
		public string Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public IntPtr AccessibleObject { get { throw new NotSupportedException(); } }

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
	}

	/// <summary>
	/// The document: its root element is always an HTML element, replaced by each load.
	/// </summary>
	public class Document : Node, IDocument
	{
		WebBrowser mBrowser;
		Element mRoot;

		public Document(WebBrowser aBrowser)
		{
			mBrowser = aBrowser;
			mRoot = new Element(this, "HTML");
		}

		/// <summary>Parses aHtml into a new tree and tells the control the page has loaded.</summary>
		internal void Load(string aHtml)
		{
			mRoot = Parser.Parse(this, aHtml);
			mBrowser.Loaded();
		}

		internal Element Root { get { return mRoot; } }

		public IElement DocumentElement { get { return mRoot; } }

		public IElementCollection GetElementsByTagName(string name)
		{
			Elements aList = new Elements();
			if (Element.Matches(mRoot, name)) {
				aList.Add(mRoot);
			}
			mRoot.Collect(name, aList);
			return aList;
		}

		public IAttribute CreateAttribute(string name) { throw new NotSupportedException(); }
		public IElement CreateElement(string tagName) { throw new NotSupportedException(); }
		public IElement GetElementById(string id) { throw new NotSupportedException(); }
		public IElement GetElement(int x, int y) { throw new NotSupportedException(); }
		public void Write(string text) { throw new NotSupportedException(); }
		public string InvokeScript(string script) { throw new NotSupportedException(); }
		public IElement Active { get { throw new NotSupportedException(); } }
		public string ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public IElementCollection Anchors { get { throw new NotSupportedException(); } }
		public IElementCollection Applets { get { throw new NotSupportedException(); } }
		public string Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public string BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public IElement Body { get { throw new NotSupportedException(); } }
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
		public string Url { get { throw new NotSupportedException(); } }
		public string VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public IWindow Window { get { throw new NotSupportedException(); } }

		public event EventHandler LoadStopped;
	}

	/// <summary>
	/// An element: its upper-case tag name, its attributes and its children (elements and text).
	/// </summary>
	public class Element : Node, IElement
	{
		Document mDocument;
		internal readonly string mTagName;
		internal readonly Dictionary<string, string> mAttributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		internal readonly List<object> mChildren = new List<object>();

		public Element(Document aDocument, string aTagName)
		{
			mDocument = aDocument;
			mTagName = aTagName.ToUpperInvariant();
		}

		internal static bool Matches(Element aElement, string aName)
		{
			return aName == "*" || aElement.mTagName.Equals(aName, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Adds the descendants named aName to aList in document order.</summary>
		internal void Collect(string aName, Elements aList)
		{
			foreach (object aChild in mChildren) {
				Element aElement = aChild as Element;
				if (aElement != null) {
					if (Matches(aElement, aName)) {
						aList.Add(aElement);
					}
					aElement.Collect(aName, aList);
				}
			}
		}

		void AppendText(StringBuilder aText)
		{
			foreach (object aChild in mChildren) {
				if (aChild is string) {
					aText.Append((string)aChild);
				} else {
					((Element)aChild).AppendText(aText);
				}
			}
		}

		public IElementCollection GetElementsByTagName(string name)
		{
			Elements aList = new Elements();
			Collect(name, aList);
			return aList;
		}

		/// <summary>
		/// An attribute's value, "" when it is missing. The DOM property name "classname" reads
		/// the class attribute, as the code asks for it.
		/// </summary>
		public string GetAttribute(string name)
		{
			if (name.Equals("classname", StringComparison.OrdinalIgnoreCase)) {
				name = "class";
			}
			string aValue;
			return mAttributes.TryGetValue(name, out aValue) ? aValue : "";
		}

		/// <summary>The text of the element and its descendants, white space collapsed and trimmed.</summary>
		public string InnerText
		{
			get {
				StringBuilder aText = new StringBuilder();
				AppendText(aText);
				return Regex.Replace(aText.ToString(), @"\s+", " ").Trim();
			}
			set { throw new NotSupportedException(); }
		}

		/// <summary>Setting the root element's HTML loads a new page, as DocumentText does.</summary>
		public string OuterHTML
		{
			get { throw new NotSupportedException(); }
			set {
				if (mDocument.Root != this) {
					throw new NotSupportedException();
				}
				mDocument.Load(value);
			}
		}

		public IElement AppendChild(IElement child) { throw new NotSupportedException(); }
		public void Blur() { throw new NotSupportedException(); }
		public void Focus() { throw new NotSupportedException(); }
		public bool HasAttribute(string name) { throw new NotSupportedException(); }
		public void ScrollIntoView(bool alignWithTop) { throw new NotSupportedException(); }
		public void SetAttribute(string name, string value) { throw new NotSupportedException(); }
		public IElementCollection All { get { throw new NotSupportedException(); } }
		public IElementCollection Children { get { throw new NotSupportedException(); } }
		public int ClientWidth { get { throw new NotSupportedException(); } }
		public int ClientHeight { get { throw new NotSupportedException(); } }
		public int ScrollHeight { get { throw new NotSupportedException(); } }
		public int ScrollWidth { get { throw new NotSupportedException(); } }
		public int ScrollLeft { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public int ScrollTop { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public int OffsetHeight { get { throw new NotSupportedException(); } }
		public int OffsetWidth { get { throw new NotSupportedException(); } }
		public int OffsetLeft { get { throw new NotSupportedException(); } }
		public int OffsetTop { get { throw new NotSupportedException(); } }
		public IElement OffsetParent { get { throw new NotSupportedException(); } }
		public string InnerHTML { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public string OuterText { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public string Style { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public int TabIndex { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public string TagName { get { throw new NotSupportedException(); } }
		public bool Disabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public Stream ContentStream { get { throw new NotSupportedException(); } }
	}

	/// <summary>
	/// A list of elements; the control only enumerates it.
	/// </summary>
	public class Elements : ArrayList, IElementCollection
	{
		IElement IElementCollection.this[int index] { get { return (IElement)this[index]; } set { throw new NotSupportedException(); } }
		INode INodeList.this[int index] { get { return (INode)this[index]; } set { throw new NotSupportedException(); } }
	}

	/// <summary>
	/// A forgiving HTML reader: comments, doctypes, scripts and styles are dropped, void and
	/// self-closed elements take no children, a new cell or row closes the open one, and an end tag
	/// closes the elements opened after its own.
	/// </summary>
	static class Parser
	{
		static readonly Regex sToken = new Regex(@"<!--.*?-->|<(script|style)\b.*?</\1\s*>|<![^>]*>|<(/?)([A-Za-z][A-Za-z0-9]*)((?:[^>""']|""[^""]*""|'[^']*')*)>|[^<]+|<", RegexOptions.Singleline | RegexOptions.IgnoreCase);
		static readonly Regex sAttribute = new Regex(@"([^\s=/]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");
		static readonly string[] sVoid = { "AREA", "BASE", "BR", "COL", "EMBED", "HR", "IMG", "INPUT", "LINK", "META", "PARAM", "SOURCE", "TRACK", "WBR" };

		internal static Element Parse(Document aDocument, string aHtml)
		{
			Element aRoot = new Element(aDocument, "HTML");
			List<Element> aOpen = new List<Element> { aRoot };
			foreach (Match aToken in sToken.Matches(aHtml)) {
				Element aTop = aOpen[aOpen.Count - 1];
				if (aToken.Groups[3].Success == false) {
					// Text (a lone "<" too); comments, doctypes, scripts and styles are dropped.
					if (aToken.Value.StartsWith("<!") == false && aToken.Groups[1].Success == false) {
						aTop.mChildren.Add(WebUtility.HtmlDecode(aToken.Value));
					}
					continue;
				}
				string aName = aToken.Groups[3].Value.ToUpperInvariant();
				if (aToken.Groups[2].Value == "/") {
					// Closes the nearest open element of that name with everything opened after it.
					for (int i = aOpen.Count - 1; i > 0; i--) {
						if (aOpen[i].mTagName == aName) {
							aOpen.RemoveRange(i, aOpen.Count - i);
							break;
						}
					}
					continue;
				}
				Element aElement = aName == "HTML" ? aRoot : new Element(aDocument, aName);
				foreach (Match aAttribute in sAttribute.Matches(aToken.Groups[4].Value)) {
					string aValue = aAttribute.Groups[2].Success ? aAttribute.Groups[2].Value : aAttribute.Groups[3].Success ? aAttribute.Groups[3].Value : aAttribute.Groups[4].Value;
					aElement.mAttributes[aAttribute.Groups[1].Value] = WebUtility.HtmlDecode(aValue);
				}
				if (aElement == aRoot) {
					continue;
				}
				if (aName == "TD" || aName == "TH") {
					Close(aOpen, "TD", "TH");
				} else if (aName == "TR") {
					Close(aOpen, "TD", "TH", "TR");
				} else if (aName == "THEAD" || aName == "TBODY" || aName == "TFOOT") {
					Close(aOpen, "TD", "TH", "TR", "THEAD", "TBODY", "TFOOT");
				}
				aOpen[aOpen.Count - 1].mChildren.Add(aElement);
				if (Array.IndexOf(sVoid, aName) < 0 && aToken.Groups[4].Value.TrimEnd().EndsWith("/") == false) {
					aOpen.Add(aElement);
				}
			}
			return aRoot;
		}

		/// <summary>Closes the open elements on top while they are named one of aNames.</summary>
		static void Close(List<Element> aOpen, params string[] aNames)
		{
			while (aOpen.Count > 1 && Array.IndexOf(aNames, aOpen[aOpen.Count - 1].mTagName) >= 0) {
				aOpen.RemoveAt(aOpen.Count - 1);
			}
		}
	}
}
