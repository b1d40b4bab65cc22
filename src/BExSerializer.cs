/*
 * Turns a UserSettings XML document into a filled-in UserSettings object, including its lists of
 * toolbar and query descriptions, and routes serialization to a matching writer.
 * BExUserSettingsSerializer plugs XmlSerializationReader1 into XmlSerializer, so Deserialize runs
 * Read7_UserSettings, which checks the root element and hands off to Read1_UserSettings. That
 * method reads scalar children directly and calls Read2_ToolbarDescription and
 * Read4_QueryDescription for each list item, with Read5_QueryType turning text into enum values.
 * Every name comparison uses the id fields, which InitIDs fills from the reader's name table
 * before any Read method runs.
 */
namespace com.sap.bi.et.analyzer.FormulaParser
{
    using System;
    using System.Collections;
    using System.Xml.Serialization;
    #pragma warning disable 1591


    /// <summary>
    /// Subclass of XmlSerializer whose overrides replace reflection-based reading and writing with
    /// the reader and writer classes named in CreateReader and CreateWriter.
    /// </summary>
    public class BExUserSettingsSerializer : System.Xml.Serialization.XmlSerializer {
        
        /// <summary>
        /// No type is handed to the base constructor; all reading and writing logic comes from the
        /// overrides below.
        /// </summary>
        public BExUserSettingsSerializer() {
        }

        /// <summary>
        /// A new reader per call keeps the id fields and reading state of one deserialization
        /// separate from any other.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReader1();
        }

