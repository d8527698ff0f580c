/*
 * Converts a tree of ribbon settings objects into XML through the XmlSerializationWriter base,
 * writing each property as a child element. Each public entry point starts a document and writes
 * an xsi:nil element for a null argument; otherwise it casts the argument and passes it to the
 * private writer for that type. A RibbonSetting descends into its QAT and its Tabs, each tab into
 * its Groups, and the QAT into its Items; tabs and groups also write a FloatBounds rectangle that
 * nests a Point and a Size. Each class writer follows one pattern: a null check, a type check, the
 * start element, an optional xsi:type, the fields in a fixed order, and the end element.
 */
#pragma warning disable 1591

namespace RibbonSerialization {
    using System.Xml.Serialization;
    
    public class RibbonSettingsWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Each public Write method casts its object argument to the expected settings type, so an
        /// argument of an unrelated type fails at that cast before any element is written. The
        /// nested writer always receives isNullable true and needType false.
        /// </summary>
        public void Write12_RibbonElementSetting(object o) {
            this.WriteStartDocument();
            if ((o == null)) {
                this.WriteNullTagLiteral(@"RibbonElementSetting", @"");
                return;
            }
            // TopLevelElement runs only after the null check, so a null root produces just the nil
            // element and no marked top-level element.
            this.TopLevelElement();
            // With needType false, a subclass instance does not fail here:
            // WriteRibbonElementSetting redirects it to that subclass's writer, which then adds
            // xsi:type.
            this.WriteRibbonElementSetting(@"RibbonElementSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)), true, false);
        }
        
        public void Write13_RibbonGroupSetting(object o) {
            this.WriteStartDocument();
            if ((o == null)) {
                this.WriteNullTagLiteral(@"RibbonGroupSetting", @"");
                return;
            }
            this.TopLevelElement();
            this.WriteRibbonGroupSetting(@"RibbonGroupSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting)(o)), true, false);
        }
        
        public void Write14_RibbonSetting(object o) {
            this.WriteStartDocument();
            if ((o == null)) {
                this.WriteNullTagLiteral(@"RibbonSetting", @"");
                return;
            }
            this.TopLevelElement();
            this.WriteRibbonSetting(@"RibbonSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonSetting)(o)), true, false);
        }
        
        public void Write15_RibbonTabSetting(object o) {
            this.WriteStartDocument();
            if ((o == null)) {
                this.WriteNullTagLiteral(@"RibbonTabSetting", @"");
                return;
            }
            this.TopLevelElement();
            this.WriteRibbonTabSetting(@"RibbonTabSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting)(o)), true, false);
        }
        
        public void Write16_QATSetting(object o) {
            this.WriteStartDocument();
            if ((o == null)) {
                this.WriteNullTagLiteral(@"QATSetting", @"");
                return;
            }
            this.TopLevelElement();
            this.WriteQatSetting(@"QATSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.QATSetting)(o)), true, false);
        }
        
        public void Write17_RibbonItemSetting(object o) {
            this.WriteStartDocument();
            if ((o == null)) {
                this.WriteNullTagLiteral(@"RibbonItemSetting", @"");
                return;
            }
            this.TopLevelElement();
            this.WriteRibbonItemSetting(@"RibbonItemSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting)(o)), true, false);
        }
        
        /// <summary>
        /// Writes an item as element n. isNullable decides whether null becomes an xsi:nil element
        /// or nothing at all. needType is true only when the call comes through
        /// WriteRibbonElementSetting, and in that case the element gets an xsi:type attribute.
        /// </summary>
        private void WriteRibbonItemSetting(string n, string ns, GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // When needType is false, only the exact declared type is accepted. An instance of any
            // derived type throws instead of being written with missing fields.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"RibbonItemSetting", @"");
            }
            // Inherited Visible and Name are read through the RibbonElementSetting base and always
            // come first, ahead of any subtype fields, so a reader that expects this element order
            // still matches. XmlConvert writes the bool as "true" or "false".
            this.WriteElementStringRaw(@"Visible", @"", System.Xml.XmlConvert.ToString(((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)).Visible));
            // Name goes through the escaping WriteElementString rather than the raw variant. A
            // null Name emits no Name element at all.
            this.WriteElementString(@"Name", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)).Name);
            this.WriteEndElement(o);
        }
        
        private void WriteQatSetting(string n, string ns, GalroNix.Windows.Forms.Ribbons.DTO.QATSetting o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(GalroNix.Windows.Forms.Ribbons.DTO.QATSetting))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"QATSetting", @"");
            }
            this.WriteElementStringRaw(@"Visible", @"", System.Xml.XmlConvert.ToString(((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)).Visible));
            this.WriteElementString(@"Name", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)).Name);
            // Position is turned into fixed text by WriteQatPosition before being written. An
            // undefined enum value throws here, partway through the QAT element.
            this.WriteElementString(@"Position", @"", this.WriteQatPosition(o.Position));
            // A null Items list writes no Items wrapper. An empty list writes an empty Items
            // element, so the XML tells the two cases apart.
            System.Collections.Generic.List<GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting> a1 = o.Items;
            if ((a1 != null)) {
                this.WriteStartElement(@"Items", @"", null, false);
                for (int ia = 0; (ia < a1.Count); ia = (ia + 1)) {
                    // Entries are written with isNullable true, so a null entry becomes a nil
                    // RibbonItemSetting element and the child count still equals the list count.
                    this.WriteRibbonItemSetting(@"RibbonItemSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting)(a1[ia])), true, false);
                }
                this.WriteEndElement();
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps each of the three known positions to a fixed word. Any other numeric value throws
        /// instead of being written as a number.
        /// </summary>
        private string WriteQatPosition(GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition v) {
            string s = null;
            switch (v) {
                case GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Above:
                    s = @"Above";
                    break;
                case GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Below:
                    s = @"Below";
                    break;
                case GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.TabStrip:
                    s = @"Hidden";
                    break;
                default:
                    // Example: a position cast from 7 reaches this branch, and the exception names
                    // the value "7", formatted with the invariant culture, along with the enum
                    // type name.
                    throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition");
            }
            return s;
        }
        
        private void WriteRibbonTabSetting(string n, string ns, GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"RibbonTabSetting", @"");
            }
            // A tab writes Visible, Name, IsFloating, Groups, VisibleOnQAT and FloatBounds, in
            // that order.
            this.WriteElementStringRaw(@"Visible", @"", System.Xml.XmlConvert.ToString(((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)).Visible));
            this.WriteElementString(@"Name", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)).Name);
            this.WriteElementStringRaw(@"IsFloating", @"", System.Xml.XmlConvert.ToString(o.IsFloating));
            // Groups follow the same rule as QAT Items: null means no wrapper, and null entries
            // become nil elements.
            System.Collections.Generic.List<GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting> a2 = o.Groups;
            if ((a2 != null)) {
                this.WriteStartElement(@"Groups", @"", null, false);
                for (int ib = 0; (ib < a2.Count); ib = (ib + 1)) {
                    this.WriteRibbonGroupSetting(@"RibbonGroupSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting)(a2[ib])), true, false);
                }
                this.WriteEndElement();
            }
            this.WriteElementStringRaw(@"VisibleOnQAT", @"", System.Xml.XmlConvert.ToString(o.VisibleOnQAT));
            // FloatBounds is a struct and cannot be null, so every tab element ends with a
            // FloatBounds child.
            this.WriteRectangle(@"FloatBounds", @"", ((System.Drawing.Rectangle)(o.FloatBounds)), false);
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a Rectangle as nested elements. Example: X=10, Y=20, Width=300, Height=200 gives
        /// Location (X 10, Y 20) and Size (Width 300, Height 200), followed by X 10, Y 20, Width
        /// 300 and Height 200 again as separate elements.
        /// </summary>
        private void WriteRectangle(string n, string ns, System.Drawing.Rectangle o, bool needType) {
            // For a struct parameter, GetType returns the declared type, so this check cannot
            // throw. The same holds in WriteSize and WritePoint.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(System.Drawing.Rectangle))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"Rectangle", @"");
            }
            this.WritePoint(@"Location", @"", ((System.Drawing.Point)(o.Location)), false);
            this.WriteSize(@"Size", @"", ((System.Drawing.Size)(o.Size)), false);
            this.WriteElementStringRaw(@"X", @"", System.Xml.XmlConvert.ToString(o.X));
            this.WriteElementStringRaw(@"Y", @"", System.Xml.XmlConvert.ToString(o.Y));
            this.WriteElementStringRaw(@"Width", @"", System.Xml.XmlConvert.ToString(o.Width));
            this.WriteElementStringRaw(@"Height", @"", System.Xml.XmlConvert.ToString(o.Height));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes Width then Height as integer text. It has no null handling because Size is a
        /// value type.
        /// </summary>
        private void WriteSize(string n, string ns, System.Drawing.Size o, bool needType) {
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(System.Drawing.Size))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"Size", @"");
            }
            this.WriteElementStringRaw(@"Width", @"", System.Xml.XmlConvert.ToString(o.Width));
            this.WriteElementStringRaw(@"Height", @"", System.Xml.XmlConvert.ToString(o.Height));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes X then Y as integer text. Negative coordinates are written with a leading minus
        /// sign.
        /// </summary>
        private void WritePoint(string n, string ns, System.Drawing.Point o, bool needType) {
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(System.Drawing.Point))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"Point", @"");
            }
            this.WriteElementStringRaw(@"X", @"", System.Xml.XmlConvert.ToString(o.X));
            this.WriteElementStringRaw(@"Y", @"", System.Xml.XmlConvert.ToString(o.Y));
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// A group writes the inherited Visible and Name, then IsFloating, VisibleOnQAT and
        /// FloatBounds. Unlike a tab, it has no child collection.
        /// </summary>
        private void WriteRibbonGroupSetting(string n, string ns, GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"RibbonGroupSetting", @"");
            }
            this.WriteElementStringRaw(@"Visible", @"", System.Xml.XmlConvert.ToString(((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)).Visible));
            this.WriteElementString(@"Name", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)(o)).Name);
            this.WriteElementStringRaw(@"IsFloating", @"", System.Xml.XmlConvert.ToString(o.IsFloating));
            this.WriteElementStringRaw(@"VisibleOnQAT", @"", System.Xml.XmlConvert.ToString(o.VisibleOnQAT));
            this.WriteRectangle(@"FloatBounds", @"", ((System.Drawing.Rectangle)(o.FloatBounds)), false);
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes the root ribbon element: Minimized, then QAT, then Tabs.
        /// </summary>
        private void WriteRibbonSetting(string n, string ns, GalroNix.Windows.Forms.Ribbons.DTO.RibbonSetting o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonSetting))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"RibbonSetting", @"");
            }
            this.WriteElementStringRaw(@"Minimized", @"", System.Xml.XmlConvert.ToString(o.Minimized));
            // QAT is written with isNullable false, so a null QAT leaves no QAT element rather
            // than a nil one. Its element name is QAT, not QATSetting.
            this.WriteQatSetting(@"QAT", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.QATSetting)(o.QAT)), false, false);
            // Each tab is written in list order with isNullable true. Every non-null tab recurses
            // into its groups and its bounds.
            System.Collections.Generic.List<GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting> a3 = o.Tabs;
            if ((a3 != null)) {
                this.WriteStartElement(@"Tabs", @"", null, false);
                for (int ic = 0; (ic < a3.Count); ic = (ic + 1)) {
                    this.WriteRibbonTabSetting(@"RibbonTabSetting", @"", ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting)(a3[ic])), true, false);
                }
                this.WriteEndElement();
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes an element declared as the base settings type. When needType is false and the
        /// runtime type is a known subclass, it hands the object to that subclass's writer and
        /// returns.
        /// </summary>
        private void WriteRibbonElementSetting(string n, string ns, GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting))) {
                    // Subclass writers are called with needType true, so the element keeps name n
                    // but carries xsi:type naming the subclass. A reader expecting the base type
                    // can then tell which fields follow.
                    if ((t == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting))) {
                        this.WriteRibbonTabSetting(n, ns, ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting))) {
                        this.WriteRibbonItemSetting(n, ns, ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(GalroNix.Windows.Forms.Ribbons.DTO.QATSetting))) {
                        this.WriteQatSetting(n, ns, ((GalroNix.Windows.Forms.Ribbons.DTO.QATSetting)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting))) {
                        this.WriteRibbonGroupSetting(n, ns, ((GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting)(o)), isNullable, true);
                        return;
                    }
                    // Any runtime type other than the base and its four handled subclasses throws
                    // rather than being written as the base type.
                    throw this.CreateUnknownTypeException(o);
                }
            }
            // Only an exact RibbonElementSetting reaches this point. When needType is false, it is
            // written with just Visible and Name and no xsi:type.
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType(@"RibbonElementSetting", @"");
            }
            this.WriteElementStringRaw(@"Visible", @"", System.Xml.XmlConvert.ToString(o.Visible));
            this.WriteElementString(@"Name", @"", o.Name);
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Overrides the base class hook and registers no callbacks, so writing never depends on
        /// callback state.
        /// </summary>
        protected override void InitCallbacks() {
        }
    }
}

#pragma warning restore 1591
