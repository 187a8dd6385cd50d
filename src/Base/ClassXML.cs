/*
 * Holds one XmlDocument per instance and reads, edits and saves it through XPath queries. Static
 * helpers infer schema files from an XML file and merge the element and attribute names of many
 * XML trees into a counted structure document. Every method that clones mPathNavigator needs a
 * prior LoadFile or LoadString, while the XmlNode-based methods query mDocument directly. Once
 * AddNamespace or RemoveNamespace has created mManager, every query passes it. Most writes set
 * mUpdated, which stays true until a caller resets Updated, and the parameterless Save writes back
 * to the path of the last successful file load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;

namespace SolarPowerManager.Base
{
    //XML操作クラス
    public class ClassXML
    {
        //XMLドキュメント
        private XmlDocument mDocument;

        //XMLファイルの絶対パス
        private String mFileName;

        //XMLへ書き込みが発生したかを判定するフラグ
        private bool mUpdated;

        //XPathを利用するときの初期ナビゲーター
        private XPathNavigator mPathNavigator;

        //XMLの名前空間を利用するためのデータ格納場所
        private XmlNameTable mNameTable;
        /// <summary>
        /// Created on the first AddNamespace or RemoveNamespace over the document's own name table,
        /// and never set back to null, not even by a later load. While it is null, queries run
        /// without namespace context, so a prefixed XPath fails to resolve. Once it is set, every
        /// query in the class passes it.
        /// </summary>
        private XmlNamespaceManager mManager;

        #region プロパティ

        //XMLファイルの絶対パス
        public String FilePathName
        {
            get { return mFileName; }
            // Setting this only changes where the parameterless Save writes; it loads nothing, and
            // mDocument keeps whatever content it already has.
            set { mFileName = value; }
        }

        //XMLへ書き込みが発生したかを判定するフラグ
        public bool Updated
        {
            // No method in the class sets the flag back to false except through this setter, so a
            // caller that saves and wants to track new edits clears it here.
            set { mUpdated = value; }
            get { return mUpdated; }
        }

        #endregion

        #region 基本メソッド

        //コンストラクタ
        public ClassXML()
        {
            // Starts with an empty document and no navigator. mPathNavigator stays null until
            // LoadFile or LoadString succeeds, so the navigator-based getters and setters must not
            // run before that, while the XmlNode-based ones already query the empty document.
            mDocument = new XmlDocument();
        }

        //xml文書からスキーマ設定ファイルを生成するメソッド
        public static bool MakeSchemaFile(String aSrcXMLFilePath, String aDstSchemaFilePath)
        {
            // Both start as null so the catch block can tell which of them was opened before a
            // failure and close only those.
            XmlTextReader lReader = null;
            XmlWriter lWriter = null;
            XmlSchemaInference lInfer;
            XmlSchemaSet lSchemaSet;

            try
            {
                lInfer = new XmlSchemaInference();
                lSchemaSet = new XmlSchemaSet();

                // XMLを開く
                lReader = new XmlTextReader(aSrcXMLFilePath);

                //スキーマ推定
                // The root element's namespace is read first; inference starts from that element.
                lReader.MoveToContent();
                // A root element in no namespace gives an empty string here, while its inferred
                // schema has a null TargetNamespace; the comparison below maps null to empty so
                // the two still match.
                String lRootNamespace = lReader.NamespaceURI;
                lSchemaSet = lInfer.InferSchema(lReader);

                lWriter = XmlWriter.Create(aDstSchemaFilePath);
                // Inference can yield several schemas, one per target namespace, in no set order,
                // and a schema file holds one. The root element's goes to aDstSchemaFilePath,
                // each other one to a file beside it numbered by its place in the set
                // (name.1.xsd, ...), and the imports name those files.
                List<String> lNamespaces = new List<String>();
                List<String> lFileNames = new List<String>();
                foreach (XmlSchema Schema in lSchemaSet.Schemas())
                {
                    // Each schema's file name depends on its position. With a no-namespace root
                    // schema first and a urn:x schema second, the first maps to aDstSchemaFilePath
                    // and the second, at count 1, to Path.ChangeExtension("out.xsd", "1.xsd"),
                    // which is out.1.xsd beside it. The number counts every schema before it, the
                    // root schema included, so numbering can start at 0 or skip a number.
                    lFileNames.Add(((Schema.TargetNamespace ?? "") == lRootNamespace) ? aDstSchemaFilePath : Path.ChangeExtension(aDstSchemaFilePath, lNamespaces.Count + ".xsd"));
                    // The raw TargetNamespace is kept at the same index as its file name in
                    // lFileNames, and the IndexOf lookups below match imports and schemas against
                    // these raw values.
                    lNamespaces.Add(Schema.TargetNamespace);
                }
                foreach (XmlSchema Schema in lSchemaSet.Schemas())
                {
                    // Inference puts only imports into a schema's includes.
                    foreach (XmlSchemaImport lImport in Schema.Includes)
                    {
                        // Each import points at the bare file name chosen for its namespace, not
                        // the full path, so the written schemas refer to each other relative to
                        // the folder they are all written into.
                        lImport.SchemaLocation = Path.GetFileName(lFileNames[lNamespaces.IndexOf(lImport.Namespace)]);
                    }
                    String lFileName = lFileNames[lNamespaces.IndexOf(Schema.TargetNamespace)];
                    // Only the root namespace's schema maps to the destination path and goes
                    // through the writer opened above; every other schema gets its own writer,
                    // which the using block closes right after writing.
                    if (lFileName == aDstSchemaFilePath)
                    {
                        Schema.Write(lWriter);
                    }
                    else
                    {
                        using (XmlWriter lSubWriter = XmlWriter.Create(lFileName))
                        {
                            Schema.Write(lSubWriter);
                        }
                    }
                }

                // 後始末
                lWriter.Flush();
                lWriter.Close();
                lReader.Close();

                return (true);
            }
            catch (Exception)
            {
                // 例外処理
                if (lReader != null)
                {
                    // Any exception along the way ends in false. Each handle that was opened is
                    // closed, and an error raised by Close itself is swallowed so that the method
                    // still returns false instead of throwing.
                    try
                    {
                        lReader.Close();
                    }
                    catch { }
                }

                if (lWriter != null)
                {
                    try
                    {
                        lWriter.Close();
                    }
                    catch { }
                }
                return (false);
            }
        }

        //半角スペースを取り除くか指定
        public void SetPreserveWhitespace(bool aValue)
        {
            // Applies to the next LoadFile or LoadString, so call it before loading. With false,
            // whitespace-only text between elements is dropped on load. With true it is kept as
            // whitespace nodes, which the text-joining getters skip because they are not Text
            // nodes.
            mDocument.PreserveWhitespace = aValue;
        }

        //XMLファイルをロードして読み込めない場合は例外が発生します
        public void LoadFile(String aFileName)
        {
            // File.Exists is false for a missing file and also for a null or malformed path, so
            // all of those cases end in the does-not-exist exception. A file that exists but fails
            // to parse throws from Load itself.
            if (File.Exists(aFileName))
            {
                mDocument.Load(aFileName);

                // By this point mDocument already holds the newly loaded content; the
                // empty-content check only decides whether the file name and navigator are updated
                // or an exception is raised.
                if (mDocument.OuterXml == "")
                {
                    throw new Exception("XMLファイル[" + aFileName + "]が異常です。設定ファイルを確認してください。");
                }
                else
                {
                    mFileName = aFileName;
                    // A fresh navigator is taken after each successful load. The navigator-based
                    // getters and setters all start from a clone of this one, so their paths are
                    // searched from the document root.
                    mPathNavigator = mDocument.CreateNavigator();
                }
            }
            else
            {
                throw new Exception("XMLファイル[" + aFileName + "]が存在しません。");
            }
        }

        //スキーマ付きでXMLファイルを読み込む
        public void LoadFile(String aXMLFilePath, String aSchemaFilePath)
        {
            // The file is read through a validating reader first and loaded only after it passed,
            // so a schema error leaves the document and file name of the last load in place.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            // A null target namespace makes the set take the namespace declared inside the schema
            // file, so the same call serves schemas with or without a targetNamespace.
            settings.Schemas.Add(null, aSchemaFilePath);

            // Without a ValidationEventHandler, a schema violation is raised as
            // XmlSchemaValidationException from Read, which aborts the load before the document,
            // file name and navigator are updated.
            using (XmlReader reader = XmlReader.Create(aXMLFilePath, settings))
            {
                while (reader.Read())
                {
                }
            }

            // The file is parsed a second time, now into mDocument, using the instance's
            // whitespace and resolver settings rather than the validating reader's settings.
            mDocument.Load(aXMLFilePath);
            mFileName = aXMLFilePath;
            mPathNavigator = mDocument.CreateNavigator();
        }

        //XML文書をロードします
        public void LoadString(String aXML)
        {
            // Replaces the document content from a string and renews the navigator, but keeps
            // mFileName, so a later parameterless Save still writes to the file of the last
            // LoadFile. Malformed text throws from LoadXml.
            mDocument.LoadXml(aXML);
            mPathNavigator = mDocument.CreateNavigator();
        }

        //ContentXMLを保存する
        public void Save()
        {
            // Writes to mFileName, which only LoadFile or the FilePathName setter fills; the
            // Updated flag is left as it is.
            mDocument.Save(mFileName);
        }

        //マージして作ったDocumentを保存する
        public void Save(String aFileName)
        {
            // Writes the current document to aFileName without changing mFileName, so the next
            // parameterless Save still targets the loaded file.
            mDocument.Save(aFileName);
        }

        //外部文書の相関解決クラスを登録
        public void SetXmlResolver(XmlResolver aXmlResolver)
        {
            // The resolver is used when the document fetches external resources such as a DTD
            // during later loads, so set it before LoadFile or LoadString for it to take effect.
            mDocument.XmlResolver = aXmlResolver;
        }

        #endregion

        #region 名前空間メソッド

        //名前空間を追加するとき
        public void AddNamespace(String aPrefix, String aURI)
        {
            // The manager is bound to mDocument's name table. That table stays the same object
            // across loads because mDocument is assigned only in the constructor, so mappings
            // added before a load still apply after it.
            if (mManager == null)
            {
                mManager = new XmlNamespaceManager(mDocument.NameTable);
            }

            mManager.AddNamespace(aPrefix, aURI);
        }

        //名前空間を削除するとき
        public void RemoveNamespace(String aPrefix, String aURI)
        {
            if (mManager == null)
            {
                // A removal also creates the manager when none exists, so from then on every query
                // passes mManager, whatever mappings it still holds.
                mManager = new XmlNamespaceManager(mDocument.NameTable);
            }

            mManager.RemoveNamespace(aPrefix, aURI);
        }
        #endregion

        #region 値を取得メソッド
        #region ドキュメントルートからXMLから値を取得
        //XPathから単純値を取得する
        public String GetSelectValueString(String aXPath, String aDefaultValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator = null;

            // Searches from the document root on a clone of the shared navigator. A malformed
            // XPath throws here instead of returning the default, unlike the XmlNode overloads,
            // which catch.
            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                // Only the first match in document order counts, and an element's Value is the
                // joined text of all its descendants. For <a>1<b>2</b>3</a> the path /a gives
                // "123", while the XmlNode overload of GetSelectValueString gives "13" because it
                // keeps only direct Text children.
                return (lIterator.Current.Value);
            }
            else
            {
                // The default comes back only when nothing matches; a matching empty element
                // yields "" instead.
                return (aDefaultValue);
            }
        }

        /// <summary>
        /// XMLノードから値を取得する。要素ノードの場合は、子に属するテキストノードの値を全て連結
        /// </summary>
        /// <param name="aNode"></param>
        /// <returns></returns>
        public string GetNodeTextValue(XmlNode aNode)
        {

            XmlElement lElement;
            string lValue;
            XmlAttribute lAttribute;

            // Reads the given node itself, with no XPath. Text and Attribute nodes give their
            // value, and an Element gives its direct Text children joined. CDATA sections,
            // whitespace nodes and any other node type give "".
            switch (aNode.NodeType)
            {
                case XmlNodeType.Text:
                    {
                        return (((XmlText)aNode).Value);
                    }
                case XmlNodeType.Element:
                    {
                        lElement = (XmlElement)aNode;
                        // Unlike GetSelectValueString with a node, an element without children
                        // yields "" here rather than a default.
                        if (!lElement.HasChildNodes) return ("");

                        lValue = "";
                        // Only direct children are read: for <a>x<b>y</b>z</a> the result is "xz",
                        // and text under nested elements or inside CDATA sections is left out.
                        foreach (XmlNode cNode in lElement.ChildNodes)
                        {
                            if (cNode.NodeType == XmlNodeType.Text)
                            {
                                lValue += cNode.Value;
                            }
                        }
                        return (lValue);
                    }
                case XmlNodeType.Attribute:
                    {
                        lAttribute = (XmlAttribute)aNode;
                        return (lAttribute.Value);
                    }
            }
            return ("");
        }
        #endregion

        #region 親NodeからXPathで子孫を選ぶ系等

        /// <summary>
        /// 検索起点ノードからXPathパスを検索して文字列で値を取得します
        /// </summary>
        /// <param name="aNode">検索起点ノード</param>
        /// <param name="aXPath">選択ノードパス</param>
        /// <param name="aDefaultValue">見つからない場合の指定デフォルト値</param>
        /// <returns></returns>
        public String GetSelectValueString(XmlNode aNode, String aXPath, String aDefaultValue)
        {
            XmlNode lSelNode = null;

            try
            {
                // A null start node makes the search run from the document, so a relative path
                // such as "a/b" then resolves from the root just like "/a/b".
                if (aNode == null)
                {
                    if (mManager == null)
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                    }
                }
                else
                {
                    if (mManager == null)
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                    }
                }
                // The default covers a missing node. The switch below also returns it for an
                // element with no children and for any node type other than Text, Element or
                // Attribute.
                if (lSelNode == null) return (aDefaultValue);

                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            return (((XmlText)lSelNode).Value);
                        }
                    case XmlNodeType.Element:
                        {
                            XmlElement lElement = (XmlElement)lSelNode;
                            // An element with children but no Text child, such as <a><b/></a>,
                            // passes this check and yields "" rather than the default, because the
                            // loop finds nothing to join.
                            if (!lElement.HasChildNodes) return (aDefaultValue);

                            String lValue = "";
                            foreach (XmlNode cNode in lElement.ChildNodes)
                            {
                                if (cNode.NodeType == XmlNodeType.Text)
                                {
                                    lValue += cNode.Value;
                                }
                            }
                            return (lValue);
                        }
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            return (lAttribute.Value);
                        }
                }
            }
            catch
            {
                // Any exception, including one from a malformed XPath or an undeclared prefix,
                // ends in the default, so here a bad path looks the same as a missing node.
                return (aDefaultValue);
            }
            return (aDefaultValue);
        }

        //XPath,および接頭文字列から単純値を取得する(ドキュメントルートからの階層ではなく、ローカルノード位置からの階層で処理に切り替えた単純値取得)
        public String GetSelectValueString(XPathNavigator aXPathNavi, String aXPath, String aDefaultValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            // The search starts wherever aXPathNavi is positioned, so relative paths resolve from
            // that node. The work is done on a copy, which leaves the caller's navigator where it
            // is.
            lNavigator = aXPathNavi.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                String lValue = lIterator.Current.Value;
                return (lValue);
            }
            else
            {
                return (aDefaultValue);
            }
        }

        //XPathから単純値を取得する
        public String[] GetSelectValueStrings(String aXPath)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator = null;
            List<String> lValues = new List<String>();

            // Collects the value of every match in document order, each taken by the same
            // descendant-text rule as the single-value getter. No match gives an empty array.
            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            while (lIterator.MoveNext())
            {
                lValues.Add(lIterator.Current.Value);
            }
            String[] lStr = lValues.ToArray();
            return (lStr);
        }

        //XPathから単純値を取得する
        public List<String> GetSelectValueList(String aXPath)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator = null;
            List<String> lValues = new List<String>();

            // Same collection as GetSelectValueStrings, returned as the list itself rather than as
            // an array; changing the list changes nothing in the document.
            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            while (lIterator.MoveNext())
            {
                lValues.Add(lIterator.Current.Value);
            }
            return (lValues);
        }

        /// <summary>
        /// 検索起点ノードからXPathパスを検索して文字列配列で値を取得します
        /// </summary>
        /// <param name="aNode">検索起点ノード</param>
        /// <param name="aXPath">選択ノードパス</param>
        /// <returns></returns>
        public String[] GetSelectValueStrings(XmlNode aNode, String aXPath)
        {
            try
            {
                XmlNodeList lSelNodes;
                // Unlike the navigator overloads, each entry takes only the direct Text children
                // of an element, so <a>1<b>2</b>3</a> gives "13". A null start node searches from
                // the document.
                if (aNode == null)
                {
                    if (mManager == null)
                    {
                        lSelNodes = mDocument.SelectNodes(aXPath);
                    }
                    else
                    {
                        lSelNodes = mDocument.SelectNodes(aXPath, mManager);
                    }
                }
                else
                {
                    if (mManager == null)
                    {
                        lSelNodes = aNode.SelectNodes(aXPath);
                    }
                    else
                    {
                        lSelNodes = aNode.SelectNodes(aXPath, mManager);
                    }
                }
                // An empty array stands both for a null result here and for a failed query in the
                // catch below, so the result length is 0 in both cases.
                if (lSelNodes == null) return (new string[0]);

                String[] lResult = new String[lSelNodes.Count];

                for (int i = 0; i < lSelNodes.Count; i++)
                {
                    XmlNode lNode = lSelNodes[i];
                    String lValue = "";
                    // Every match gets a slot, so the result length equals the match count. An
                    // empty element, an element with only child elements, or a node of another
                    // type such as a comment or CDATA section fills its slot with "".
                    switch (lNode.NodeType)
                    {
                        case XmlNodeType.Text:
                            {
                                lValue = ((XmlText)lNode).Value;
                            }
                            break;
                        case XmlNodeType.Element:
                            {
                                XmlElement lElement = (XmlElement)lNode;
                                if (lElement.HasChildNodes)
                                {
                                    foreach (XmlNode cNode in lElement.ChildNodes)
                                    {
                                        if (cNode.NodeType == XmlNodeType.Text)
                                        {
                                            lValue += cNode.Value;
                                        }
                                    }
                                }
                            }
                            break;
                        case XmlNodeType.Attribute:
                            {
                                XmlAttribute lAttribute = (XmlAttribute)lNode;
                                lValue = lAttribute.Value;
                            }
                            break;
                    }
                    lResult[i] = lValue;
                }
                return (lResult);
            }
            catch
            {
                return (new string[0]);
            }
        }

        //XPathでノードが存在するか否か
        public bool ExistSelectNode(String aXPath)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            // True when at least one node matches; only the first match is looked at.
            return (lIterator.MoveNext());
        }

        //XPathから単純値を取得する
        public int GetSelectValueInt(String aXPath, int aDefaultValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                int lValue = 0;
                try
                {
                    // int.Parse uses the current culture and allows surrounding white space and a
                    // leading sign, so " -3 " gives -3. "12.5", "abc", "" or a value beyond the
                    // int range all fall back to aDefaultValue.
                    lValue = int.Parse(lIterator.Current.Value);
                }
                catch
                {
                    lValue = aDefaultValue;
                }
                return (lValue);
            }
            else
            {
                return (aDefaultValue);
            }
        }

        /// <summary>
        /// 検索起点ノードからXPathパスを検索してInt値で値を取得します
        /// </summary>
        /// <param name="aNode">検索起点ノード</param>
        /// <param name="aXPath">選択ノードパス</param>
        /// <param name="aDefaultValue">見つからない場合の指定デフォルト値</param>
        /// <returns></returns>
        public int GetSelectValueInt(XmlNode aNode, String aXPath, int aDefaultValue)
        {
            XmlNode lSelNode = null;

            try
            {
                if (aNode == null)
                {
                    if (mManager == null)
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                    }
                }
                else
                {
                    if (mManager == null)
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                    }
                }
                if (lSelNode == null) return (aDefaultValue);

                // Each parse below throws on text that is not an int, and the catch turns that
                // into aDefaultValue, so "", "abc" and an overflowing value all give the default.
                // An element with no children returns the default before any parse.
                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            return (int.Parse(((XmlText)lSelNode).Value));
                        }
                    case XmlNodeType.Element:
                        {
                            XmlElement lElement = (XmlElement)lSelNode;
                            if (!lElement.HasChildNodes) return (aDefaultValue);

                            String lValue = "";
                            foreach (XmlNode cNode in lElement.ChildNodes)
                            {
                                if (cNode.NodeType == XmlNodeType.Text)
                                {
                                    lValue += cNode.Value;
                                }
                            }
                            // The element's direct Text children are joined before parsing, so
                            // <n>1<b/>2</n> reads as 12. An element holding only child elements
                            // gives "", which fails to parse and yields the default.
                            return (int.Parse(lValue));
                        }
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            return (int.Parse(lAttribute.Value));
                        }
                }
            }
            catch
            {
                return (aDefaultValue);
            }
            return (aDefaultValue);
        }

        //XPathから単純値を取得する
        public float GetSelectValueFloat(String aXPath, float aDefaultValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                float lValue = 0;
                try
                {
                    // float.Parse reads the text with the current culture's separators, so the
                    // same text can give different numbers under different cultures. Text that
                    // fails to parse returns aDefaultValue.
                    lValue = float.Parse(lIterator.Current.Value);
                }
                catch
                {
                    lValue = aDefaultValue;
                }
                return (lValue);
            }
            else
            {
                return (aDefaultValue);
            }
        }

        /// <summary>
        /// 検索起点ノードからXPathパスを検索して値を取得します
        /// </summary>
        /// <param name="aNode">検索起点ノード</param>
        /// <param name="aXPath">選択ノードパス</param>
        /// <param name="aDefaultValue">見つからない場合の指定デフォルト値</param>
        /// <returns></returns>
        public float GetSelectValueFloat(XmlNode aNode, String aXPath, float aDefaultValue)
        {
            XmlNode lSelNode = null;

            try
            {
                if (aNode == null)
                {
                    if (mManager == null)
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                    }
                }
                else
                {
                    if (mManager == null)
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                    }
                }
                if (lSelNode == null) return (aDefaultValue);

                // Parsing follows the same current-culture rule as the navigator overload, on
                // direct text only, and any parse failure reaches the catch and returns
                // aDefaultValue.
                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            return (float.Parse(((XmlText)lSelNode).Value));
                        }
                    case XmlNodeType.Element:
                        {
                            XmlElement lElement = (XmlElement)lSelNode;
                            if (!lElement.HasChildNodes) return (aDefaultValue);

                            String lValue = "";
                            foreach (XmlNode cNode in lElement.ChildNodes)
                            {
                                if (cNode.NodeType == XmlNodeType.Text)
                                {
                                    lValue += cNode.Value;
                                }
                            }
                            return (float.Parse(lValue));
                        }
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            return (float.Parse(lAttribute.Value));
                        }
                }
            }
            catch
            {
                return (aDefaultValue);
            }
            return (aDefaultValue);
        }

        //XPathから単純値を取得する
        public bool GetSelectValueBool(String aXPath, bool aDefaultValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                // Only the exact, case-sensitive text "true" gives true. "True", "1" or " true"
                // give false rather than aDefaultValue, which is used only when nothing matches.
                // For an element, the compared text is all its descendant text joined.
                return (lIterator.Current.Value == "true");
            }
            else
            {
                return (aDefaultValue);
            }
        }

        /// <summary>
        /// 検索起点ノードからXPathパスを検索してBool値で値を取得します
        /// </summary>
        /// <param name="aNode">検索起点ノード</param>
        /// <param name="aXPath">選択ノードパス</param>
        /// <param name="aDefaultValue">見つからない場合の指定デフォルト値</param>
        /// <returns></returns>
        public bool GetSelectValueBool(XmlNode aNode, String aXPath, bool aDefaultValue)
        {
            XmlNode lSelNode = null;

            try
            {
                if (aNode == null)
                {
                    if (mManager == null)
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                    }
                }
                else
                {
                    if (mManager == null)
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                    }
                }
                if (lSelNode == null) return (aDefaultValue);

                // The same exact "true" comparison, on direct text only. The default is returned
                // for a missing node, for an element without children and for any other node type,
                // while an element holding any other text gives false.
                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            return (((XmlText)lSelNode).Value.Equals("true"));
                        }
                    case XmlNodeType.Element:
                        {
                            XmlElement lElement = (XmlElement)lSelNode;
                            if (!lElement.HasChildNodes) return (aDefaultValue);

                            String lValue = "";
                            foreach (XmlNode cNode in lElement.ChildNodes)
                            {
                                if (cNode.NodeType == XmlNodeType.Text)
                                {
                                    lValue += cNode.Value;
                                }
                            }
                            return (lValue.Equals("true"));
                        }
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            return (lAttribute.Value.Equals("true"));
                        }
                }
            }
            catch
            {
                return (aDefaultValue);
            }
            return (aDefaultValue);
        }

        #endregion
        #endregion

        #region 値を変更するメソッド

        #region ドキュメントルートからXMLから値を変更
        //XPathから単純値を設定する
        public void SetSelectValueString(String aXPath, String aValue)
        {
            XmlNode lSelNode = null;

            // Queries mDocument directly, not the navigator, and writes only the first match. When
            // nothing matches, nothing is written and mUpdated stays unchanged.
            if (mManager == null)
            {
                lSelNode = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
            }

            if (lSelNode != null)
            {
                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            ((XmlText)lSelNode).Value = aValue;
                        }
                        break;
                    case XmlNodeType.Element:
                        {
                            // Only the direct Text children are replaced; child elements stay and
                            // the new text ends up after them. <a>x<b/>y</a> set to "z" becomes
                            // <a><b/>z</a>. CDATA and whitespace children also stay.
                            XmlElement lElement = (XmlElement)lSelNode;

                            //削除してから
                            RemoveTextNode(lElement);

                            //追加する
                            AppendTextNode(lElement, aValue);
                        }
                        break;
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            lAttribute.Value = aValue;
                        }
                        break;
                }
                // The flag is set whenever a node was found, even when the new value equals the
                // old one or the node is of a type the switch skips.
                mUpdated = true;
            }
        }

        //XPathから単純値を設定する。ドキュメントルートからの階層ではなく、ローカルノード位置からの階層で処理に切り替えた単純値設定
        public void SetSelectValueString(XmlNode aNode, String aXPath, String aValue)
        {
            XmlNode lSelNode = null;

            // Same replacement rules as the root-based overload. A null aNode makes the search
            // start at the document; otherwise a relative aXPath resolves from aNode.
            if (aNode == null)
            {
                if (mManager == null)
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                }
            }
            else
            {
                if (mManager == null)
                {
                    lSelNode = aNode.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                }
            }

            if (lSelNode != null)
            {
                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            ((XmlText)lSelNode).Value = aValue;
                        }
                        break;
                    case XmlNodeType.Element:
                        {
                            XmlElement lElement = (XmlElement)lSelNode;

                            //削除してから
                            RemoveTextNode(lElement);

                            //追加する
                            AppendTextNode(lElement, aValue);
                        }
                        break;
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            lAttribute.Value = aValue;
                        }
                        break;
                }
                mUpdated = true;
            }
        }
        #endregion

        #region ドキュメントルートからXMLから値を変更(値が異なる場合のみ書き込み)

        //XPathから単純値を設定する
        //aUpdatedはメソッド内で1つでも書き換わったならばTrue,個々の一致条件の場合は従来どおり、false,falseとなり、変化しない
        public bool UpdateSelectValueString(String aXPath, String aValue, bool aZeroLengthDontWrite, ref bool aUpdated)
        {
            // The Update variants write only on a real change and report it. The return value says
            // whether this call wrote, and aUpdated is only ever set to true, so one flag can
            // collect the result of many calls. With aZeroLengthDontWrite, an empty aValue returns
            // false before any lookup.
            if (aValue.Length == 0)
            {
                //長さ0は書き込まない場合は、ここでスルーする
                if (aZeroLengthDontWrite == true)
                {
                    return (false);
                }
            }

            XmlNode lSelNode = null;

            if (mManager == null)
            {
                lSelNode = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
            }
            // A missing node is not created here; false is returned and neither flag changes.
            if (lSelNode == null)
            {
                //ノードが無い場合
                return (false);
            }

            switch (lSelNode.NodeType)
            {
                case XmlNodeType.Text:
                    {
                        //値が異なる場合のみ書き込む
                        if (aValue.Equals(((XmlText)lSelNode).Value))
                        {
                            return (false);
                        }
                        ((XmlText)lSelNode).Value = aValue;
                        //更新した
                    }
                    break;
                case XmlNodeType.Element:
                    {
                        XmlElement lElement = (XmlElement)lSelNode;

                        //値が異なる場合のみ書き込む
                        String lValue = "";
                        // The current value is the joined direct Text children, the same text the
                        // XmlNode getters read. For <a>1<b/>2</a> it is "12", so writing "12"
                        // changes nothing, while writing "5" removes both text nodes and appends a
                        // single "5" after <b/>.
                        if (lElement.HasChildNodes)
                        {
                            foreach (XmlNode cNode in lElement.ChildNodes)
                            {
                                if (cNode.NodeType == XmlNodeType.Text)
                                {
                                    lValue += cNode.Value;
                                }
                            }
                            if (aValue.Equals(lValue))
                            {
                                return (false);
                            }
                            //削除してから
                            RemoveTextNode(lElement);
                        }
                        else
                        {
                            // With no children the current value is "", so an empty aValue counts
                            // as unchanged and any other value is appended as the only text.
                            if (aValue.Equals(lValue))
                            {
                                return (false);
                            }
                        }
                        //追加する
                        AppendTextNode(lElement, aValue);
                    }
                    break;
                case XmlNodeType.Attribute:
                    {
                        XmlAttribute lAttribute = (XmlAttribute)lSelNode;

                        //値が異なる場合のみ書き込む
                        if (aValue.Equals(lAttribute.Value))
                        {
                            return (false);
                        }
                        lAttribute.Value = aValue;
                    }
                    break;
                default:
                    {
                        // Nodes of other types, such as comments or CDATA sections, are never
                        // written and report false.
                        return (false);
                    }
            }
            // Reached only after an actual write, so both the caller's flag and mUpdated mark the
            // change.
            aUpdated = true;
            mUpdated = true;
            return (true);
        }

        //XPathから単純値を設定する。ドキュメントルートからの階層ではなく、ローカルノード位置からの階層で処理に切り替えた単純値設定
        //aUpdatedはメソッド内で1つでも書き換わったならばTrue,個々の一致条件の場合は従来どおり、false,falseとなり、変化しない
        public bool UpdateSelectValueString(XmlNode aNode, String aXPath, String aValue, bool aZeroLengthDontWrite, ref bool aUpdated)
        {
            if (aValue.Length == 0)
            {
                //長さ0は書き込まない場合は、ここでスルーする
                if (aZeroLengthDontWrite == true)
                {
                    return (false);
                }
            }

            XmlNode lSelNode = null;

            // Same compare-then-write rules as the root-based overload, searching from aNode, or
            // from the document when aNode is null.
            if (aNode == null)
            {
                if (mManager == null)
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                }
            }
            else
            {
                if (mManager == null)
                {
                    lSelNode = aNode.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                }
            }
            if (lSelNode == null)
            {
                //ノードが無い場合
                return (false);
            }

            switch (lSelNode.NodeType)
            {
                case XmlNodeType.Text:
                    {
                        //値が異なる場合のみ書き込む
                        if (aValue.Equals(((XmlText)lSelNode).Value))
                        {
                            return (false);
                        }
                        ((XmlText)lSelNode).Value = aValue;
                        //更新した
                    }
                    break;
                case XmlNodeType.Element:
                    {
                        XmlElement lElement = (XmlElement)lSelNode;

                        //値が異なる場合のみ書き込む
                        String lValue = "";
                        if (lElement.HasChildNodes)
                        {
                            foreach (XmlNode cNode in lElement.ChildNodes)
                            {
                                if (cNode.NodeType == XmlNodeType.Text)
                                {
                                    lValue += cNode.Value;
                                }
                            }
                            if (aValue.Equals(lValue))
                            {
                                return (false);
                            }
                            //削除してから
                            RemoveTextNode(lElement);
                        }
                        else
                        {
                            if (aValue.Equals(lValue))
                            {
                                return (false);
                            }
                        }
                        //追加する
                        AppendTextNode(lElement, aValue);
                    }
                    break;
                case XmlNodeType.Attribute:
                    {
                        XmlAttribute lAttribute = (XmlAttribute)lSelNode;

                        //値が異なる場合のみ書き込む
                        if (aValue.Equals(lAttribute.Value))
                        {
                            return (false);
                        }
                        lAttribute.Value = aValue;
                    }
                    break;
                default:
                    {
                        return (false);
                    }
            }
            aUpdated = true;
            mUpdated = true;
            return (true);
        }
        #endregion

        #region ドキュメントルートからXMLから値を変更(子ノードまでの参照と値の取得置き換え)
        /// <summary>
        /// ノードパス検索からノードを取得する
        /// </summary>
        /// <param name="aXPath">検索パス</param>
        /// <returns></returns>
        public XmlNode GetSelectNode(String aXPath)
        {
            try
            {
                XmlNode lSelNode = null;

                // Returns the first match in document order, or null. A malformed XPath or an
                // undeclared prefix also gives null, because the exception is caught.
                if (mManager == null)
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                }
                return (lSelNode);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// ノードパス検索からノードを取得する
        /// </summary>
        /// <param name="aNode">検索起点</param>
        /// <param name="aXPath">検索パス</param>
        /// <returns></returns>
        public XmlNode GetSelectNode(XmlNode aNode, String aXPath)
        {
            try
            {
                XmlNode lSelNode = null;

                // A null aNode makes the search start at the document, so the result then equals
                // that of the one-argument overload.
                if (aNode == null)
                {
                    if (mManager == null)
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                    }
                }
                else
                {
                    if (mManager == null)
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath);
                    }
                    else
                    {
                        lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                    }

                }
                return (lSelNode);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// ノードパス検索からノードを取得する
        /// </summary>
        /// <param name="aXPath">検索パス</param>
        /// <returns></returns>
        public XmlNodeList GetSelectNodes(String aXPath)
        {
            XmlNodeList lSelNodes;

            // Unlike the overload with a start node, nothing is caught here, so a malformed XPath
            // or an undeclared prefix throws instead of giving null.
            if (mManager == null)
            {
                lSelNodes = mDocument.SelectNodes(aXPath);
            }
            else
            {
                lSelNodes = mDocument.SelectNodes(aXPath, mManager);
            }
            return (lSelNodes);
        }


        /// <summary>
        /// ノードパス検索からノードを取得する
        /// </summary>
        /// <param name="aNode">検索起点</param>
        /// <param name="aXPath">検索パス</param>
        /// <returns></returns>
        public XmlNodeList GetSelectNodes(XmlNode aNode, String aXPath)
        {
            try
            {
                XmlNodeList lSelNodes;

                // A failed query returns null here, so callers have to handle null as well as a
                // list with no entries.
                if (aNode == null)
                {
                    if (mManager == null)
                    {
                        lSelNodes = mDocument.SelectNodes(aXPath);
                    }
                    else
                    {
                        lSelNodes = mDocument.SelectNodes(aXPath, mManager);
                    }
                }
                else
                {
                    if (mManager == null)
                    {
                        lSelNodes = aNode.SelectNodes(aXPath);
                    }
                    else
                    {
                        lSelNodes = aNode.SelectNodes(aXPath, mManager);
                    }
                }
                return (lSelNodes);
            }
            catch
            {
                return null;
            }
        }

        //XPathから単純値を設定する
        public void SetSelectValueBool(String aXPath, bool aValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            // Uses the navigator, so it needs a prior load, and it writes only the first match.
            // Child elements of a matched element are lost, whereas the XmlNode overload keeps
            // them.
            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                if (aValue == true)
                {
                    // XPathNavigator.SetValue replaces the node's content.
                    lIterator.Current.SetValue("true");
                }
                else
                {
                    lIterator.Current.SetValue("false");
                }
                mUpdated = true;
            }
        }

        //ローカルノードに設定
        public void SetSelectValueBool(XmlNode aNode, String aXPath, bool aValue)
        {
            XmlNode lSelNode = null;

            if (aNode == null)
            {
                if (mManager == null)
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                }
            }
            else
            {
                if (mManager == null)
                {
                    lSelNode = aNode.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                }
            }
            // The text is always lower-case "true" or "false", the only form that
            // GetSelectValueBool reads back as true.
            String lv = "false";
            if (aValue)
            {
                lv = "true";
            }

            // The same node-type rules as SetSelectValueString with a node apply, so a matched
            // element keeps its child elements and gets the text after them.
            if (lSelNode != null)
            {
                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            ((XmlText)lSelNode).Value = lv;
                        }
                        break;
                    case XmlNodeType.Element:
                        {
                            XmlElement lElement = (XmlElement)lSelNode;

                            //削除してから
                            RemoveTextNode(lElement);

                            //追加する
                            AppendTextNode(lElement, lv);
                        }
                        break;
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            lAttribute.Value = lv;
                        }
                        break;
                }
                mUpdated = true;
            }
        }

        //XPathから単純値を設定する
        public void SetSelectValueInt(String aXPath, int aValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                // Writes the number, formatted in the current culture, into the first match,
                // replacing an element's whole content. Nothing changes when no node matches.
                lIterator.Current.SetValue(aValue.ToString());
                mUpdated = true;
            }
        }

        //ローカルノードに値を設定
        public void SetSelectValueInt(XmlNode aNode, String aXPath, int aValue)
        {
            XmlNode lSelNode = null;

            if (aNode == null)
            {
                if (mManager == null)
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                }
            }
            else
            {
                if (mManager == null)
                {
                    lSelNode = aNode.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                }
            }

            // Same node-type rules as SetSelectValueString with a node: an element keeps its child
            // elements and gets the number as its new trailing text.
            if (lSelNode != null)
            {
                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            ((XmlText)lSelNode).Value = aValue.ToString();
                        }
                        break;
                    case XmlNodeType.Element:
                        {
                            XmlElement lElement = (XmlElement)lSelNode;

                            //削除してから
                            RemoveTextNode(lElement);

                            //追加する
                            AppendTextNode(lElement, aValue.ToString());
                        }
                        break;
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            lAttribute.Value = aValue.ToString();
                        }
                        break;
                }
                mUpdated = true;
            }
        }

        //XPathから単純値を設定する
        public void SetSelectValueInt(String aXPath, String aValue, int aDefaultValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                String lStr = aValue;
                try
                {
                    // The parse only checks the text, and the original string is what gets
                    // written. "007" is stored as "007" and " 5 " keeps its spaces, while "x" or
                    // "1.5" is replaced by the text of aDefaultValue.
                    int.Parse(lStr);
                }
                catch
                {
                    lStr = aDefaultValue.ToString();
                }

                lIterator.Current.SetValue(lStr);
                mUpdated = true;
            }
        }

        //XPathから単純値を設定する
        public void SetSelectValueFloat(String aXPath, float aValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                // ToString follows the current culture, as float.Parse in GetSelectValueFloat
                // does, so reading the value back under the same culture uses the same decimal
                // separator.
                lIterator.Current.SetValue(aValue.ToString());
                mUpdated = true;
            }
        }

        //ローカルノードに値を設定
        public void SetSelectValueFloat(XmlNode aNode, String aXPath, float aValue)
        {
            XmlNode lSelNode = null;

            if (aNode == null)
            {
                if (mManager == null)
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
                }
            }
            else
            {
                if (mManager == null)
                {
                    lSelNode = aNode.SelectSingleNode(aXPath);
                }
                else
                {
                    lSelNode = aNode.SelectSingleNode(aXPath, mManager);
                }
            }

            // Same node-type rules as the other XmlNode setters; the number is written in
            // current-culture formatting, and an element keeps its child elements.
            if (lSelNode != null)
            {
                switch (lSelNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            ((XmlText)lSelNode).Value = aValue.ToString();
                        }
                        break;
                    case XmlNodeType.Element:
                        {
                            XmlElement lElement = (XmlElement)lSelNode;

                            //削除してから
                            RemoveTextNode(lElement);

                            //追加する
                            AppendTextNode(lElement, aValue.ToString());
                        }
                        break;
                    case XmlNodeType.Attribute:
                        {
                            XmlAttribute lAttribute = (XmlAttribute)lSelNode;
                            lAttribute.Value = aValue.ToString();
                        }
                        break;
                }
                mUpdated = true;
            }
        }

        //XPathから単純値を設定する
        public void SetSelectValueFloat(String aXPath, String aValue, float aDefaultValue)
        {
            XPathNavigator lNavigator;
            XPathNodeIterator lIterator;

            lNavigator = mPathNavigator.Clone();
            if (mManager == null)
            {
                lIterator = lNavigator.Select(aXPath);
            }
            else
            {
                lIterator = lNavigator.Select(aXPath, mManager);
            }

            if (lIterator.MoveNext())
            {
                String lStr = aValue;
                try
                {
                    // As with the int variant, a parsable aValue is stored exactly as given, and
                    // anything float.Parse rejects is replaced by aDefaultValue formatted in the
                    // current culture.
                    float.Parse(lStr);
                }
                catch
                {
                    lStr = aDefaultValue.ToString();
                }

                lIterator.Current.SetValue(lStr);
                mUpdated = true;
            }
        }

        /// <summary>
        /// ノードパスから直接値を設定するメソッド
        /// </summary>
        /// <param name="aNode"></param>
        /// <param name="aValue"></param>
        public void SetNodeValue(XmlNode aNode, String aValue)
        {
            // A null node is ignored. Text and attribute writes leave mUpdated untouched. The
            // element case sets it through RemoveTextNode and AppendTextNode, and other node types
            // are left unchanged.
            if (aNode == null) return;

            switch (aNode.NodeType)
            {
                case XmlNodeType.Text:
                    {
                        ((XmlText)aNode).Value = aValue;
                    }
                    break;
                case XmlNodeType.Element:
                    {
                        XmlElement lElementNode = (XmlElement)aNode;
                        RemoveTextNode(lElementNode);
                        AppendTextNode(lElementNode, aValue);
                    }
                    break;
                case XmlNodeType.Attribute:
                    {
                        XmlAttribute lAttributeNode = (XmlAttribute)aNode;
                        lAttributeNode.Value = aValue;
                    }
                    break;
            }
        }
        #endregion
        /// <summary>
        /// このElement要素に対してPath指定で、Fragmentを追加します
        /// </summary>
        /// <param name="aXPath">追加先のパス</param>
        /// <param name="aFragment">追加XMLフラグメント</param>
        public XmlNode AppendSelectXmlFragment(String aXPath, String aFragment)
        {
            // An empty fragment, a missing target or a target that is not an element returns null
            // before anything is parsed, and mUpdated stays unchanged in those cases.
            if (aFragment.Length == 0) return null;

            XmlNode lSelNode = null;

            if (mManager == null)
            {
                lSelNode = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
            }

            if (lSelNode == null) return null;

            if (lSelNode.NodeType != XmlNodeType.Element) return null;

            XmlElement lNode = (XmlElement)lSelNode;

            XmlDocumentFragment lFragment;
            lFragment = mDocument.CreateDocumentFragment();
            // Malformed fragment text throws here as an XmlException, before the flag is set or
            // anything is appended. A fragment may hold several top-level nodes, and all of them
            // are appended in order.
            lFragment.InnerXml = aFragment;

            //1つで1個
            mUpdated = true;
            return (lNode.AppendChild(lFragment));
        }

        /// <summary>
        /// Same parsing as AppendSelectXmlFragment, but onto an element the caller already holds,
        /// with no lookup and no check for an empty string.
        /// </summary>
        public XmlNode AppendXmlFragment(XmlElement aElement, String aFragment)
        {
            XmlDocumentFragment lFragment;
            lFragment = mDocument.CreateDocumentFragment();
            lFragment.InnerXml = aFragment;

            //1つで1個
            mUpdated = true;
            return (aElement.AppendChild(lFragment));
        }

        public XmlNode InsertAfterXmlFragment(XmlElement aElement, String aFragment)
        {
            XmlDocumentFragment lFragment;
            lFragment = mDocument.CreateDocumentFragment();
            lFragment.InnerXml = aFragment;

            //1つで1個
            mUpdated = true;
            // The parsed nodes become siblings placed directly after aElement, in fragment order,
            // so aElement must have a parent node.
            return (aElement.ParentNode.InsertAfter(lFragment, aElement));
        }
        public XmlNode InsertBeforeXmlFragment(XmlElement aElement, String aFragment)
        {
            XmlDocumentFragment lFragment;
            lFragment = mDocument.CreateDocumentFragment();
            lFragment.InnerXml = aFragment;

            //1つで1個
            mUpdated = true;
            // The parsed nodes go directly before aElement; in both insert methods a fragment such
            // as "<x/><y/>" keeps x before y.
            return (aElement.ParentNode.InsertBefore(lFragment, aElement));
        }

        public XmlNode AppendChildFragment(XmlElement aParentElement, XmlElement aElement)
        {
            XmlNode lFragment = null;
            // Each child of aElement is copied by serialising it with OuterXml and parsing that
            // text again into a fragment of mDocument, so aElement may belong to another document
            // and is itself left unchanged.
            foreach (XmlNode lNode in aElement.ChildNodes)
            {
                XmlDocumentFragment lDocumentFragment;
                lDocumentFragment = mDocument.CreateDocumentFragment();
                lDocumentFragment.InnerXml = lNode.OuterXml;
                //1つで1個
                lFragment = aParentElement.AppendChild(lDocumentFragment);
                mUpdated = true;
            }
            // The result is whatever the last AppendChild returned, or null when aElement has no
            // children, in which case mUpdated is not touched either.
            return (lFragment);
        }

        /// <summary>
        /// 親要素を返します
        /// </summary>
        /// <param name="aNode"></param>
        /// <returns></returns>
        public XmlElement GetParentNode(XmlNode aNode)
        {
            XmlElement lReturnNode = null;
            if (aNode == null) return null;

            // Text and attribute nodes report the element holding them, an element reports its
            // parent element, and any other node type gives null.
            switch (aNode.NodeType)
            {
                case XmlNodeType.Text:
                    {
                        XmlText lNode = (XmlText)aNode;
                        lReturnNode = (XmlElement)lNode.ParentNode;
                    }
                    break;
                case XmlNodeType.Element:
                    {
                        XmlElement lNode = (XmlElement)aNode;
                        // The root element's parent is the document, which gives null.
                        lReturnNode = lNode.ParentNode as XmlElement;
                    }
                    break;
                case XmlNodeType.Attribute:
                    {
                        XmlAttribute lNode = (XmlAttribute)aNode;
                        lReturnNode = lNode.OwnerElement;
                    }
                    break;
            }
            return (lReturnNode);
        }
        /// <summary>
        /// 指定してノードを削除します
        /// </summary>
        /// <param name="aXPath"></param>
        /// <returns></returns>
        public XmlElement RemoveSelectNode(String aXPath)
        {
            XmlNode lSelNode = null;
            if (mManager == null)
            {
                lSelNode = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
            }

            XmlElement lReturnNode = null;
            if (lSelNode == null) return null;

            // Removes the first match and returns the element it was removed from; null means
            // nothing matched. A text node or element is detached from its parent, and an
            // attribute from its owner element.
            switch (lSelNode.NodeType)
            {
                case XmlNodeType.Text:
                    {
                        XmlText lNode = (XmlText)lSelNode;
                        lReturnNode = (XmlElement)lNode.ParentNode;
                        lReturnNode.RemoveChild(lNode);
                    }
                    break;
                case XmlNodeType.Element:
                    {
                        XmlElement lNode = (XmlElement)lSelNode;
                        lReturnNode = (XmlElement)lNode.ParentNode;
                        lReturnNode.RemoveChild(lNode);
                    }
                    break;
                case XmlNodeType.Attribute:
                    {
                        XmlAttribute lNode = (XmlAttribute)lSelNode;
                        // An attribute's ParentNode is always null; its element is OwnerElement.
                        lReturnNode = lNode.OwnerElement;
                        lReturnNode.Attributes.Remove(lNode);
                    }
                    break;
            }
            // Set for every match, including node types the switch skips; for those the node stays
            // in place and null is returned.
            mUpdated = true;
            return (lReturnNode);
        }

        public XmlElement RemoveSelectChildNode(String aXPath)
        {
            XmlNode lSelNode = null;
            if (mManager == null)
            {
                lSelNode = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
            }
            if (lSelNode == null) return null;
            // Removes the first remaining child until none is left, so element, text, comment and
            // all other children go, while the element's attributes stay. The matched node is
            // returned without its children; null means no match.
            while (lSelNode.HasChildNodes && lSelNode.ChildNodes.Count > 0)
            {
                XmlNode lNode = lSelNode.ChildNodes[0];
                lSelNode.RemoveChild(lNode);
            }

            mUpdated = true;
            return (XmlElement)lSelNode;
        }
        /// <summary>
        /// 下位にElement型ノードが存在するか
        /// </summary>
        /// <param name="aElement"></param>
        public bool HasElementNode(XmlElement aElement)
        {
            // Only direct children are checked, and text, comments and attributes do not count, so
            // <a>x</a> gives false and <a><b/></a> gives true.
            foreach (XmlNode lNode in aElement.ChildNodes)
            {
                if (lNode.NodeType == XmlNodeType.Element)
                {
                    return (true);
                }
            }

            return (false);
        }

        /// <summary>
        /// XMLノードのフルパスの文字列を返します
        /// </summary>
        /// <param name="aNode"></param>
        /// <returns></returns>
        public String GetXPath(XmlNode aNode)
        {
            return (GetXPath(aNode, ""));
        }

        private String GetXPath(XmlNode aNode, String aXPath)
        {
            // Builds the path from the node upward. An attribute id on <Child> under the root
            // <Root> starts as "/@id", becomes "/Child/@id", then "/Root/Child/@id" at the
            // document node, which adds nothing. No position predicates are written, so among
            // siblings with the same name a query with this path selects the first.
            switch (aNode.NodeType)
            {
                case XmlNodeType.Attribute:
                    aXPath = "/@" + aNode.Name;
                    break;
                case XmlNodeType.Text:
                    aXPath = "/text()";
                    break;
                case XmlNodeType.Element:
                    aXPath = "/" + aNode.Name + aXPath;
                    break;
            }
            // The document node has no parent and adds no segment. The result for an element is
            // "/Root/Child". An attribute has no ParentNode; the path goes on from its element.
            XmlNode lParent = (aNode.NodeType == XmlNodeType.Attribute) ? ((XmlAttribute)aNode).OwnerElement : aNode.ParentNode;
            if (lParent == null) return (aXPath);
            aXPath = GetXPath(lParent, aXPath);
            return (aXPath);
        }

        //XPath定義を自動で作ってくれるメソッド
        public bool MakeSelectPath(String aXPath, String aValue)
        {
            // パスを/で分割して、それぞれでノードを取っていきながら、無ければ作り・・・を実行する

            String lXpath = aXPath;
            // Split turns "/Root/A/B" into "", "Root", "A", "B". The empty first entry makes the
            // first lookup path "/", which selects the document node, so a missing root element
            // can still be created under it. Without the leading slash, "Root/A" first looks up
            // "/Root" with no parent yet and returns false if that is missing.
            String[] lPathNodes = lXpath.Split('/');            //ノード名の配列を取得する
            String lSelectPath = "";                //XPathで探すためのノード名の配列
            XmlNode lParentNode = null;            //1つ上のノード

            for (int i = 0; i < lPathNodes.Length; i++)
            {
                //ノード名を取得する
                String lNodeName = lPathNodes[i];

                // After the first step lSelectPath is "/", which must not gain a second slash;
                // every later segment is joined with one, giving "/Root", then "/Root/A", and so
                // on.
                if (lSelectPath == "/")
                {
                    lSelectPath = lSelectPath + lNodeName;
                }
                else
                {
                    lSelectPath = lSelectPath + "/" + lNodeName;
                }
                XPathNodeIterator lIterator;
                if (mManager == null)
                {
                    // Select does not move mPathNavigator, so the shared navigator is used
                    // directly. It reads the live document, so nodes created in earlier steps are
                    // found by later lookups.
                    lIterator = mPathNavigator.Select(lSelectPath);
                }
                else
                {
                    lIterator = mPathNavigator.Select(lSelectPath, mManager);
                }

                //ノードを取得する
                if (lIterator.MoveNext() == false)
                {
                    //見つからなかった時は下に作成する
                    if (lParentNode == null)
                    {
                        //親元が無い場合は作成できない
                        return (false);
                    }
                    // Only the last segment receives the value, and only that one may be an
                    // attribute ("@name"). Intermediate segments are always created as elements.
                    // A prefixed element name takes the namespace the manager gives its prefix, as
                    // the queries do.
                    String lNamespace = (mManager == null || lNodeName.IndexOf(':') < 0) ? "" : mManager.LookupNamespace(lNodeName.Substring(0, lNodeName.IndexOf(':')));
                    // Only the final segment gets aValue. When every segment already exists,
                    // nothing is written and true is returned, so an existing value is never
                    // overwritten.
                    if (i == lPathNodes.Length - 1)
                    {
                        XmlText lText;
                        lText = mDocument.CreateTextNode(aValue);

                        // A leading @ makes the final segment an attribute, created with no
                        // namespace and named without the @, holding aValue; "/Root/@ver" thus
                        // adds ver to Root.
                        if (lNodeName[0] == '@')
                        {
                            //属性の場合
                            XmlAttribute lAttribute = mDocument.CreateAttribute(lNodeName.Substring(1));
                            lAttribute.AppendChild(lText);
                            lParentNode.Attributes.Append(lAttribute);
                        }
                        else
                        {
                            XmlElement lElem = mDocument.CreateElement(lNodeName, lNamespace);
                            lElem.AppendChild(lText);
                            // Created nodes are appended directly with the document methods, so
                            // unlike the Append helpers this method leaves mUpdated unchanged.
                            lParentNode.AppendChild(lElem);
                        }

                        return (true);
                    }
                    else
                    {
                        //要素の場合
                        XmlElement lElem = mDocument.CreateElement(lNodeName, lNamespace);
                        lParentNode.AppendChild(lElem);
                    }

                    //再度最新の文書でノードを取得する
                    if (mManager == null)
                    {
                        // The lookup is repeated so the iterator stands on the element just
                        // appended, which then becomes the parent for the next segment.
                        lIterator = mPathNavigator.Select(lSelectPath);
                    }
                    else
                    {
                        lIterator = mPathNavigator.Select(lSelectPath, mManager);
                    }
                    lIterator.MoveNext();
                }

                // Both branches take the DOM node behind the navigator position: the document node
                // at the first step, and an element after that.
                switch (lIterator.Current.NodeType)
                {
                    case XPathNodeType.Root:
                        {
                            lParentNode = lIterator.Current.UnderlyingObject as XmlNode;
                        }
                        break;
                    default:
                        {
                            lParentNode = lIterator.Current.UnderlyingObject as XmlNode;
                        }
                        break;
                }
            }
            return (true);
        }

        //XMLエレメントを作成する
        public XmlElement CreateElement(String aElementName)
        {
            // The element is owned by mDocument but not yet attached anywhere; it becomes part of
            // the tree only once it is appended, for example with AppendElementNode.
            return (mDocument.CreateElement(aElementName));
        }

        //可能であれば、何かしらのテキストノードがあれば削除する
        public void RemoveTextNode(XmlElement aElementNode)
        {
            // Removes only direct Text children. Whitespace nodes, CDATA sections and child
            // elements stay, and mUpdated is set only when something was actually removed.
            if (aElementNode.HasChildNodes == false)
            {
                return;
            }

            // The children are walked from the last by index, so a removal moves no node still to
            // be seen.
            for (int i = aElementNode.ChildNodes.Count - 1; i >= 0; i--)
            {
                XmlNode lNode = aElementNode.ChildNodes[i];
                if (lNode.NodeType == XmlNodeType.Text)
                {
                    aElementNode.RemoveChild(lNode);
                    mUpdated = true;
                }
            }
        }

        /// <summary>
        /// 全てのノードから内部の文書を、テキストのみ抜き出す
        /// </summary>
        public void GetInnerElementNodeValue(String aXPath, ref String aResult)
        {
            XmlNode lSelNode = null;

            if (mManager == null)
            {
                lSelNode = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
            }

            // aResult is only appended to, never cleared, so the caller supplies the starting
            // text; a missing node leaves it unchanged.
            if (lSelNode == null)
            {
                return;
            }

            GetInnerElementNodeValue(lSelNode, ref aResult);
        }

        //全てのノードから内部の文書を、テキストのみ抜き出す
        public void GetInnerElementNodeValue(XmlNode aNode, ref String aResult)
        {
            // Walks the subtree depth-first in document order and appends each Text node's value,
            // so <a>1<b>2</b>3</a> adds "123". Attribute values, CDATA sections and whitespace
            // nodes add nothing.
            switch (aNode.NodeType)
            {
                case XmlNodeType.Text:
                    {
                        XmlText lText = (XmlText)aNode;
                        aResult = aResult + lText.Value;
                    }
                    break;
                case XmlNodeType.Element:
                    {
                        XmlElement lElement = (XmlElement)aNode;
                        if (lElement.HasChildNodes == false)
                        {
                            return;
                        }

                        foreach (XmlNode lNode in lElement.ChildNodes)
                        {
                            GetInnerElementNodeValue(lNode, ref aResult);
                        }
                    }
                    break;
                case XmlNodeType.Attribute:
                    {
                        return;
                    }
            }
        }

        //XMLエレメントの操作(子エレメントの追加)
        public void AppendElementNode(String aXPath, XmlElement aElementNode)
        {
            XmlNode lSelNode = null;

            if (mManager == null)
            {
                lSelNode = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
            }

            // The path must match a node, and the first match gets aElementNode as its last child.
            // aElementNode must be owned by mDocument, for example one made by CreateElement.
            lSelNode.AppendChild(aElementNode);
            mUpdated = true;
        }

        public void AppendElementNode(XmlElement aParentNode, XmlElement aElementNode)
        {
            aParentNode.AppendChild(aElementNode);
            mUpdated = true;
        }

        public XmlElement AppendElementNode(XmlElement aParentNode, String aElementNode)
        {
            // Creates the element by name, with no namespace, and appends it as the last child.
            // The new element is returned so attributes or children can be added to it.
            XmlElement lResult = mDocument.CreateElement(aElementNode);
            aParentNode.AppendChild(lResult);
            mUpdated = true;

            return lResult;
        }
        //XPath指定から直接作る場合
        public XmlElement AppendElementNode(String aXPath, String aElementNode)
        {
            XmlNode lParent = null;

            if (mManager == null)
            {
                lParent = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lParent = mDocument.SelectSingleNode(aXPath, mManager);
            }
            // As above, but the parent is the first match of aXPath from the document root, and
            // that node must exist.
            XmlElement lResult = mDocument.CreateElement(aElementNode);
            lParent.AppendChild(lResult);

            mUpdated = true;
            return (lResult);
        }

        //XMLエレメントの属性追加
        public void AppendAttributeNode(XmlElement aElementNode, String aName, String aValue)
        {
            XmlAttribute lAttribute = mDocument.CreateAttribute(aName);
            lAttribute.Value = aValue;
            // Attributes.Append replaces an attribute that already has the same name, so calling
            // this twice with one name leaves a single attribute holding the later value.
            aElementNode.Attributes.Append(lAttribute);
            mUpdated = true;
        }

        /// <summary>
        /// XMLテキストノードを追加する
        /// </summary>
        /// <param name="aElementNode">追加先のエレメント</param>
        /// <param name="aValue">エレメント内に追加するテキスト</param>
        public void AppendTextNode(XmlElement aElementNode, String aValue)
        {
            // Adds a new text node after the existing children even when the element already has
            // text, so two calls with "a" and "b" read back as "ab"; the setters call
            // RemoveTextNode first so the old text is not joined with the new.
            XmlText lText = mDocument.CreateTextNode(aValue);
            aElementNode.AppendChild(lText);
            mUpdated = true;
        }

        /// <summary>
        /// 現在のドキュメントのOuter文書を戻します
        /// </summary>
        /// <returns></returns>
        public String GetOuterXml()
        {
            // Serialises the whole document, including its declaration if present, as one string;
            // it is "" before anything is loaded.
            return (mDocument.OuterXml);
        }

        /// <summary>
        /// 現在のルートノードのInner文書を戻します
        /// </summary>
        /// <returns></returns>
        public String GetInnerXml()
        {
            return (mDocument.InnerXml);
        }

        /// <summary>
        /// ノードを指定して、Outerの文字列を取得する
        /// </summary>
        /// <param name="aNode"></param>
        /// <returns></returns>
        public String GetOuterXml(XmlNode aNode)
        {
            return (aNode.OuterXml);
        }

        /// <summary>
        /// XPathを指定して、Outerの文字列を取得する
        /// </summary>
        /// <param name="aXPath"></param>
        /// <returns></returns>
        public String GetOuterXml(String aXPath)
        {
            XmlNode lSelNode = null;
            if (mManager == null)
            {
                lSelNode = mDocument.SelectSingleNode(aXPath);
            }
            else
            {
                lSelNode = mDocument.SelectSingleNode(aXPath, mManager);
            }
            // A missing node gives "", the same result as for an empty document.
            if (lSelNode == null) return ("");
            return (lSelNode.OuterXml);
        }

        /// <summary>
        /// ノードを指定して、Innerの文字列を取得する
        /// </summary>
        /// <param name="aNode"></param>
        /// <returns></returns>
        public String GetInnerXml(XmlNode aNode)
        {
            return (aNode.InnerXml);
        }

        /// <summary>
        /// ノードを指定して、Inner文字列を取得する
        /// </summary>
        /// <param name="aNode"></param>
        /// <returns></returns>
        public String GetInnerText(XmlNode aNode)
        {
            return (aNode.InnerText);
        }

        /// <summary>
        /// ルートエレメントを返します
        /// </summary>
        /// <returns></returns>
        public XmlElement GetRootElement()
        {
            // Null while the document has no root element, as after construction.
            return (mDocument.DocumentElement);
        }

        /// <summary>
        /// 現在のドキュメントノードの、指定エレメント階下を全て空のデータにします
        /// </summary>
        /// <param name="aTopElement"></param>
        public void DeleteAllValue(XmlElement aTopElement)
        {
            //属性を空にする
            foreach (XmlAttribute lNode in aTopElement.Attributes)
            {
                // Clears values but keeps the structure. In <a x="1">t<b y="2">u</b></a> both
                // elements and both attributes stay, and every attribute value and direct text
                // becomes empty, recursively. CDATA and comment contents stay, and mUpdated is not
                // set.
                lNode.Value = "";
            }
            //下位階層を全て空にする
            foreach (XmlNode lNode in aTopElement.ChildNodes)
            {
                switch (lNode.NodeType)
                {
                    case XmlNodeType.Text:
                        {
                            lNode.Value = "";
                        }
                        break;
                    case XmlNodeType.Element:
                        {
                            DeleteAllValue((XmlElement)lNode);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Adds one source tree to a counting structure inside aStrucXML. Each element name becomes
        /// an e element whose n holds the name and whose c counts how often it was seen at that
        /// place. Each attribute name becomes an a element with n and c under its element's entry.
        /// Merging &lt;R x="1"&gt;&lt;S/&gt;&lt;S/&gt;&lt;/R&gt; into an empty structure element
        /// yields e[n=R,c=1] holding a[n=x,c=1] and e[n=S,c=2]; merging it again makes those counts
        /// 2, 2 and 4.
        /// </summary>
        public static bool MergeAddStructure(ref ClassXML aStrucXML, XmlElement aStrucElement, XmlElement aSrcElement, int aDepth, out String aErrorMessage)
        {
            // The name goes inside single quotes in the XPath literal, so the lookup matches an e
            // child whose n equals the source element's qualified name.
            String lXPath = "e[@n='" + aSrcElement.Name + "']";
            XmlElement lElement = (XmlElement)aStrucXML.GetSelectNode(aStrucElement, lXPath);
            if (lElement == null)
            {
                if (aDepth == 0)
                {
                    // At depth zero, any existing e/@n under the structure element means a
                    // different root name is already recorded. Only one root entry is allowed, so
                    // the merge stops here and the caller gets the message.
                    if (aStrucXML.GetSelectNode(aStrucElement, "e/@n") != null)
                    {
                        aErrorMessage = "ルートエレメント名が異なっていますので、取り込むことができません。";
                        return (false);
                    }
                }
                // A new entry starts at c=1. It is created through the structure instance's
                // helpers, so that instance's mUpdated is set.
                lElement = aStrucXML.AppendElementNode(aStrucElement, "e");
                aStrucXML.AppendAttributeNode(lElement, "n", aSrcElement.Name);
                aStrucXML.AppendAttributeNode(lElement, "c", "1");
            }
            else
            {
                // An existing entry's c is read as an int, taken as 0 when missing or unparsable,
                // and written back one higher.
                int lCount = aStrucXML.GetSelectValueInt(lElement, "@c", 0);
                lCount++;
                aStrucXML.SetSelectValueString(lElement, "@c", lCount.ToString());
            }

            // Attribute names are counted per element entry, once for each source element that
            // carries them, so two S elements that both have x give a[n=x,c=2] under S's entry.
            foreach (XmlAttribute lAttributeNode in aSrcElement.Attributes)
            {
                lXPath = "a[@n='" + lAttributeNode.Name + "']";
                XmlElement lSubElement = (XmlElement)aStrucXML.GetSelectNode(lElement, lXPath);
                if (lSubElement == null)
                {
                    lSubElement = aStrucXML.AppendElementNode(lElement, "a");
                    aStrucXML.AppendAttributeNode(lSubElement, "n", lAttributeNode.Name);
                    aStrucXML.AppendAttributeNode(lSubElement, "c", "1");
                }
                else
                {
                    int lCount = aStrucXML.GetSelectValueInt(lSubElement, "@c", 0);
                    lCount++;
                    aStrucXML.SetSelectValueString(lSubElement, "@c", lCount.ToString());
                }
            }
            // Only element children are merged, each one level down under this element's entry;
            // text and other nodes are ignored. A failure below stops the loop and passes on the
            // child's message.
            foreach (XmlNode lNode in aSrcElement)
            {
                switch (lNode.NodeType)
                {
                    case XmlNodeType.Element:
                        {
                            if (MergeAddStructure(ref aStrucXML, lElement, (XmlElement)lNode, ++aDepth, out aErrorMessage) == false)
                            {
                                return (false);
                            }
                        }
                        break;
                }
            }

            aErrorMessage = "";
            return (true);
        }

        /// <summary>
        /// Reverses MergeAddStructure for one source tree: counts are decreased, and entries whose
        /// count reaches zero are removed. A source element with no entry returns true without
        /// touching anything below it.
        /// </summary>
        public static bool MergeDeleteStructure(ref ClassXML aStrucXML, XmlElement aStrucElement, XmlElement aSrcElement, int aDepth, out String aErrorMessage)
        {
            {
                String lXPath = "e[@n='" + aSrcElement.Name + "']";
                XmlElement lElement = (XmlElement)aStrucXML.GetSelectNode(aStrucElement, lXPath);
                if (lElement == null)
                {
                    aErrorMessage = "";
                    return (true);
                }

                // Children are handled first, then attributes, then the element's own count, so an
                // entry's subtree is counted down before the entry itself may be removed. Removing
                // the example merged once takes S from 2 to 1 and then removes it, then removes x,
                // then R, leaving the structure empty again.
                foreach (XmlNode lNode in aSrcElement)
                {
                    switch (lNode.NodeType)
                    {
                        case XmlNodeType.Element:
                            {
                                if (MergeDeleteStructure(ref aStrucXML, lElement, (XmlElement)lNode, ++aDepth, out aErrorMessage) == false)
                                {
                                    return (false);
                                }
                            }
                            break;
                    }
                }

                // An attribute entry is removed when its count drops to exactly zero; an attribute
                // without an entry is skipped.
                foreach (XmlAttribute lAttributeNode in aSrcElement.Attributes)
                {
                    lXPath = "a[@n='" + lAttributeNode.Name + "']";
                    XmlElement lSubElement = (XmlElement)aStrucXML.GetSelectNode(lElement, lXPath);
                    if (lSubElement != null)
                    {
                        int lCount = aStrucXML.GetSelectValueInt(lSubElement, "@c", 0);
                        lCount--;
                        if (lCount == 0)
                        {
                            lElement.RemoveChild(lSubElement);
                        }
                        else
                        {
                            aStrucXML.SetSelectValueString(lSubElement, "@c", lCount.ToString());
                        }
                    }
                }

                {
                    // The entry's own count is handled the same way; removal goes through
                    // aStrucElement, the parent entry passed in by the caller.
                    int lCount = aStrucXML.GetSelectValueInt(lElement, "@c", 0);
                    lCount--;
                    if (lCount == 0)
                    {
                        aStrucElement.RemoveChild(lElement);
                    }
                    else
                    {
                        aStrucXML.SetSelectValueString(lElement, "@c", lCount.ToString());
                    }
                }
            }

            aErrorMessage = "";
            return (true);
        }

        //xml文書の書き出し。aFilePathNameはxml文書を出力するファイル名。
        //
        //マージした状態の文書から一回一回入力するエレメントを設定して保存する
        //戻り値は動作状況を返します
        public static bool SaveXmlFromMergeMediatedFile(ClassXML aStrucXML, String aFilePathName)
        {
            // Builds the output in a fresh instance, so aStrucXML is only read; the element
            // children of its root are the top-level entries.
            ClassXML lResultXML = new ClassXML();
            XmlElement lRoot = aStrucXML.GetRootElement();
            if (lRoot == null) return (false);

            foreach (XmlNode lNode in lRoot.ChildNodes)
            {
                if (lNode.NodeType == XmlNodeType.Element)
                {
                    // Each top-level child is passed with no destination, so an e entry reloads
                    // lResultXML from a single empty element and a later top-level e would start
                    // the result over; MergeAddStructure refuses a second root name at depth zero.
                    SaveXmlFromMergeMediatedFileSub((XmlElement)lNode, ref lResultXML, null);
                }
            }
            // A structure without any e entry produces no root, and then the output file is
            // deleted instead of written. File.Delete does not fail for a file that is already
            // gone, so false comes only from a deletion error. A failure in Save is not caught and
            // throws.
            if (lResultXML.GetRootElement() == null)
            {
                try
                {
                    File.Delete(aFilePathName);
                }
                catch
                {
                    return (false);
                }
            }
            else
            {
                //ルート要素があればファイルに保存する
                lResultXML.Save(aFilePathName);
            }
            return (true);
        }

        /// <summary>
        /// Turns structure entries back into a skeleton. An e entry becomes an element named by its
        /// n, an a entry becomes an empty attribute named by its n on the current element, and
        /// counts are ignored. The structure from the MergeAddStructure example gives &lt;R
        /// x=""&gt;&lt;S /&gt;&lt;/R&gt;.
        /// </summary>
        public static bool SaveXmlFromMergeMediatedFileSub(XmlElement aSrcElement, ref ClassXML aResultXML, XmlElement aDstElement)
        {
            if (aSrcElement.Name.Equals("e"))
            {
                XmlAttribute lAttr = aSrcElement.GetAttributeNode("n");
                XmlElement lAddElement;
                if (aDstElement == null)
                {
                    // With no destination, the e entry becomes the root: the result document is
                    // replaced by "<name />" built from the n value, so that value must be a valid
                    // element name.
                    aResultXML.LoadString("<" + lAttr.Value + " />");
                    lAddElement = aResultXML.GetRootElement();
                }
                else
                {
                    // Nested e entries are appended under the element made for their parent entry
                    // and then recursed into, keeping the structure's order.
                    lAddElement = aResultXML.AppendElementNode(aDstElement, lAttr.Value);
                }

                foreach (XmlNode lNode in aSrcElement.ChildNodes)
                {
                    if ((lNode.NodeType == XmlNodeType.Element))
                    {
                        SaveXmlFromMergeMediatedFileSub((XmlElement)lNode, ref aResultXML, lAddElement);
                    }
                }
            }
            else if (aSrcElement.Name.Equals("a"))
            {
                XmlAttribute lAttr = aSrcElement.GetAttributeNode("n");
                // An a entry needs an element to sit on, so a top-level one returns false; the
                // recursive call above does not look at this result, and children that are neither
                // e nor a are passed over with true.
                if (aDstElement == null) return (false);
                aResultXML.AppendAttributeNode(aDstElement, lAttr.Value, "");
            }
            return (true);
        }
        #endregion
    }
}
