/*
 * Reads ribbon settings from XML: a root ribbon setting holds a minimized flag, a
 * quick-access-toolbar setting and a list of tabs, each tab holds groups, the toolbar holds items,
 * and tabs and groups each carry a floating rectangle. The public Read12 to Read17 methods check
 * the current element's name and namespace, then hand off to a private reader for that type. Each
 * private reader walks the attributes, then the child elements, and calls further readers for
 * nested objects, lists, enum text and drawing structs. Every name check compares references
 * against strings that InitIDs interned into the reader's name table, so InitIDs must have run on
 * that same table before any read. All readers share the one Reader cursor, and each leaves it
 * just past the element it consumed.
 */
namespace RibbonSettings.Serialization {

    /// <summary>
    /// Extends the framework's XmlSerializationReader, which supplies Reader, ReadNull, GetXsiType,
    /// UnknownNode, CheckReaderCount and the exception helpers used throughout; the element name
    /// strings themselves come from XmlNames.XmlNameStrings.
    /// </summary>
    public class RibbonSettingsReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Each id field holds the name-table instance of one element name or of the namespace.
        /// XmlReader returns atomized strings from that same table, so a match is a cheap reference
        /// comparison rather than a character-by-character one.
        /// </summary>
        private string id1_QATSetting;
        
        private string id2_nItem;
        
        private string id4_Visible;
        
        private string id5_RibbonElementSetting;
        
        private string id6_FloatBounds;
        
        private string id7_Position;
        
        private string id9_RibbonItemSetting;
        
        private string id13_Name;
        
        private string id14_IsFloating;
        
        private string id16_Width;
        
        private string id18_X;
        
        private string id19_Y;
        
        private string id21_VisibleOnQAT;
        
        private string id22_Minimized;
        
        private string id23_RibbonGroupSetting;
        
        private string id24_RibbonTabSetting;
        
        private string id26_Height;
        
        private string id27_Location;
        
        private string id28_Point;
        
        private string id29_Rectangle;
        
        private string id30_Size;
        
        private string id31_RibbonSetting;
        
        private string id32_Tabs;
        
        private string id33_Groups;
        
        private string id35_QAT;
        
        /// <summary>
        /// The single namespace that every element and every xsi:type in this reader must carry; an
        /// element with the right local name in any other namespace is treated as unknown.
        /// </summary>
        private string id37_Namespace;
        
