/*
 * Writes a UserSettings object graph to XML through the XmlSerializationWriter base class, one
 * element at a time in a fixed order. Write6_UserSettings is the public entry point: it starts the
 * document and passes the root to Write1_UserSettings. Write1_UserSettings writes the scalar
 * settings as invariant text and hands each toolbar and query entry to Write2_ToolbarDescription
 * and Write4_QueryDescription. Write4_QueryDescription turns the query kind into text through
 * Write5_QueryType. Write3_Object handles values typed only as object: it picks a writer by
 * runtime type and tags the element with xsi:type.
 */
namespace com.sap.bi.et.analyzer.FormulaParser
{
    using System;
using System.Xml;
using System.Xml.Serialization;
using com.sap.bi.et.analyzer.api;

    
    
    public class XmlSerializationWriter1 : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Writes one UserSettings element named n. With needType false, the runtime type must be
        /// exactly UserSettings, so a subclass throws rather than being written without its extra
        /// members. With needType true, an xsi:type attribute records the type instead.
        /// </summary>
        private void Write1_UserSettings(string n, string ns, global::com.sap.bi.et.analyzer.api.UserSettings o, bool needType) {
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(global::com.sap.bi.et.analyzer.api.UserSettings))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o);
            if ((needType == true)) {
                WriteXsiType("UserSettings", "");
            }
            // Value types go through XmlConvert, which gives text that does not depend on culture:
            // true becomes "true" and a DebugLevel of 3 becomes "3", so the output is the same on
            // any locale.
            WriteElementStringRaw("TraceActive", "", System.Xml.XmlConvert.ToString(((bool)o.@TraceActive)));
            WriteElementStringRaw("DebugLevel", "", System.Xml.XmlConvert.ToString(((int)o.@DebugLevel)));
            WriteElementStringRaw("MaximumHistoryEntries", "", System.Xml.XmlConvert.ToString(((int)o.@MaximumHistoryEntries)));
            global::com.sap.bi.et.analyzer.api.ToolbarDescription[] toolbars = o.@ToolBarDescription;
            // A null array leaves out the wrapper element entirely, while an empty array still
            // writes an empty ToolBarDescription element, so the two cases stay distinct in the
            // XML.
            if (toolbars != null) {
                WriteStartElement("ToolBarDescription", "");
                for (int toolbarIndex = 0; toolbarIndex < toolbars.Length; toolbarIndex++) {
                    // Items are passed with needType false, so each must be exactly
                    // ToolbarDescription; a derived item throws inside Write2_ToolbarDescription.
                    Write2_ToolbarDescription("ToolbarDescription", "", toolbars[toolbarIndex], false);
                }
                WriteEndElement();
            }
            global::com.sap.bi.et.analyzer.api.QueryDescription[] queries = o.@QueryDescription;
            // Same null-versus-empty rule as the toolbars: null omits the QueryDescription
            // wrapper, and an empty array writes it with no children.
            if (queries != null) {
                WriteStartElement("QueryDescription", "");
                for (int queryIndex = 0; queryIndex < queries.Length; queryIndex++) {
                    Write4_QueryDescription("QueryDescription", "", queries[queryIndex], false);
                }
                WriteEndElement();
            }
            WriteElementStringRaw("LogOnWithGuiAttached", "", System.Xml.XmlConvert.ToString(((bool)o.@LogOnWithGuiAttached)));
            WriteElementStringRaw("DisplayMessagesAutomatically", "", System.Xml.XmlConvert.ToString(((bool)o.@DisplayMessagesAutomatically)));
            WriteElementStringRaw("LaunchLegacyVersion", "", System.Xml.XmlConvert.ToString(((bool)o.@LaunchLegacyVersion)));
            WriteElementStringRaw("CollectStatisticInformation", "", System.Xml.XmlConvert.ToString(((bool)o.@CollectStatisticInformation)));
            WriteElementStringRaw("DisplaySystemNameInLocalHistory", "", System.Xml.XmlConvert.ToString(((bool)o.@DisplaySystemNameInLocalHistory)));
            WriteElementStringRaw("AllowMultipleThreadProcessing", "", System.Xml.XmlConvert.ToString(((bool)o.@AllowMultipleThreadProcessing)));
            WriteElementStringRaw("CancelPopupDelay", "", System.Xml.XmlConvert.ToString(((int)o.@CancelPopupDelay)));
            WriteElementStringRaw("DoNotAllowTheming", "", System.Xml.XmlConvert.ToString(((bool)o.@DoNotAllowTheming)));
            WriteElementStringRaw("UseXLSFileFormat", "", System.Xml.XmlConvert.ToString(((bool)o.@UseXLSFileFormat)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one toolbar's layout and visibility. The exact-type check and the xsi:type
        /// handling work as in Write1_UserSettings.
        /// </summary>
        private void Write2_ToolbarDescription(string n, string ns, global::com.sap.bi.et.analyzer.api.ToolbarDescription o, bool needType) {
            // A null item writes no element, so it is left out of its list.
            if (o == null) return;
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(global::com.sap.bi.et.analyzer.api.ToolbarDescription))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o);
            if ((needType == true)) {
                WriteXsiType("ToolbarDescription", "");
            }
            WriteElementStringRaw("Left", "", System.Xml.XmlConvert.ToString(((int)o.@Left)));
            WriteElementStringRaw("Top", "", System.Xml.XmlConvert.ToString(((int)o.@Top)));
            WriteElementStringRaw("Rows", "", System.Xml.XmlConvert.ToString(((int)o.@Rows)));
            WriteElementStringRaw("Visibility", "", System.Xml.XmlConvert.ToString(((bool)o.@Visibility)));
            // The name is the only free-text field here, so it uses WriteElementString, which
            // escapes markup characters, rather than the raw form used for the XmlConvert numbers.
            WriteElementString("ToolbarName", "", ((string)o.@ToolbarName));
            WriteElementStringRaw("Position", "", System.Xml.XmlConvert.ToString(((int)o.@Position)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a value whose static type is object. A null value writes an xsi:nil element only
        /// when isNullable is true, and nothing otherwise. Each known runtime type is routed to its
        /// own writer with needType true, so the element carries an xsi:type that names the type.
        /// </summary>
        private void Write3_Object(string n, string ns, object o, bool isNullable, bool needType) {
            if (o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(object))) {
                    if ((t == typeof(global::com.sap.bi.et.analyzer.api.UserSettings))) {
                        Write1_UserSettings(n, ns, ((global::com.sap.bi.et.analyzer.api.UserSettings)o), true);
                        return;
                    }
                    if ((t == typeof(global::com.sap.bi.et.analyzer.api.QueryDescription))) {
                        Write4_QueryDescription(n, ns, ((global::com.sap.bi.et.analyzer.api.QueryDescription)o), true);
                        return;
                    }
                    if ((t == typeof(global::com.sap.bi.et.analyzer.api.ToolbarDescription))) {
                        Write2_ToolbarDescription(n, ns, ((global::com.sap.bi.et.analyzer.api.ToolbarDescription)o), true);
                        return;
                    }
                    // An array becomes a single element typed ArrayOfToolbarDescription whose
                    // children are ToolbarDescription elements; for example, a two-item array
                    // gives one wrapper holding two children.
                    if ((t == typeof(global::com.sap.bi.et.analyzer.api.ToolbarDescription[]))) {
                        Writer.WriteStartElement(n, ns);
                        WriteXsiType("ArrayOfToolbarDescription", "");
                        global::com.sap.bi.et.analyzer.api.ToolbarDescription[] toolbars = ((global::com.sap.bi.et.analyzer.api.ToolbarDescription[])o);
                        if (toolbars != null) {
                            for (int toolbarIndex = 0; toolbarIndex < toolbars.Length; toolbarIndex++) {
                                Write2_ToolbarDescription("ToolbarDescription", "", toolbars[toolbarIndex], false);
                            }
                        }
                        Writer.WriteEndElement();
                        return;
                    }
                    // An enum value is written as its member name, so QueryType.View becomes the
                    // element text View.
                    if ((t == typeof(global::com.sap.bi.et.analyzer.api.QueryType))) {
                        Writer.WriteStartElement(n, ns);
                        WriteXsiType("QueryType", "");
                        Writer.WriteString(Write5_QueryType(((global::com.sap.bi.et.analyzer.api.QueryType)o)));
                        Writer.WriteEndElement();
                        return;
                    }
                    // Handled like the toolbar array: one ArrayOfQueryDescription element with a
                    // QueryDescription child per non-null item.
                    if ((t == typeof(global::com.sap.bi.et.analyzer.api.QueryDescription[]))) {
                        Writer.WriteStartElement(n, ns);
                        WriteXsiType("ArrayOfQueryDescription", "");
                        global::com.sap.bi.et.analyzer.api.QueryDescription[] queries = ((global::com.sap.bi.et.analyzer.api.QueryDescription[])o);
                        if (queries != null) {
                            for (int queryIndex = 0; queryIndex < queries.Length; queryIndex++) {
                                Write4_QueryDescription("QueryDescription", "", queries[queryIndex], false);
                            }
                        }
                        Writer.WriteEndElement();
                        return;
                    }
                    // Any other runtime type that is not plain object is left to the base class's
                    // primitive writer, which also adds the type attribute.
                    WriteTypedPrimitive(n, ns, o, true);
                    return;
                }
            }
            // Reached for a plain object instance, or whenever needType is true; only an empty
            // element is written.
            WriteStartElement(n, ns, o);
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one query entry: the query kind first, then its identifying strings, each escaped
        /// by WriteElementString.
        /// </summary>
        private void Write4_QueryDescription(string n, string ns, global::com.sap.bi.et.analyzer.api.QueryDescription o, bool needType) {
            // A null item writes no element, so it is left out of its list.
            if (o == null) return;
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(global::com.sap.bi.et.analyzer.api.QueryDescription))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o);
            if ((needType == true)) {
                WriteXsiType("QueryDescription", "");
            }
            // An undefined QueryType throws here, after the start tag has already been written, so
            // the output is left with an unclosed QueryDescription element.
            WriteElementString("QueryType", "", Write5_QueryType(((global::com.sap.bi.et.analyzer.api.QueryType)o.@QueryType)));
            WriteElementString("CompId", "", ((string)o.@CompId));
            WriteElementString("InfoCube", "", ((string)o.@InfoCube));
            WriteElementString("Text", "", ((string)o.@Text));
            WriteElementString("ViewName", "", ((string)o.@ViewName));
            WriteElementString("WorkbookId", "", ((string)o.@WorkbookId));
            WriteElementString("GenUniId", "", ((string)o.@GenUniId));
            WriteElementString("SystemID", "", ((string)o.@SystemID));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps a QueryType to its XML name. A value outside the four named members, for example
        /// (QueryType)7, fails the save, since Read5_QueryType could not read it back.
        /// </summary>
        private string Write5_QueryType(global::com.sap.bi.et.analyzer.api.QueryType v) {
            switch (v) {
                case global::com.sap.bi.et.analyzer.api.QueryType.InfoProvider: return "InfoProvider";
                case global::com.sap.bi.et.analyzer.api.QueryType.Query: return "Query";
                case global::com.sap.bi.et.analyzer.api.QueryType.View: return "View";
                case global::com.sap.bi.et.analyzer.api.QueryType.Workbook: return "Workbook";
                default: throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), typeof(global::com.sap.bi.et.analyzer.api.QueryType).FullName);
            }
        }
        
        /// <summary>
        /// The base class declares this member abstract. Nothing is registered here, because each
        /// type is written by its own method above.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Public entry point that takes the settings as object. A null argument still produces a
        /// well-formed document holding one empty UserSettings element. A non-null argument of
        /// another type fails the cast below with InvalidCastException.
        /// </summary>
        public void Write6_UserSettings(object o) {
            WriteStartDocument();
            if (o == null) {
                WriteEmptyTag("UserSettings", "");
                return;
            }
            TopLevelElement();
            // The root is written with needType false, so it carries no xsi:type and must be
            // exactly UserSettings.
            Write1_UserSettings("UserSettings", "", ((global::com.sap.bi.et.analyzer.api.UserSettings)o), false);
        }
    }
}