        /// <summary>
        /// Serialize relies on receiving exactly this writer type, since it casts to it.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new XmlSerializationWriter1();
        }

        /// <summary>
        /// Answers whether the reader stands on a UserSettings start element in the empty
        /// namespace, the one root element that Read7_UserSettings accepts.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement("UserSettings", "");
        }

        /// <summary>
        /// The cast holds because the writer passed here comes from CreateWriter; a writer of any
        /// other type would make the cast throw InvalidCastException.
        /// </summary>
        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((XmlSerializationWriter1)writer).Write6_UserSettings(objectToSerialize);
        }

        /// <summary>
        /// Same pairing as Serialize: the reader comes from CreateReader, and the result is a
        /// UserSettings instance, or null when no element is found at the content position.
        /// </summary>
        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReader1)reader).Read7_UserSettings();
        }
    }

    /// <summary>
    /// Reads the UserSettings element tree into objects. Each ReadN method is entered with the
    /// reader on a start element and returns with the reader just past that element's end tag,
    /// which lets the caller's loop go on with MoveToContent.
    /// </summary>
    public class XmlSerializationReader1 : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Names used to match element names and xsi:type values. All are set in InitIDs, and until
        /// then they are null, so no element would match.
        /// </summary>
        string id1_UserSettings;
        /// <summary>
        /// Holds the empty namespace, so every element and type name in this format must be
        /// unqualified; an element with the right local name in any other namespace takes the
        /// unknown-node path.
        /// </summary>
        string id2_Namespace;
        string id3_TraceActive;
        string id4_DebugLevel;
        string id5_MaximumHistoryEntries;
        string id6_ToolBarDescription;
        string id7_ToolbarDescription;
        string id8_QueryDescription;
        string id9_LogOnWithGuiAttached;
        string id10_DisplayMessagesAutomatically;
        string id11_LaunchLegacyVersion;
        string id12_CollectStatisticInformation;
        string id13_DisplaySystemNameInLocalHistory;
        string id14_AllowMultipleThreadProcessing;
        string id15_CancelPopupDelay;
        string id16_DoNotAllowTheming;
        string id17_Left;
        string id18_Top;
        string id19_Rows;
        string id20_Visibility;
        string id21_ToolbarName;
        string id22_Position;
        string id23_ArrayOfToolbarDescription;
        string id24_QueryType;
        string id25_ArrayOfQueryDescription;
        string id26_CompId;
        string id27_InfoCube;
        string id28_Text;
        string id29_ViewName;
        string id30_WorkbookId;
        string id31_GenUniId;
        string id32_SystemID;
        string id33_UseXLSFileFormat;
        
        /// <summary>
        /// Entry point reached from Deserialize.
        /// </summary>
        public object Read7_UserSettings() {
            object o = null;
            // MoveToContent skips the XML declaration, comments, processing instructions and
            // whitespace, so the check below sees the first real node.
            Reader.MoveToContent();
            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                // Only a UserSettings root in no namespace is accepted; any other root element
                // raises an exception instead of being skipped, so a wrong document fails at once.
                if (((Reader.LocalName == id1_UserSettings) 
                            && (Reader.NamespaceURI == id2_Namespace))) {
                    o = Read1_UserSettings(true);
                }
                else {
                    throw CreateUnknownNodeException();
                }
            }
            else {
                // A non-element here, such as the end of an empty document, is reported as
                // unknown, and the method returns null.
                UnknownNode(null);
            }
            return o;
        }
        
        /// <summary>
        /// Builds one UserSettings from the current element, whose children may come in any order.
        /// Each scalar setting is stored at most once: a repeated scalar element no longer matches
        /// its branch and falls through to UnknownNode. The two list elements have no such guard,
        /// so a second ToolBarDescription or QueryDescription element replaces the array read from
        /// the first.
        /// </summary>
        com.sap.bi.et.analyzer.api.UserSettings Read1_UserSettings(bool checkType) {
            // checkType is true when called from Read7_UserSettings and false from Read3_Object,
            // which has already matched the xsi:type itself.
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType) {
                // A missing xsi:type is accepted; a present one must name UserSettings in the
                // empty namespace, otherwise an exception is thrown.
                if (((xsiType != null) 
                            && ((((xsiType.Name == id1_UserSettings) 
                            && (xsiType.Namespace == id2_Namespace)) 
                            == false)))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            com.sap.bi.et.analyzer.api.UserSettings o;
            try {
                // Activator.CreateInstance needs a parameterless constructor; its absence or a
                // security refusal is rethrown as the serializer's own exception naming the type.
                // Properties absent from the XML keep whatever values that constructor gives them.
                o = (com.sap.bi.et.analyzer.api.UserSettings)System.Activator.CreateInstance(typeof(com.sap.bi.et.analyzer.api.UserSettings));
            }
            catch (System.MissingMethodException) {
                throw CreateInaccessibleConstructorException("UserSettings");
            }
            catch (System.Security.SecurityException) {
                throw CreateCtorHasSecurityException("UserSettings");
            }
            // Records which scalar fields have been read, keyed by a fixed number per field: 0 to
            // 13, skipping 3 and 4, which sit where the two unguarded list elements fall in the
            // order.
            System.Collections.Hashtable paramsRead = new System.Collections.Hashtable();
            // No setting is read from attributes; every attribute that is not a namespace
            // declaration is handed to UnknownNode.
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(o);
                }
            }
            // Moves the reader from the last attribute back to the element node, so IsEmptyElement
            // and ReadStartElement act on the element itself.
            Reader.MoveToElement();
            // A self-closing <UserSettings/> yields an object holding only its constructor
            // defaults; Skip moves past it so the caller sees the next node.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            // Loops over children until the closing tag. MoveToContent at the bottom of each pass
            // skips whitespace and comments, so each check sees an element or the end tag.
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // The key test comes first, so once TraceActive has been stored, a second
                    // TraceActive element misses every branch and ends at UnknownNode.
                    if (((!paramsRead.Contains(0) 
                                && (Reader.LocalName == id3_TraceActive)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        // XmlConvert.ToBoolean accepts true, false, 1 and 0, with surrounding
                        // whitespace allowed, and throws FormatException for anything else, such
                        // as "yes". ReadElementString also moves past the end tag.
                        o.TraceActive = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(0, true);
                    }
                    else if (((!paramsRead.Contains(1) 
                                && (Reader.LocalName == id4_DebugLevel)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        // XmlConvert.ToInt32 throws for non-numeric text and for values outside
                        // Int32: "2147483647" is read, while "2147483648" overflows.
                        o.DebugLevel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead.Add(1, true);
                    }
                    else if (((!paramsRead.Contains(2) 
                                && (Reader.LocalName == id5_MaximumHistoryEntries)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.MaximumHistoryEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead.Add(2, true);
                    }
                    else if (((Reader.LocalName == id6_ToolBarDescription) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        // ReadNull is true for an element marked xsi:nil="true" and consumes it,
                        // leaving ToolBarDescription unchanged rather than setting an empty array.
                        if (!ReadNull()) {
                            com.sap.bi.et.analyzer.api.ToolbarDescription[] toolbars = null;
                            int toolbarCount = 0;
                            // Only a non-empty element has children and a matching end tag to
                            // read; an empty one is skipped below.
                            if ((Reader.IsEmptyElement == false)) {
                                Reader.ReadStartElement();
                                Reader.MoveToContent();
                                while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                        // Items inside the list are named ToolbarDescription with
                                        // a lower-case b, while the outer element is
                                        // ToolBarDescription with an upper-case B; the two names
                                        // are matched at different depths.
                                        if (((Reader.LocalName == id7_ToolbarDescription) 
                                                    && (Reader.NamespaceURI == id2_Namespace))) {
                                            // EnsureArrayIndex returns the same buffer while
                                            // toolbarCount is within its length and a larger copy
                                            // once it is not, so toolbars[toolbarCount] is always
                                            // a valid slot.
                                            toolbars = ((com.sap.bi.et.analyzer.api.ToolbarDescription[])(EnsureArrayIndex(toolbars, toolbarCount, typeof(com.sap.bi.et.analyzer.api.ToolbarDescription))));
                                            toolbars[toolbarCount++] = Read2_ToolbarDescription(true);
                                        }
                                        else {
                                            UnknownNode(null);
                                        }
                                    }
                                    else {
                                        UnknownNode(null);
                                    }
                                    Reader.MoveToContent();
                                }
                                // Consumes the list's end tag, so the outer loop resumes on the
                                // following sibling.
                                ReadEndElement();
                            }
                            else {
                                Reader.Skip();
                            }
                            // This trims the buffer to exactly toolbarCount items. For example, three
                            // toolbars read into a buffer of length 16 give an array of length 3.
                            // An empty list element leaves the count at 0.
                            o.ToolBarDescription = ((com.sap.bi.et.analyzer.api.ToolbarDescription[])(ShrinkArray(toolbars, toolbarCount, typeof(com.sap.bi.et.analyzer.api.ToolbarDescription), false)));
                        }
                    }
                    else if (((Reader.LocalName == id8_QueryDescription) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        if (!ReadNull()) {
                            com.sap.bi.et.analyzer.api.QueryDescription[] queries = null;
                            int queryCount = 0;
                            if ((Reader.IsEmptyElement == false)) {
                                Reader.ReadStartElement();
                                Reader.MoveToContent();
                                while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                        if (((Reader.LocalName == id8_QueryDescription) 
                                                    && (Reader.NamespaceURI == id2_Namespace))) {
                                            queries = ((com.sap.bi.et.analyzer.api.QueryDescription[])(EnsureArrayIndex(queries, queryCount, typeof(com.sap.bi.et.analyzer.api.QueryDescription))));
                                            queries[queryCount++] = Read4_QueryDescription(true);
                                        }
                                        else {
                                            UnknownNode(null);
                                        }
                                    }
                                    else {
                                        UnknownNode(null);
                                    }
                                    Reader.MoveToContent();
                                }
                                ReadEndElement();
                            }
                            else {
                                Reader.Skip();
                            }
                            // With isNullable false, ShrinkArray gives a zero-length array when no
                            // item was read, so an empty <QueryDescription/> sets a non-null empty
                            // array.
                            o.QueryDescription = ((com.sap.bi.et.analyzer.api.QueryDescription[])(ShrinkArray(queries, queryCount, typeof(com.sap.bi.et.analyzer.api.QueryDescription), false)));
                        }
                    }
                    else if (((!paramsRead.Contains(5) 
                                && (Reader.LocalName == id9_LogOnWithGuiAttached)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.LogOnWithGuiAttached = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(5, true);
                    }
                    else if (((!paramsRead.Contains(6) 
                                && (Reader.LocalName == id10_DisplayMessagesAutomatically)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.DisplayMessagesAutomatically = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(6, true);
                    }
                    else if (((!paramsRead.Contains(7) 
                                && (Reader.LocalName == id11_LaunchLegacyVersion)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.LaunchLegacyVersion = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(7, true);
                    }
                    else if (((!paramsRead.Contains(8) 
                                && (Reader.LocalName == id12_CollectStatisticInformation)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.CollectStatisticInformation = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(8, true);
                    }
                    else if (((!paramsRead.Contains(9) 
                                && (Reader.LocalName == id13_DisplaySystemNameInLocalHistory)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.DisplaySystemNameInLocalHistory = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(9, true);
                    }
                    else if (((!paramsRead.Contains(10) 
                                && (Reader.LocalName == id14_AllowMultipleThreadProcessing)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.AllowMultipleThreadProcessing = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(10, true);
                    }
                    else if (((!paramsRead.Contains(11) 
                                && (Reader.LocalName == id15_CancelPopupDelay)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        // CancelPopupDelay is parsed like the other integers; no range is enforced
                        // here, so a negative value is stored as given.
                        o.CancelPopupDelay = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead.Add(11, true);
                    }
                    else if (((!paramsRead.Contains(12) 
                                && (Reader.LocalName == id16_DoNotAllowTheming)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.DoNotAllowTheming = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(12, true);
                    }
                    else if (( !paramsRead.Contains(13) && Reader.LocalName == id33_UseXLSFileFormat ) && Reader.NamespaceURI == id2_Namespace) {
                        o.UseXLSFileFormat = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(13, true);
                    }
                    else {
                        // Any other child element, including a repeat of an already-read scalar,
                        // goes to UnknownNode, which moves the reader past it so the loop can
                        // continue.
                        UnknownNode(o);
                    }
                }
                else {
                    // Text and other non-element content between children is handled the same way.
                    UnknownNode(o);
                }
                Reader.MoveToContent();
            }
            // Consumes </UserSettings>, leaving the reader after the element, as
            // Read7_UserSettings expects.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one ToolbarDescription with the same steps as Read1_UserSettings: xsi:type check,
        /// constructor, attribute scan, then six child elements, each taken at most once under keys
        /// 0 to 5.
        /// </summary>
        com.sap.bi.et.analyzer.api.ToolbarDescription Read2_ToolbarDescription(bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType) {
                if (((xsiType != null) 
                            && ((((xsiType.Name == id7_ToolbarDescription) 
                            && (xsiType.Namespace == id2_Namespace)) 
                            == false)))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            com.sap.bi.et.analyzer.api.ToolbarDescription o;
            try {
                o = (com.sap.bi.et.analyzer.api.ToolbarDescription)System.Activator.CreateInstance(typeof(com.sap.bi.et.analyzer.api.ToolbarDescription));
            }
            catch (System.MissingMethodException) {
                throw CreateInaccessibleConstructorException("ToolbarDescription");
            }
            catch (System.Security.SecurityException) {
                throw CreateCtorHasSecurityException("ToolbarDescription");
            }
            System.Collections.Hashtable paramsRead = new System.Collections.Hashtable();
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead.Contains(0) 
                                && (Reader.LocalName == id17_Left)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        // Left, Top, Rows and Position are Int32 values and Visibility is a
                        // Boolean, all parsed with XmlConvert, so malformed text throws.
                        o.Left = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead.Add(0, true);
                    }
                    else if (((!paramsRead.Contains(1) 
                                && (Reader.LocalName == id18_Top)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.Top = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead.Add(1, true);
                    }
                    else if (((!paramsRead.Contains(2) 
                                && (Reader.LocalName == id19_Rows)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.Rows = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead.Add(2, true);
                    }
                    else if (((!paramsRead.Contains(3) 
                                && (Reader.LocalName == id20_Visibility)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.Visibility = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead.Add(3, true);
                    }
                    else if (((!paramsRead.Contains(4) 
                                && (Reader.LocalName == id21_ToolbarName)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        // ToolbarName is taken as raw element text; an empty <ToolbarName/> gives
                        // the empty string, not null.
                        o.ToolbarName = Reader.ReadElementString();
                        paramsRead.Add(4, true);
                    }
                    else if (((!paramsRead.Contains(5) 
                                && (Reader.LocalName == id22_Position)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.Position = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead.Add(5, true);
                    }
                    else {
                        // Unknown or repeated children are passed to UnknownNode, as in
                        // Read1_UserSettings.
                        UnknownNode(o);
                    }
                }
                else {
                    UnknownNode(o);
                }
                Reader.MoveToContent();
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads an element whose type is given only by xsi:type and dispatches to the matching
        /// reader. UserSettings, QueryDescription, ToolbarDescription, both array types and
        /// QueryType are handled here; any other type name goes to ReadTypedPrimitive.
        /// </summary>
        object Read3_Object(bool isNullable, bool checkType) {
            // When isNullable is true, an xsi:nil element is consumed and null is returned before
            // any type lookup.
            if (isNullable && ReadNull()) return null;
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            // With no xsi:type and checkType true, the element is read as xsd:anyType; only with
            // checkType false does control fall through to the generic reading after the chain.
            if (xsiType == null) {
                if (checkType) return ReadTypedPrimitive(new System.Xml.XmlQualifiedName("anyType", "http://www.w3.org/2001/XMLSchema"));
            }
            else if (((xsiType.Name == id1_UserSettings) 
                        && (xsiType.Namespace == id2_Namespace))) {
                // Passes false because the xsi:type has just been matched here.
                return Read1_UserSettings(false);
            }
            else if (((xsiType.Name == id8_QueryDescription) 
                        && (xsiType.Namespace == id2_Namespace))) {
                return Read4_QueryDescription(false);
            }
            else if (((xsiType.Name == id7_ToolbarDescription) 
                        && (xsiType.Namespace == id2_Namespace))) {
                return Read2_ToolbarDescription(false);
            }
            else if (((xsiType.Name == id23_ArrayOfToolbarDescription) 
                        && (xsiType.Namespace == id2_Namespace))) {
                com.sap.bi.et.analyzer.api.ToolbarDescription[] o = null;
                // Same list reading as in Read1_UserSettings, but the array is returned instead of
                // assigned: an xsi:nil element returns null, while an empty element returns a
                // zero-length array.
                if (!ReadNull()) {
                    com.sap.bi.et.analyzer.api.ToolbarDescription[] toolbars = null;
                    int toolbarCount = 0;
                    if ((Reader.IsEmptyElement == false)) {
                        Reader.ReadStartElement();
                        Reader.MoveToContent();
                        while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                if (((Reader.LocalName == id7_ToolbarDescription) 
                                            && (Reader.NamespaceURI == id2_Namespace))) {
                                    toolbars = ((com.sap.bi.et.analyzer.api.ToolbarDescription[])(EnsureArrayIndex(toolbars, toolbarCount, typeof(com.sap.bi.et.analyzer.api.ToolbarDescription))));
                                    toolbars[toolbarCount++] = Read2_ToolbarDescription(true);
                                }
                                else {
                                    UnknownNode(null);
                                }
                            }
                            else {
                                UnknownNode(null);
                            }
                            Reader.MoveToContent();
                        }
                        ReadEndElement();
                    }
                    else {
                        Reader.Skip();
                    }
                    o = ((com.sap.bi.et.analyzer.api.ToolbarDescription[])(ShrinkArray(toolbars, toolbarCount, typeof(com.sap.bi.et.analyzer.api.ToolbarDescription), false)));
                }
                return o;
            }
            else if (((xsiType.Name == id24_QueryType) 
                        && (xsiType.Namespace == id2_Namespace))) {
                // A QueryType element holds only text: the start tag is consumed, the text is
                // mapped by Read5_QueryType and the end tag is consumed, so an unlisted name such
                // as "Cube" throws.
                Reader.ReadStartElement();
                object o = Read5_QueryType(Reader.ReadString());
                ReadEndElement();
                return o;
            }
            else if (((xsiType.Name == id25_ArrayOfQueryDescription) 
                        && (xsiType.Namespace == id2_Namespace))) {
                com.sap.bi.et.analyzer.api.QueryDescription[] o = null;
                if (!ReadNull()) {
                    com.sap.bi.et.analyzer.api.QueryDescription[] queries = null;
                    int queryCount = 0;
                    if ((Reader.IsEmptyElement == false)) {
                        Reader.ReadStartElement();
                        Reader.MoveToContent();
                        while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                if (((Reader.LocalName == id8_QueryDescription) 
                                            && (Reader.NamespaceURI == id2_Namespace))) {
                                    queries = ((com.sap.bi.et.analyzer.api.QueryDescription[])(EnsureArrayIndex(queries, queryCount, typeof(com.sap.bi.et.analyzer.api.QueryDescription))));
                                    queries[queryCount++] = Read4_QueryDescription(true);
                                }
                                else {
                                    UnknownNode(null);
                                }
                            }
                            else {
                                UnknownNode(null);
                            }
                            Reader.MoveToContent();
                        }
                        ReadEndElement();
                    }
                    else {
                        Reader.Skip();
                    }
                    o = ((com.sap.bi.et.analyzer.api.QueryDescription[])(ShrinkArray(queries, queryCount, typeof(com.sap.bi.et.analyzer.api.QueryDescription), false)));
                }
                return o;
            }
            else {
                // Any other xsi:type, such as a built-in schema type, is read as a primitive by
                // the base class.
                return ReadTypedPrimitive(xsiType);
            }
            // Reached only when xsi:type is absent and checkType is false. A plain object is
            // created, and every attribute and child is passed to UnknownNode, so the result
            // carries no data.
            object obj = new object();
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(obj);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return obj;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(obj);
                }
                else {
                    UnknownNode(obj);
                }
                Reader.MoveToContent();
            }
            ReadEndElement();
            return obj;
        }
        
        /// <summary>
        /// Builds one QueryDescription with the same steps, for eight children keyed 0 to 7; all
        /// except QueryType are plain strings.
        /// </summary>
        com.sap.bi.et.analyzer.api.QueryDescription Read4_QueryDescription(bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType) {
                if (((xsiType != null) 
                            && ((((xsiType.Name == id8_QueryDescription) 
                            && (xsiType.Namespace == id2_Namespace)) 
                            == false)))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            com.sap.bi.et.analyzer.api.QueryDescription o;
            try {
                o = (com.sap.bi.et.analyzer.api.QueryDescription)System.Activator.CreateInstance(typeof(com.sap.bi.et.analyzer.api.QueryDescription));
            }
            catch (System.MissingMethodException) {
                throw CreateInaccessibleConstructorException("QueryDescription");
            }
            catch (System.Security.SecurityException) {
                throw CreateCtorHasSecurityException("QueryDescription");
            }
            System.Collections.Hashtable paramsRead = new System.Collections.Hashtable();
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            while ((Reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead.Contains(0) 
                                && (Reader.LocalName == id24_QueryType)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        // QueryType goes through Read5_QueryType, so its text must match one of
                        // the four enum names exactly, including case.
                        o.QueryType = Read5_QueryType(Reader.ReadElementString());
                        paramsRead.Add(0, true);
                    }
                    else if (((!paramsRead.Contains(1) 
                                && (Reader.LocalName == id26_CompId)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        // CompId and the string fields after it keep the element text as given,
                        // with no trimming or checks.
                        o.CompId = Reader.ReadElementString();
                        paramsRead.Add(1, true);
                    }
                    else if (((!paramsRead.Contains(2) 
                                && (Reader.LocalName == id27_InfoCube)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.InfoCube = Reader.ReadElementString();
                        paramsRead.Add(2, true);
                    }
                    else if (((!paramsRead.Contains(3) 
                                && (Reader.LocalName == id28_Text)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.Text = Reader.ReadElementString();
                        paramsRead.Add(3, true);
                    }
                    else if (((!paramsRead.Contains(4) 
                                && (Reader.LocalName == id29_ViewName)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.ViewName = Reader.ReadElementString();
                        paramsRead.Add(4, true);
                    }
                    else if (((!paramsRead.Contains(5) 
                                && (Reader.LocalName == id30_WorkbookId)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.WorkbookId = Reader.ReadElementString();
                        paramsRead.Add(5, true);
                    }
                    else if (((!paramsRead.Contains(6) 
                                && (Reader.LocalName == id31_GenUniId)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.GenUniId = Reader.ReadElementString();
                        paramsRead.Add(6, true);
                    }
                    else if (((!paramsRead.Contains(7) 
                                && (Reader.LocalName == id32_SystemID)) 
                                && (Reader.NamespaceURI == id2_Namespace))) {
                        o.SystemID = Reader.ReadElementString();
                        paramsRead.Add(7, true);
                    }
                    else {
                        UnknownNode(o);
                    }
                }
                else {
                    UnknownNode(o);
                }
                Reader.MoveToContent();
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps element text to a QueryType value by exact, case-sensitive comparison. For example,
        /// "View" gives QueryType.View, while "view" or " View" with a leading space falls to the
        /// default.
        /// </summary>
        com.sap.bi.et.analyzer.api.QueryType Read5_QueryType(string s) {
            switch (s) {
                case "InfoProvider": return com.sap.bi.et.analyzer.api.QueryType.InfoProvider;
                case "Query": return com.sap.bi.et.analyzer.api.QueryType.Query;
                case "View": return com.sap.bi.et.analyzer.api.QueryType.View;
                case "Workbook": return com.sap.bi.et.analyzer.api.QueryType.Workbook;
                // Any other text, the empty string included, throws the serializer's
                // unknown-constant exception naming QueryType.
                default: throw CreateUnknownConstantException(s, typeof(com.sap.bi.et.analyzer.api.QueryType));
            }
        }
        
        /// <summary>
        /// Left empty: this reader registers no read callbacks.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Called by the base class while the reader is set up, before any ReadN method runs; it
        /// fills every id field.
        /// </summary>
        protected override void InitIDs() {
            // NameTable.Add returns the table's shared instance of each string, the same instance
            // the reader reports for matching LocalName and NamespaceURI values.
            id1_UserSettings = Reader.NameTable.Add("UserSettings");
            // The empty string registered here is the namespace that every element and xsi:type
            // name must carry.
            id2_Namespace = Reader.NameTable.Add("");
            id3_TraceActive = Reader.NameTable.Add("TraceActive");
            id4_DebugLevel = Reader.NameTable.Add("DebugLevel");
            id5_MaximumHistoryEntries = Reader.NameTable.Add("MaximumHistoryEntries");
            id6_ToolBarDescription = Reader.NameTable.Add("ToolBarDescription");
            id7_ToolbarDescription = Reader.NameTable.Add("ToolbarDescription");
            id8_QueryDescription = Reader.NameTable.Add("QueryDescription");
            id9_LogOnWithGuiAttached = Reader.NameTable.Add("LogOnWithGuiAttached");
            id10_DisplayMessagesAutomatically = Reader.NameTable.Add("DisplayMessagesAutomatically");
            id11_LaunchLegacyVersion = Reader.NameTable.Add("LaunchLegacyVersion");
            id12_CollectStatisticInformation = Reader.NameTable.Add("CollectStatisticInformation");
            id13_DisplaySystemNameInLocalHistory = Reader.NameTable.Add("DisplaySystemNameInLocalHistory");
            id14_AllowMultipleThreadProcessing = Reader.NameTable.Add("AllowMultipleThreadProcessing");
            id15_CancelPopupDelay = Reader.NameTable.Add("CancelPopupDelay");
            id16_DoNotAllowTheming = Reader.NameTable.Add("DoNotAllowTheming");
            id17_Left = Reader.NameTable.Add("Left");
            id18_Top = Reader.NameTable.Add("Top");
            id19_Rows = Reader.NameTable.Add("Rows");
            id20_Visibility = Reader.NameTable.Add("Visibility");
            id21_ToolbarName = Reader.NameTable.Add("ToolbarName");
            id22_Position = Reader.NameTable.Add("Position");
            // id23_ArrayOfToolbarDescription and id25_ArrayOfQueryDescription are matched only in
            // Read3_Object, against xsi:type values.
            id23_ArrayOfToolbarDescription = Reader.NameTable.Add("ArrayOfToolbarDescription");
            id24_QueryType = Reader.NameTable.Add("QueryType");
            id25_ArrayOfQueryDescription = Reader.NameTable.Add("ArrayOfQueryDescription");
            id26_CompId = Reader.NameTable.Add("CompId");
            id27_InfoCube = Reader.NameTable.Add("InfoCube");
            id28_Text = Reader.NameTable.Add("Text");
            id29_ViewName = Reader.NameTable.Add("ViewName");
            id30_WorkbookId = Reader.NameTable.Add("WorkbookId");
            id31_GenUniId = Reader.NameTable.Add("GenUniId");
            id32_SystemID = Reader.NameTable.Add("SystemID");
            id33_UseXLSFileFormat = Reader.NameTable.Add("UseXLSFileFormat");
        }
    }
    #pragma warning restore 1591
}