        /// <summary>
        /// No callbacks are registered here; the base class still requires the override.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// NameTable.Add returns the instance already stored when an equal string was added before,
        /// so each field ends up identical to the string Reader reports for LocalName or
        /// NamespaceURI. The order of the adds does not affect the result.
        /// </summary>
        protected override void InitIDs() {
            this.id32_Tabs = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry29());
            this.id21_VisibleOnQAT = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry17());
            this.id26_Height = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry25());
            this.id23_RibbonGroupSetting = Reader.NameTable.Add(XmlNames.XmlNameStrings.RibbonGroupSettingElementName());
            this.id29_Rectangle = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry19());
            this.id31_RibbonSetting = Reader.NameTable.Add(XmlNames.XmlNameStrings.RibbonSettingElementName());
            this.id18_X = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry22());
            this.id19_Y = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry23());
            this.id16_Width = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry24());
            this.id4_Visible = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry07());
            this.id2_nItem = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry10());
            this.id9_RibbonItemSetting = Reader.NameTable.Add(XmlNames.XmlNameStrings.RibbonItemSettingElementName());
            this.id5_RibbonElementSetting = Reader.NameTable.Add(XmlNames.XmlNameStrings.RibbonElementSettingElementName());
            // The namespace is interned as well, because NamespaceURI is also compared by
            // reference in every check below.
            this.id37_Namespace = Reader.NameTable.Add(XmlNames.XmlNameStrings.DefaultNamespace());
            this.id27_Location = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry20());
            this.id22_Minimized = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry27());
            this.id33_Groups = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry16());
            this.id7_Position = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry09());
            this.id6_FloatBounds = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry18());
            this.id13_Name = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry08());
            this.id35_QAT = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry28());
            this.id28_Point = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry26());
            this.id30_Size = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry21());
            this.id14_IsFloating = Reader.NameTable.Add(XmlNames.XmlNameStrings.XmlNameEntry15());
            this.id24_RibbonTabSetting = Reader.NameTable.Add(XmlNames.XmlNameStrings.RibbonTabSettingElementName());
            this.id1_QATSetting = Reader.NameTable.Add(XmlNames.XmlNameStrings.QatSettingElementName());
        }
        
        /// <summary>
        /// Entry point for a document whose root is the base element setting. A root element with
        /// the wrong name or namespace throws. If no element is found at all, the node goes to
        /// UnknownNode with the expected-name string, and the method returns null.
        /// </summary>
        public object Read12_RibbonElementSetting() {
            object o = null;
            // MoveToContent skips the XML declaration, comments, whitespace and processing
            // instructions, so the test below sees the first real node.
            Reader.MoveToContent();
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                // The local name and the namespace must both match by reference; for example, the
                // right local name in a different namespace fails here and throws.
                if (((object)Reader.LocalName == (object)this.id5_RibbonElementSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                    // Passing true, true lets the root be xsi:nil, which gives null, and lets
                    // xsi:type select a derived setting type through Read29_RibbonElementSetting.
                    o = this.Read29_RibbonElementSetting(true, true);
                }
                else {
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                // Reached at end of input or on a non-element content node such as text; nothing
                // is built, so o stays null.
                this.UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry30());
            }
            return (object)o;
        }
        
        /// <summary>
        /// Same entry pattern as Read12_RibbonElementSetting, but for a root group setting. The
        /// reader it calls has no xsi:type dispatch, so only the group type itself or an absent
        /// xsi:type is accepted.
        /// </summary>
        public object Read13_RibbonGroupSetting() {
            object o = null;
            Reader.MoveToContent();
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                if (((object)Reader.LocalName == (object)this.id23_RibbonGroupSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                    o = this.Read24_RibbonGroupSetting(true, true);
                }
                else {
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                this.UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry31());
            }
            return (object)o;
        }
        
        /// <summary>
        /// Entry point for the root of the whole tree; everything else is reached from
        /// Read36_RibbonSetting through the Tabs and QAT children.
        /// </summary>
        public object Read14_RibbonSetting() {
            object o = null;
            Reader.MoveToContent();
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                if (((object)Reader.LocalName == (object)this.id31_RibbonSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                    o = this.Read36_RibbonSetting(true, true);
                }
                else {
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                this.UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry32());
            }
            return (object)o;
        }
        
        /// <summary>
        /// Entry point for a document whose root is a single tab setting, read with its groups and
        /// floating bounds.
        /// </summary>
        public object Read15_RibbonTabSetting() {
            object o = null;
            Reader.MoveToContent();
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                if (((object)Reader.LocalName == (object)this.id24_RibbonTabSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                    o = this.Read32_RibbonTabSetting(true, true);
                }
                else {
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                this.UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry33());
            }
            return (object)o;
        }
        
        /// <summary>
        /// Entry point for a document whose root is a toolbar setting together with its item list.
        /// </summary>
        public object Read16_QATSetting() {
            object o = null;
            Reader.MoveToContent();
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                if (((object)Reader.LocalName == (object)this.id1_QATSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                    o = this.Read28_QATSetting(true, true);
                }
                else {
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                this.UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry34());
            }
            return (object)o;
        }
        
        /// <summary>
        /// Entry point for a document whose root is a single item setting, which carries only
        /// Visible and Name.
        /// </summary>
        public object Read17_RibbonItemSetting() {
            object o = null;
            Reader.MoveToContent();
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                if (((object)Reader.LocalName == (object)this.id9_RibbonItemSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                    o = this.Read25_RibbonItemSetting(true, true);
                }
                else {
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                this.UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry35());
            }
            return (object)o;
        }
        
        /// <summary>
        /// Builds one item setting from the current element. The xsi:type check runs after
        /// ReadNull, so an xsi:nil element carrying a foreign xsi:type still throws instead of
        /// returning null. Members that are absent from the XML keep whatever values the
        /// constructor gave them.
        /// </summary>
        global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting Read25_RibbonItemSetting(bool isNullable, bool checkType) {
            // GetXsiType reads the xsi:type attribute of the current element, or gives null when
            // it is absent. The read is skipped when checkType is false, as when
            // Read29_RibbonElementSetting has already settled the type.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                // ReadNull reports whether the element carries xsi:nil set to true, and in that
                // case consumes the element so the caller's loop moves on.
                isNull = this.ReadNull();
            }
            if (checkType && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id9_RibbonItemSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) throw this.CreateUnknownTypeException(xsiType);
            if (isNull) return null;
            global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting o;
            o = new global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting();
            // One flag per scalar member, here Visible and Name. Once a flag is set, a repeated
            // element with the same name falls through to UnknownNode, so the first occurrence
            // wins; for example, two Name children give the first value.
            bool[] paramsRead = new bool[2];
            // Every attribute except a namespace declaration is unexpected for this type and is
            // passed to UnknownNode together with the object being built.
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            // MoveToElement returns from the last attribute to the element itself, so that
            // IsEmptyElement and ReadStartElement act on the element rather than on an attribute
            // node.
            Reader.MoveToElement();
            // A self-closing element yields an object with constructor defaults only; Skip moves
            // past it without expecting an end tag.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations0 = 0;
            // The iteration counter and the reader position captured here feed CheckReaderCount,
            // which can stop the loop with an error if passes stop advancing the reader.
            int readerCount0 = base.ReaderCount;
            // Loops over the children until the closing tag, or until the input ends if it is cut
            // short; text and other non-element nodes are passed to UnknownNode as well.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // Visible and Name are declared on the RibbonElementSetting base, hence the
                    // cast. XmlConvert.ToBoolean accepts true, false, 1 and 0 and throws a
                    // FormatException on anything else, for example yes.
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id4_Visible) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        ((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)o).Visible = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id13_Name) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        ((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)o).Name = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        // Unknown or repeated children are handed to UnknownNode with this type's
                        // expected-name string, which reports them and moves past them, so extra
                        // elements do not end the read.
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry36());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry36());
                }
                // MoveToContent after each child skips whitespace and comments, so the loop test
                // sees either the next element or the closing tag.
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations0, ref readerCount0);
            }
            // ReadEndElement consumes the closing tag and leaves the cursor on the parent's next
            // node.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds the quick-access-toolbar setting: the inherited Visible and Name, a Position
        /// enum, and an Items list that is filled by Read25_RibbonItemSetting.
        /// </summary>
        global::GalroNix.Windows.Forms.Ribbons.DTO.QATSetting Read28_QATSetting(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id1_QATSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) throw this.CreateUnknownTypeException(xsiType);
            if (isNull) return null;
            global::GalroNix.Windows.Forms.Ribbons.DTO.QATSetting o;
            o = new global::GalroNix.Windows.Forms.Ribbons.DTO.QATSetting();
            // Items is made non-null before the empty-element return, so even a self-closing
            // toolbar element produces an empty list rather than null.
            if ((object)(o.@Items) == null) {
                o.@Items = new global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting>();
            }
            // Four flags for Visible, Name, Position and the list. The list branch neither checks
            // nor sets its flag, so several list wrapper elements all append to the same Items.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode((object)o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id4_Visible) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        ((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)o).Visible = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id13_Name) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        ((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)o).Name = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)Reader.LocalName == (object)this.id7_Position) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // The element text is passed to Read35_RibbonQuickAccessToolbarPosition,
                        // which throws for any text that matches none of its three known
                        // constants.
                        o.@Position = this.Read35_RibbonQuickAccessToolbarPosition(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (((object)Reader.LocalName == (object)this.id2_nItem) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // An xsi:nil wrapper is consumed by ReadNull and leaves Items unchanged,
                        // rather than setting it to null.
                        if (!ReadNull()) {
                            global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting> a_3_0_0 = o.@Items;
                            if ((object)(o.@Items) == null) {
                                a_3_0_0 = o.@Items = new global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting>();
                            }
                            global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting> a_3_0_1 = (global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting>)a_3_0_0;
                            // A self-closing wrapper adds nothing to the list.
                            if (Reader.IsEmptyElement) {
                                Reader.Skip();
                            }
                            else {
                                Reader.ReadStartElement();
                                Reader.MoveToContent();
                                int whileIterations1_0 = 0;
                                int readerCount1_0 = base.ReaderCount;
                                while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                        // Each child with the item element name is read with the
                                        // nullable and type checks turned on, so an xsi:nil child
                                        // adds a null entry. The list order follows the document
                                        // order.
                                        if (((object)Reader.LocalName == (object)this.id9_RibbonItemSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                                            if ((object)(a_3_0_1) == null) Reader.Skip();
                                            else a_3_0_1.Add(((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting)Read25_RibbonItemSetting(true, true)));
                                        }
                                        else {
                                            // Children with any other name inside the wrapper are
                                            // reported with the item element's expected-name
                                            // string and are not added.
                                            UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry35());
                                        }
                                    }
                                    else {
                                        UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry35());
                                    }
                                    Reader.MoveToContent();
                                    CheckReaderCount(ref whileIterations1_0, ref readerCount1_0);
                                }
                                ReadEndElement();
                            }
                        }
                    }
                    else {
                        // Unknown or repeated direct children of the toolbar element are reported
                        // against the toolbar's expected-name string.
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry37());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry37());
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            // Consumes the toolbar's closing tag. When the toolbar is read as the QAT child of a
            // ribbon setting, this returns control to that parent's loop.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps the text to an enum value by exact, case-sensitive comparison against three name
        /// strings. Null and every other text, including a correct name with surrounding
        /// whitespace, reach the exception.
        /// </summary>
        global::GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition Read35_RibbonQuickAccessToolbarPosition(string s) {
            if (s != null) {
                if (s == XmlNames.XmlNameStrings.XmlNameEntry11()) return global::GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Top;
                if (s == XmlNames.XmlNameStrings.XmlNameEntry12()) return global::GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Bottom;
                if (s == XmlNames.XmlNameStrings.XmlNameEntry13()) return global::GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.TabStrip;
            }
            // CreateUnknownConstantException builds the error from the offending text and the enum
            // type; the method always either returns a match or throws.
            throw this.CreateUnknownConstantException(s, typeof(global::GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition));
        }
        
        /// <summary>
        /// Builds a tab setting: the inherited Visible and Name, IsFloating, VisibleOnQAT, a
        /// FloatBounds rectangle and a Groups list. It carries the same scalar members as a group
        /// setting, plus the list.
        /// </summary>
        global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting Read32_RibbonTabSetting(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id24_RibbonTabSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) throw this.CreateUnknownTypeException(xsiType);
            if (isNull) return null;
            global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting o;
            o = new global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting();
            // Groups is made non-null before the empty-element return, so a self-closing tab still
            // has an empty list.
            if ((object)(o.@Groups) == null) {
                o.@Groups = new global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting>();
            }
            // Six flags by position: 0 Visible, 1 Name, 2 IsFloating, 4 VisibleOnQAT, 5
            // FloatBounds. The Groups branch uses none of them, so repeated Groups wrappers append
            // to the same list.
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode((object)o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations2 = 0;
            int readerCount2 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id4_Visible) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        ((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)o).Visible = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id13_Name) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        ((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)o).Name = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)Reader.LocalName == (object)this.id14_IsFloating) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@IsFloating = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (((object)Reader.LocalName == (object)this.id33_Groups) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        if (!ReadNull()) {
                            global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting> a_3_0_0 = o.@Groups;
                            if ((object)(o.@Groups) == null) {
                                a_3_0_0 = o.@Groups = new global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting>();
                            }
                            global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting> a_3_0_1 = (global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting>)a_3_0_0;
                            if (Reader.IsEmptyElement) {
                                Reader.Skip();
                            }
                            else {
                                Reader.ReadStartElement();
                                Reader.MoveToContent();
                                int whileIterations2_0 = 0;
                                int readerCount2_0 = base.ReaderCount;
                                while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                        // Each child with the group element name is read by
                                        // Read24_RibbonGroupSetting with nil and type checks; an
                                        // xsi:nil group adds a null entry.
                                        if (((object)Reader.LocalName == (object)this.id23_RibbonGroupSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                                            if ((object)(a_3_0_1) == null) Reader.Skip();
                                            else a_3_0_1.Add(((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting)Read24_RibbonGroupSetting(true, true)));
                                        }
                                        else {
                                            // Non-group children inside Groups are reported with
                                            // the group element's expected-name string and then
                                            // skipped.
                                            UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry31());
                                        }
                                    }
                                    else {
                                        UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry31());
                                    }
                                    Reader.MoveToContent();
                                    CheckReaderCount(ref whileIterations2_0, ref readerCount2_0);
                                }
                                ReadEndElement();
                            }
                        }
                    }
                    else if (!paramsRead[4] && ((object)Reader.LocalName == (object)this.id21_VisibleOnQAT) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@VisibleOnQAT = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object)Reader.LocalName == (object)this.id6_FloatBounds) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // FloatBounds is a struct filled by Read26_Rectangle, and passing true
                        // turns on its xsi:type check. A second FloatBounds element is not merged
                        // into the first but reported as unknown.
                        o.@FloatBounds = Read26_Rectangle(true);
                        paramsRead[5] = true;
                    }
                    else {
                        // Unknown or repeated tab children are reported against the tab's
                        // expected-name string.
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry38());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry38());
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations2, ref readerCount2);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a Rectangle from child elements. Unlike the class readers, it never calls
        /// ReadNull, so its parameter only switches the xsi:type check on, and an xsi:nil element
        /// still yields a rectangle.
        /// </summary>
        System.Drawing.Rectangle Read26_Rectangle(bool isNullable) {
            System.Xml.XmlQualifiedName xsiType = isNullable ? this.GetXsiType() : null;
            if (isNullable && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id29_Rectangle) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) throw this.CreateUnknownTypeException(xsiType);
            global::System.Drawing.Rectangle o;
            try {
                // Activator with public and non-public binding and no arguments produces the
                // default Rectangle, with X, Y, Width and Height all 0. The two catches turn
                // reflection failures into serializer exceptions.
                o = ((global::System.Drawing.Rectangle)System.Activator.CreateInstance(typeof(global::System.Drawing.Rectangle), System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] {}, null));
            }
            catch(System.MissingMethodException) {
                throw CreateInaccessibleConstructorException(XmlNames.XmlNameStrings.XmlNameEntry39());
            }
            catch(System.Security.SecurityException) {
                throw CreateCtorHasSecurityException(XmlNames.XmlNameStrings.XmlNameEntry39());
            }
            // Six flags: Location, Size, X, Y, Width and Height. Location overlaps X and Y, and
            // Size overlaps Width and Height, so whichever element comes later wins. For example,
            // a Location with X 1 and Y 2 followed by an X of 5 gives X 5 and Y 2.
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    // o is a struct and is boxed when passed to UnknownNode, so nothing done
                    // through that reference reaches the local value that is returned.
                    UnknownNode((object)o);
                }
            }
            Reader.MoveToElement();
            // A self-closing rectangle element returns the all-zero rectangle.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations3 = 0;
            int readerCount3 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id27_Location) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // Location is assigned as a whole Point from Read27_Point, replacing both
                        // X and Y at once.
                        o.@Location = this.Read27_Point(true);
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id30_Size) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // Size is assigned as a whole from Read30_Size, replacing both Width and
                        // Height at once.
                        o.@Size = this.Read30_Size(true);
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)Reader.LocalName == (object)this.id18_X) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // XmlConvert.ToInt32 throws a FormatException for non-numeric text and an
                        // OverflowException outside the Int32 range, for example 2147483648.
                        o.@X = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object)Reader.LocalName == (object)this.id19_Y) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@Y = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object)Reader.LocalName == (object)this.id16_Width) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@Width = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object)Reader.LocalName == (object)this.id26_Height) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@Height = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[5] = true;
                    }
                    else {
                        // Unknown or repeated children of the rectangle are reported against the
                        // rectangle's expected-name string.
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry40());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry40());
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations3, ref readerCount3);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a Size from Width and Height children, in the same way as Read26_Rectangle: there
        /// is no nil handling, the xsi:type is checked when the flag is true, and a missing child
        /// leaves that dimension at 0.
        /// </summary>
        System.Drawing.Size Read30_Size(bool isNullable) {
            System.Xml.XmlQualifiedName xsiType = isNullable ? this.GetXsiType() : null;
            if (isNullable && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id30_Size) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) throw this.CreateUnknownTypeException(xsiType);
            global::System.Drawing.Size o;
            try {
                o = ((global::System.Drawing.Size)System.Activator.CreateInstance(typeof(global::System.Drawing.Size), System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] {}, null));
            }
            catch(System.MissingMethodException) {
                throw CreateInaccessibleConstructorException(XmlNames.XmlNameStrings.XmlNameEntry41());
            }
            catch(System.Security.SecurityException) {
                throw CreateCtorHasSecurityException(XmlNames.XmlNameStrings.XmlNameEntry41());
            }
            // Two flags, one for Width and one for Height; a repeated child is reported as unknown
            // and the first value is kept.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode((object)o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations4 = 0;
            int readerCount4 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // The value is stored without a range check, so a negative number in the XML
                    // is kept as it is.
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id16_Width) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@Width = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id26_Height) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@Height = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else {
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry42());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry42());
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations4, ref readerCount4);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a Point from X and Y children in the same pattern. A missing child leaves that
        /// coordinate at 0; for example, a Location with only a Y child of 4 gives X 0 and Y 4.
        /// </summary>
        System.Drawing.Point Read27_Point(bool isNullable) {
            System.Xml.XmlQualifiedName xsiType = isNullable ? this.GetXsiType() : null;
            if (isNullable && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id28_Point) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) throw this.CreateUnknownTypeException(xsiType);
            global::System.Drawing.Point o;
            try {
                o = ((global::System.Drawing.Point)System.Activator.CreateInstance(typeof(global::System.Drawing.Point), System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] {}, null));
            }
            catch(System.MissingMethodException) {
                throw CreateInaccessibleConstructorException(XmlNames.XmlNameStrings.XmlNameEntry43());
            }
            catch(System.Security.SecurityException) {
                throw CreateCtorHasSecurityException(XmlNames.XmlNameStrings.XmlNameEntry43());
            }
            // Two flags, one for X and one for Y, so only the first occurrence of each is applied.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode((object)o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations5 = 0;
            int readerCount5 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id18_X) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@X = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id19_Y) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@Y = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else {
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry44());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry44());
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations5, ref readerCount5);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds a group setting: the inherited Visible and Name plus IsFloating, VisibleOnQAT and
        /// FloatBounds. These are the same scalar members as a tab but with no list, and here the
        /// flag indexes run from 0 to 4 without gaps.
        /// </summary>
        global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting Read24_RibbonGroupSetting(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id23_RibbonGroupSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) throw this.CreateUnknownTypeException(xsiType);
            if (isNull) return null;
            global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting o;
            o = new global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting();
            // Five flags in order: Visible, Name, IsFloating, VisibleOnQAT and FloatBounds.
            bool[] paramsRead = new bool[5];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode((object)o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations6 = 0;
            int readerCount6 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id4_Visible) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        ((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)o).Visible = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id13_Name) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        ((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)o).Name = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)Reader.LocalName == (object)this.id14_IsFloating) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@IsFloating = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object)Reader.LocalName == (object)this.id21_VisibleOnQAT) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@VisibleOnQAT = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object)Reader.LocalName == (object)this.id6_FloatBounds) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // FloatBounds is read with its xsi:type check turned on. Because Rectangle
                        // is a struct, a group with no FloatBounds child keeps whatever value the
                        // constructor set.
                        o.@FloatBounds = Read26_Rectangle(true);
                        paramsRead[4] = true;
                    }
                    else {
                        // Unknown or repeated group children are reported against the group's
                        // expected-name string.
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry45());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry45());
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations6, ref readerCount6);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds the root setting: Minimized, a QAT setting and the Tabs list. The list is filled
        /// through Read32_RibbonTabSetting, which in turn fills each tab's groups through
        /// Read24_RibbonGroupSetting.
        /// </summary>
        global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonSetting Read36_RibbonSetting(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            if (checkType && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id31_RibbonSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) throw this.CreateUnknownTypeException(xsiType);
            if (isNull) return null;
            global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonSetting o;
            o = new global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonSetting();
            // Tabs is made non-null before the empty-element return, so a self-closing root still
            // yields an empty tab list.
            if ((object)(o.@Tabs) == null) {
                o.@Tabs = new global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting>();
            }
            // Three flags: Minimized, QAT, and one for Tabs that its branch never touches, so
            // several Tabs wrappers append to the same list.
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode((object)o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations7 = 0;
            int readerCount7 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id22_Minimized) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@Minimized = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id35_QAT) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // The QAT child is read with isNullable false, so ReadNull is not
                        // consulted and a toolbar object is always built, while its xsi:type is
                        // still checked.
                        o.@QAT = Read28_QATSetting(false, true);
                        paramsRead[1] = true;
                    }
                    else if (((object)Reader.LocalName == (object)this.id32_Tabs) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        if (!ReadNull()) {
                            global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting> a_3_0_0 = o.@Tabs;
                            if ((object)(o.@Tabs) == null) {
                                a_3_0_0 = o.@Tabs = new global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting>();
                            }
                            global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting> a_3_0_1 = (global::System.Collections.Generic.List<global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting>)a_3_0_0;
                            if (Reader.IsEmptyElement) {
                                Reader.Skip();
                            }
                            else {
                                Reader.ReadStartElement();
                                Reader.MoveToContent();
                                int whileIterations7_0 = 0;
                                int readerCount7_0 = base.ReaderCount;
                                while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                        // Each child with the tab element name is read with nil
                                        // and type checks, and each result is appended in document
                                        // order; an xsi:nil tab adds a null entry.
                                        if (((object)Reader.LocalName == (object)this.id24_RibbonTabSetting) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                                            if ((object)(a_3_0_1) == null) Reader.Skip();
                                            else a_3_0_1.Add(((global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting)Read32_RibbonTabSetting(true, true)));
                                        }
                                        else {
                                            // Non-tab children inside Tabs are reported with the
                                            // tab element's expected-name string and are not
                                            // added.
                                            UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry33());
                                        }
                                    }
                                    else {
                                        UnknownNode(null, XmlNames.XmlNameStrings.XmlNameEntry33());
                                    }
                                    Reader.MoveToContent();
                                    CheckReaderCount(ref whileIterations7_0, ref readerCount7_0);
                                }
                                ReadEndElement();
                            }
                        }
                    }
                    else {
                        // Unknown or repeated direct children of the root are reported against the
                        // root's expected-name string.
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry46());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry46());
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations7, ref readerCount7);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the base element setting. It is the only reader here that follows xsi:type to a
        /// derived type: when xsi:type names the tab, item, toolbar or group type in the namespace,
        /// it hands the element to that type's reader with checkType false, since the type is
        /// already settled, and returns the derived object.
        /// </summary>
        global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting Read29_RibbonElementSetting(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = this.ReadNull();
            }
            // For example, an xsi:type naming the group type returns a group setting with
            // IsFloating, VisibleOnQAT and FloatBounds read, typed as the base. An xsi:type naming
            // none of the five known types throws.
            if (checkType && !(((object)xsiType == null) || (((object)xsiType.Name == (object)this.id5_RibbonElementSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace)))) {
                if (((object)xsiType.Name == (object)this.id24_RibbonTabSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace))
                    return Read32_RibbonTabSetting(isNullable, false);
                if (((object)xsiType.Name == (object)this.id9_RibbonItemSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace))
                    return Read25_RibbonItemSetting(isNullable, false);
                if (((object)xsiType.Name == (object)this.id1_QATSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace))
                    return Read28_QATSetting(isNullable, false);
                if (((object)xsiType.Name == (object)this.id23_RibbonGroupSetting) && ((object)xsiType.Namespace == (object)this.id37_Namespace))
                    return Read24_RibbonGroupSetting(isNullable, false);
                throw this.CreateUnknownTypeException(xsiType);
            }
            // With no xsi:type, or with the base type itself, a plain base object is built
            // carrying only Visible and Name.
            if (isNull) return null;
            global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting o;
            o = new global::GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting();
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode((object)o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations8 = 0;
            int readerCount8 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)this.id4_Visible) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        // Here o already has the base type, so no cast is needed, unlike in the
                        // derived readers.
                        o.@Visible = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)Reader.LocalName == (object)this.id13_Name) && ((object)Reader.NamespaceURI == (object)this.id37_Namespace)) {
                        o.@Name = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        // Unknown or repeated children are reported against the base type's
                        // expected-name string, the same string used by the item reader.
                        UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry36());
                    }
                }
                else {
                    UnknownNode((object)o, XmlNames.XmlNameStrings.XmlNameEntry36());
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            ReadEndElement();
            return o;
        }
    }
}
