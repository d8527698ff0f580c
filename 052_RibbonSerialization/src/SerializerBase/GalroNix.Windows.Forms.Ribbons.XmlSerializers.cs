/*
 * Supplies XmlSerializer subclasses and an XmlSerializerImplementation for six ribbon settings
 * types (element, group, ribbon, tab, QAT, item) so they can be serialized without reflection.
 * SettingsSerializerBase makes every per-type serializer use the same RibbonSettingsReader and
 * RibbonSettingsWriter. Each sealed subclass only checks its root element and passes the work to
 * one numbered Read/Write method on those shared classes. RibbonSerializerImplementation maps the
 * six types to serializers and to method-name tables. Every element name, namespace, table key and
 * method name comes from XmlNameStrings, which builds them once from a byte table and caches each
 * string on first use.
 */
namespace SerializerBase {
    /// <summary>
    ///   Provides a simple XmlSerializer derived class.
    /// </summary>
    public abstract class SettingsSerializerBase : System.Xml.Serialization.XmlSerializer {
        /// <summary>
        /// XmlSerializer calls this once per Deserialize call to get a fresh reader. Each
        /// subclass's Deserialize override casts the reader back to RibbonSettingsReader, so the
        /// two must name the same class or that cast throws InvalidCastException.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new RibbonSettings.Serialization.RibbonSettingsReader();
        }
        /// <summary>
        /// Pairs with the Serialize overrides below, which cast the writer to RibbonSettingsWriter.
        /// If this returned another writer type, every subclass would fail on its cast.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new RibbonSerialization.RibbonSettingsWriter();
        }
        /// <summary>
        /// The parameterless base constructor sets no root type or mapping. All type-specific
        /// behaviour therefore has to come from the overrides in the sealed subclasses.
        /// </summary>
        protected SettingsSerializerBase() : base() {
        }
    }
}
namespace RibbonElementSettingSerialization {
    /// <summary>
    ///   Provides an XmlSerializer implementation that is
    ///   callable without the use of reflection.
    /// </summary>
    public sealed class RibbonElementSettingSerializer : SerializerBase.SettingsSerializerBase {

        /// <summary>
        /// IsStartElement first moves past whitespace, comments and processing instructions, so
        /// calling this advances the reader. It returns true only if the next content is a start
        /// tag whose local name and namespace both match the cached strings.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(XmlNames.XmlNameStrings.RibbonElementSettingElementName(), XmlNames.XmlNameStrings.DefaultNamespace());
        }

        /// <summary>
        /// The object is passed through unchecked and the typed Write method receives it as object.
        /// Method number 12 pairs with Read12 below, and each of the other serializers follows the
        /// same numbering rule for its own pair.
        /// </summary>
        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((RibbonSerialization.RibbonSettingsWriter)writer).Write12_RibbonElementSetting(objectToSerialize);
        }

        /// <summary>
        /// The reader comes from CreateReader in the base class, so the cast succeeds. The returned
        /// object is whatever Read12_RibbonElementSetting produces from the current position.
        /// </summary>
        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((RibbonSettings.Serialization.RibbonSettingsReader)reader).Read12_RibbonElementSetting();
        }
    }
}
namespace RibbonGroupSettingSerialization {
    /// <summary>
    ///   Provides an XmlSerializer implementation that is
    ///   callable without the use of reflection.
    /// </summary>
    public sealed class RibbonGroupSettingSerializer : SerializerBase.SettingsSerializerBase {

        /// <summary>
        /// Works the same way as the element check, but matches the name from
        /// RibbonGroupSettingElementName together with the same shared namespace string.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(XmlNames.XmlNameStrings.RibbonGroupSettingElementName(), XmlNames.XmlNameStrings.DefaultNamespace());
        }

        /// <summary>
        /// Uses the pair numbered 13. Changing this number without changing the matching Read call
        /// would make output that this class cannot read back.
        /// </summary>
        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((RibbonSerialization.RibbonSettingsWriter)writer).Write13_RibbonGroupSetting(objectToSerialize);
        }

        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((RibbonSettings.Serialization.RibbonSettingsReader)reader).Read13_RibbonGroupSetting();
        }
    }
}
namespace RibbonSettingSerialization {
    /// <summary>
    ///   Provides an XmlSerializer implementation that is
    ///   callable without the use of reflection.
    /// </summary>
    public sealed class RibbonSettingSerializer : SerializerBase.SettingsSerializerBase {

        /// <summary>
        /// Matches the root element named by RibbonSettingElementName together with the shared
        /// namespace string. Serialize and Deserialize below use the pair numbered 14.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(XmlNames.XmlNameStrings.RibbonSettingElementName(), XmlNames.XmlNameStrings.DefaultNamespace());
        }

        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((RibbonSerialization.RibbonSettingsWriter)writer).Write14_RibbonSetting(objectToSerialize);
        }

        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((RibbonSettings.Serialization.RibbonSettingsReader)reader).Read14_RibbonSetting();
        }
    }
}
namespace RibbonTabSettingSerialization {
    /// <summary>
    ///   Provides an XmlSerializer implementation that is
    ///   callable without the use of reflection.
    /// </summary>
    public sealed class RibbonTabSettingSerializer : SerializerBase.SettingsSerializerBase {

        /// <summary>
        /// Matches the root element named by RibbonTabSettingElementName. Serialize and Deserialize
        /// below use the pair numbered 15.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(XmlNames.XmlNameStrings.RibbonTabSettingElementName(), XmlNames.XmlNameStrings.DefaultNamespace());
        }

        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((RibbonSerialization.RibbonSettingsWriter)writer).Write15_RibbonTabSetting(objectToSerialize);
        }

        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((RibbonSettings.Serialization.RibbonSettingsReader)reader).Read15_RibbonTabSetting();
        }
    }
}
namespace QatSettingSerialization {
    /// <summary>
    ///   Provides an XmlSerializer implementation that is
    ///   callable without the use of reflection.
    /// </summary>
    public sealed class QatSettingSerializer : SerializerBase.SettingsSerializerBase {

        /// <summary>
        /// Matches the root element named by QatSettingElementName. Serialize and Deserialize below
        /// use Write16_QATSetting and Read16_QATSetting, the pair numbered 16.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(XmlNames.XmlNameStrings.QatSettingElementName(), XmlNames.XmlNameStrings.DefaultNamespace());
        }

        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((RibbonSerialization.RibbonSettingsWriter)writer).Write16_QATSetting(objectToSerialize);
        }

        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((RibbonSettings.Serialization.RibbonSettingsReader)reader).Read16_QATSetting();
        }
    }
}
namespace RibbonItemSettingSerialization {
    /// <summary>
    ///   Provides an XmlSerializer implementation that is
    ///   callable without the use of reflection.
    /// </summary>
    public sealed class RibbonItemSettingSerializer : SerializerBase.SettingsSerializerBase {

        /// <summary>
        /// Matches the root element named by RibbonItemSettingElementName. Serialize and
        /// Deserialize below use the pair numbered 17, the last of the six.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(XmlNames.XmlNameStrings.RibbonItemSettingElementName(), XmlNames.XmlNameStrings.DefaultNamespace());
        }

        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((RibbonSerialization.RibbonSettingsWriter)writer).Write17_RibbonItemSetting(objectToSerialize);
        }

        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((RibbonSettings.Serialization.RibbonSettingsReader)reader).Read17_RibbonItemSetting();
        }
    }
}
namespace RibbonSerializerImplementations {
    /// <summary>
    ///   Provides an XmlSerializer implementation that is
    ///   callable without the use of reflection.
    /// </summary>
    public class RibbonSerializerImplementation : System.Xml.Serialization.XmlSerializerImplementation {

        /// <summary>
        /// Stays null until the ReadMethods getter first runs. After that it holds the six-entry
        /// table mapping each type key to a read method name.
        /// </summary>
        private System.Collections.Hashtable readMethods;

        /// <summary>
        /// Built lazily by WriteMethods the same way. It uses the same six keys as readMethods, but
        /// each key maps to a write method name.
        /// </summary>
        private System.Collections.Hashtable writeMethods;

        /// <summary>
        /// Built lazily by TypedSerializers. Each entry holds one serializer instance that is
        /// shared by every caller who reads the table.
        /// </summary>
        private System.Collections.Hashtable typedSerializers;

        /// <summary>
        /// Returns a new reader on each get, so callers never share reader state.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationReader Reader {
            get {
                return new RibbonSettings.Serialization.RibbonSettingsReader();
            }
        }

        /// <summary>
        /// Returns a new writer on each get, matching the per-call behaviour of the Reader property
        /// above.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationWriter Writer {
            get {
                return new RibbonSerialization.RibbonSettingsWriter();
            }
        }

        /// <summary>
        /// The table is filled completely in a local variable before it is stored in the field, so
        /// the field holds either null or all six entries. There is no lock, so two threads racing
        /// here may each build a table.
        /// </summary>
        public override System.Collections.Hashtable ReadMethods {
            get {
                if (readMethods == null) {
                    // The indexer assignments below overwrite an entry if two key strings are
                    // equal, so this table cannot throw on a duplicate key. The TypedSerializers
                    // table, which uses Add, would throw instead.
                    System.Collections.Hashtable table = new System.Collections.Hashtable();
                    table[XmlNames.XmlNameStrings.RibbonElementSettingKey()] = XmlNames.XmlNameStrings.RibbonElementReadMethodName();
                    table[XmlNames.XmlNameStrings.RibbonGroupSettingKey()] = XmlNames.XmlNameStrings.RibbonGroupReadMethodName();
                    table[XmlNames.XmlNameStrings.RibbonSettingKey()] = XmlNames.XmlNameStrings.RibbonSettingReadMethodName();
                    table[XmlNames.XmlNameStrings.RibbonTabSettingKey()] = XmlNames.XmlNameStrings.RibbonTabReadMethodName();
                    table[XmlNames.XmlNameStrings.QatSettingKey()] = XmlNames.XmlNameStrings.QatReadMethodName();
                    table[XmlNames.XmlNameStrings.RibbonItemSettingKey()] = XmlNames.XmlNameStrings.RibbonItemReadMethodName();
                    // The second null check keeps whichever table was stored first if another
                    // thread stored one while this table was being built. Either way, the getter
                    // returns the value held in the field.
                    if (readMethods == null) {
                        readMethods = table;
                    }
                }
                return readMethods;
            }
        }

        /// <summary>
        /// Uses the same lazy, fill-then-publish pattern as ReadMethods, with the same six keys
        /// mapped to the write method names.
        /// </summary>
        public override System.Collections.Hashtable WriteMethods {
            get {
                if (writeMethods == null) {
                    System.Collections.Hashtable table = new System.Collections.Hashtable();
                    table[XmlNames.XmlNameStrings.RibbonElementSettingKey()] = XmlNames.XmlNameStrings.RibbonElementWriteMethodName();
                    table[XmlNames.XmlNameStrings.RibbonGroupSettingKey()] = XmlNames.XmlNameStrings.RibbonGroupWriteMethodName();
                    table[XmlNames.XmlNameStrings.RibbonSettingKey()] = XmlNames.XmlNameStrings.RibbonSettingWriteMethodName();
                    table[XmlNames.XmlNameStrings.RibbonTabSettingKey()] = XmlNames.XmlNameStrings.RibbonTabWriteMethodName();
                    table[XmlNames.XmlNameStrings.QatSettingKey()] = XmlNames.XmlNameStrings.QatWriteMethodName();
                    table[XmlNames.XmlNameStrings.RibbonItemSettingKey()] = XmlNames.XmlNameStrings.RibbonItemWriteMethodName();
                    if (writeMethods == null) {
                        writeMethods = table;
                    }
                }
                return writeMethods;
            }
        }

        /// <summary>
        /// Unlike GetSerializer, which creates a new serializer on every call, this table holds one
        /// serializer per key. Code that reads serializers from the table shares those six objects.
        /// </summary>
        public override System.Collections.Hashtable TypedSerializers {
            get {
                if (typedSerializers == null) {
                    // Add throws ArgumentException on a duplicate key, so the six keys here must
                    // all be different strings. The order of these Add calls has no effect on
                    // lookups.
                    System.Collections.Hashtable table = new System.Collections.Hashtable();
                    table.Add(XmlNames.XmlNameStrings.RibbonElementSettingKey(), new RibbonElementSettingSerialization.RibbonElementSettingSerializer());
                    table.Add(XmlNames.XmlNameStrings.RibbonTabSettingKey(), new RibbonTabSettingSerialization.RibbonTabSettingSerializer());
                    table.Add(XmlNames.XmlNameStrings.QatSettingKey(), new QatSettingSerialization.QatSettingSerializer());
                    table.Add(XmlNames.XmlNameStrings.RibbonSettingKey(), new RibbonSettingSerialization.RibbonSettingSerializer());
                    table.Add(XmlNames.XmlNameStrings.RibbonGroupSettingKey(), new RibbonGroupSettingSerialization.RibbonGroupSettingSerializer());
                    table.Add(XmlNames.XmlNameStrings.RibbonItemSettingKey(), new RibbonItemSettingSerialization.RibbonItemSettingSerializer());
                    // Same publish rule as the other two tables: the first completed table stored
                    // in the field is the one every later call returns.
                    if (typedSerializers == null) {
                        typedSerializers = table;
                    }
                }
                return typedSerializers;
            }
        }

        /// <summary>
        /// Type values are compared as references, so only these six exact types are accepted. A
        /// derived type, or any other type, returns false.
        /// </summary>
        public override System.Boolean CanSerialize(System.Type type) {
            // Casting to object forces reference equality, so no user-defined equality operator on
            // Type is involved. Runtime Type objects are unique per type, which is why this
            // comparison is enough.
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)) {
                return true;
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting)) {
                return true;
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonSetting)) {
                return true;
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting)) {
                return true;
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.QATSetting)) {
                return true;
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each call builds a new serializer instance. The set of types covered is the same as in
        /// CanSerialize, but the checks run in a different order.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonElementSetting)) {
                return new RibbonElementSettingSerialization.RibbonElementSettingSerializer();
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting)) {
                return new RibbonGroupSettingSerialization.RibbonGroupSettingSerializer();
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonSetting)) {
                return new RibbonSettingSerialization.RibbonSettingSerializer();
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting)) {
                return new RibbonTabSettingSerialization.RibbonTabSettingSerializer();
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.QATSetting)) {
                return new QatSettingSerialization.QatSettingSerializer();
            }
            if ((System.Object) type == typeof(GalroNix.Windows.Forms.Ribbons.DTO.RibbonItemSetting)) {
                return new RibbonItemSettingSerialization.RibbonItemSettingSerializer();
            }
            // Any type that CanSerialize rejects ends here. For example, passing typeof(string)
            // falls through all six checks and returns null, so callers must check for null.
            return null;
        }
    }
}
namespace XmlNames {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds every string the serializers use, stored as slices of one byte table and converted
    /// lazily. Index i of StringCache always belongs to exactly one accessor.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class XmlNameStrings {

        /// <summary>
        /// The static constructor fills this table and transforms it in place. After that,
        /// DecodeAndCache reads slices of it as UTF-8.
        /// </summary>
        internal static System.Byte[] StringBytes;

        /// <summary>
        /// Has 65 slots, one per accessor. A null slot means the string has not been converted yet.
        /// </summary>
        internal static System.String[] StringCache;

        /// <summary>
        /// Every accessor uses the same pattern. On first use the slot is null, so the string is
        /// converted and stored. Later calls return the stored string without converting again.
        /// </summary>
        public static System.String RibbonElementSettingElementName() {
            if (StringCache[0] == null) {
                return DecodeAndCache(0, 0, 20);
            }
            return StringCache[0];
        }

        /// <summary>
        /// Reads its slice at offset 20, which is also where entry 2 begins, because this slice's
        /// length is 0.
        /// </summary>
        public static System.String DefaultNamespace() {
            if (StringCache[1] == null) {
                return DecodeAndCache(1, 20, 0);
            }
            return StringCache[1];
        }

        /// <summary>
        /// The slices are laid out back to back. This one covers bytes 20 through 37 (offset 20,
        /// length 18), and the next one starts at 38.
        /// </summary>
        public static System.String RibbonGroupSettingElementName() {
            if (StringCache[2] == null) {
                return DecodeAndCache(2, 20, 18);
            }
            return StringCache[2];
        }

        /// <summary>
        /// Offset 38 plus length 13 ends at byte 50, so entry 4 starts at 51. Every accessor here
        /// follows this offset-plus-length chain.
        /// </summary>
        public static System.String RibbonSettingElementName() {
            if (StringCache[3] == null) {
                return DecodeAndCache(3, 38, 13);
            }
            return StringCache[3];
        }

        public static System.String RibbonTabSettingElementName() {
            if (StringCache[4] == null) {
                return DecodeAndCache(4, 51, 16);
            }
            return StringCache[4];
        }

        /// <summary>
        /// If two threads miss the cache at the same moment, both convert the same slice and store
        /// equal strings. The result is the same either way.
        /// </summary>
        public static System.String QatSettingElementName() {
            if (StringCache[5] == null) {
                return DecodeAndCache(5, 67, 10);
            }
            return StringCache[5];
        }

        public static System.String RibbonItemSettingElementName() {
            if (StringCache[6] == null) {
                return DecodeAndCache(6, 77, 17);
            }
            return StringCache[6];
        }

        /// <summary>
        /// The entries numbered 7 through 46 use the same cached lookup. Nothing in this file calls
        /// them. They are part of the same contiguous slice chain, which starts at offset 94 here.
        /// </summary>
        public static System.String XmlNameEntry07() {
            if (StringCache[7] == null) {
                return DecodeAndCache(7, 94, 7);
            }
            return StringCache[7];
        }

        public static System.String XmlNameEntry08() {
            if (StringCache[8] == null) {
                return DecodeAndCache(8, 101, 4);
            }
            return StringCache[8];
        }

        public static System.String XmlNameEntry09() {
            if (StringCache[9] == null) {
                return DecodeAndCache(9, 105, 8);
            }
            return StringCache[9];
        }

        public static System.String XmlNameEntry10() {
            if (StringCache[10] == null) {
                return DecodeAndCache(10, 113, 5);
            }
            return StringCache[10];
        }

        public static System.String XmlNameEntry11() {
            if (StringCache[11] == null) {
                return DecodeAndCache(11, 118, 3);
            }
            return StringCache[11];
        }

        public static System.String XmlNameEntry12() {
            if (StringCache[12] == null) {
                return DecodeAndCache(12, 121, 8);
            }
            return StringCache[12];
        }

        public static System.String XmlNameEntry13() {
            if (StringCache[13] == null) {
                return DecodeAndCache(13, 129, 6);
            }
            return StringCache[13];
        }

        /// <summary>
        /// This is the longest slice among the early entries: 64 bytes starting at offset 135,
        /// ending at byte 198. Entry 15 starts at 199.
        /// </summary>
        public static System.String XmlNameEntry14() {
            if (StringCache[14] == null) {
                return DecodeAndCache(14, 135, 64);
            }
            return StringCache[14];
        }

        public static System.String XmlNameEntry15() {
            if (StringCache[15] == null) {
                return DecodeAndCache(15, 199, 10);
            }
            return StringCache[15];
        }

        public static System.String XmlNameEntry16() {
            if (StringCache[16] == null) {
                return DecodeAndCache(16, 209, 6);
            }
            return StringCache[16];
        }

        public static System.String XmlNameEntry17() {
            if (StringCache[17] == null) {
                return DecodeAndCache(17, 215, 12);
            }
            return StringCache[17];
        }

        public static System.String XmlNameEntry18() {
            if (StringCache[18] == null) {
                return DecodeAndCache(18, 227, 11);
            }
            return StringCache[18];
        }

        public static System.String XmlNameEntry19() {
            if (StringCache[19] == null) {
                return DecodeAndCache(19, 238, 9);
            }
            return StringCache[19];
        }

        public static System.String XmlNameEntry20() {
            if (StringCache[20] == null) {
                return DecodeAndCache(20, 247, 8);
            }
            return StringCache[20];
        }

        public static System.String XmlNameEntry21() {
            if (StringCache[21] == null) {
                return DecodeAndCache(21, 255, 4);
            }
            return StringCache[21];
        }

        /// <summary>
        /// This slice and the next are each only one byte long, at offsets 259 and 260.
        /// </summary>
        public static System.String XmlNameEntry22() {
            if (StringCache[22] == null) {
                return DecodeAndCache(22, 259, 1);
            }
            return StringCache[22];
        }

        public static System.String XmlNameEntry23() {
            if (StringCache[23] == null) {
                return DecodeAndCache(23, 260, 1);
            }
            return StringCache[23];
        }

        public static System.String XmlNameEntry24() {
            if (StringCache[24] == null) {
                return DecodeAndCache(24, 261, 5);
            }
            return StringCache[24];
        }

        public static System.String XmlNameEntry25() {
            if (StringCache[25] == null) {
                return DecodeAndCache(25, 266, 6);
            }
            return StringCache[25];
        }

        public static System.String XmlNameEntry26() {
            if (StringCache[26] == null) {
                return DecodeAndCache(26, 272, 5);
            }
            return StringCache[26];
        }

        public static System.String XmlNameEntry27() {
            if (StringCache[27] == null) {
                return DecodeAndCache(27, 277, 9);
            }
            return StringCache[27];
        }

        public static System.String XmlNameEntry28() {
            if (StringCache[28] == null) {
                return DecodeAndCache(28, 286, 3);
            }
            return StringCache[28];
        }

        public static System.String XmlNameEntry29() {
            if (StringCache[29] == null) {
                return DecodeAndCache(29, 289, 4);
            }
            return StringCache[29];
        }

        public static System.String XmlNameEntry30() {
            if (StringCache[30] == null) {
                return DecodeAndCache(30, 293, 21);
            }
            return StringCache[30];
        }

        public static System.String XmlNameEntry31() {
            if (StringCache[31] == null) {
                return DecodeAndCache(31, 314, 19);
            }
            return StringCache[31];
        }

        public static System.String XmlNameEntry32() {
            if (StringCache[32] == null) {
                return DecodeAndCache(32, 333, 14);
            }
            return StringCache[32];
        }

        public static System.String XmlNameEntry33() {
            if (StringCache[33] == null) {
                return DecodeAndCache(33, 347, 17);
            }
            return StringCache[33];
        }

        public static System.String XmlNameEntry34() {
            if (StringCache[34] == null) {
                return DecodeAndCache(34, 364, 11);
            }
            return StringCache[34];
        }

        public static System.String XmlNameEntry35() {
            if (StringCache[35] == null) {
                return DecodeAndCache(35, 375, 18);
            }
            return StringCache[35];
        }

        public static System.String XmlNameEntry36() {
            if (StringCache[36] == null) {
                return DecodeAndCache(36, 393, 15);
            }
            return StringCache[36];
        }

        public static System.String XmlNameEntry37() {
            if (StringCache[37] == null) {
                return DecodeAndCache(37, 408, 34);
            }
            return StringCache[37];
        }

        /// <summary>
        /// Reads 66 bytes from offset 442. Because the length counts bytes and not characters, a
        /// multi-byte UTF-8 sequence would give a string shorter than 66 characters.
        /// </summary>
        public static System.String XmlNameEntry38() {
            if (StringCache[38] == null) {
                return DecodeAndCache(38, 442, 66);
            }
            return StringCache[38];
        }

        public static System.String XmlNameEntry39() {
            if (StringCache[39] == null) {
                return DecodeAndCache(39, 508, 32);
            }
            return StringCache[39];
        }

        public static System.String XmlNameEntry40() {
            if (StringCache[40] == null) {
                return DecodeAndCache(40, 540, 41);
            }
            return StringCache[40];
        }

        public static System.String XmlNameEntry41() {
            if (StringCache[41] == null) {
                return DecodeAndCache(41, 581, 27);
            }
            return StringCache[41];
        }

        public static System.String XmlNameEntry42() {
            if (StringCache[42] == null) {
                return DecodeAndCache(42, 608, 15);
            }
            return StringCache[42];
        }

        public static System.String XmlNameEntry43() {
            if (StringCache[43] == null) {
                return DecodeAndCache(43, 623, 28);
            }
            return StringCache[43];
        }

        public static System.String XmlNameEntry44() {
            if (StringCache[44] == null) {
                return DecodeAndCache(44, 651, 6);
            }
            return StringCache[44];
        }

        public static System.String XmlNameEntry45() {
            if (StringCache[45] == null) {
                return DecodeAndCache(45, 657, 57);
            }
            return StringCache[45];
        }

        public static System.String XmlNameEntry46() {
            if (StringCache[46] == null) {
                return DecodeAndCache(46, 714, 23);
            }
            return StringCache[46];
        }

        /// <summary>
        /// Entries 47 through 64 feed the serializer tables. Each key accessor is paired with a
        /// read method name (entries 48 to 58) and a write method name (entries 59 to 64).
        /// </summary>
        public static System.String RibbonElementSettingKey() {
            if (StringCache[47] == null) {
                return DecodeAndCache(47, 737, 58);
            }
            return StringCache[47];
        }

        /// <summary>
        /// Used as a value in the ReadMethods table under the key returned by
        /// RibbonElementSettingKey.
        /// </summary>
        public static System.String RibbonElementReadMethodName() {
            if (StringCache[48] == null) {
                return DecodeAndCache(48, 795, 27);
            }
            return StringCache[48];
        }

        public static System.String RibbonGroupSettingKey() {
            if (StringCache[49] == null) {
                return DecodeAndCache(49, 822, 56);
            }
            return StringCache[49];
        }

        public static System.String RibbonGroupReadMethodName() {
            if (StringCache[50] == null) {
                return DecodeAndCache(50, 878, 25);
            }
            return StringCache[50];
        }

        public static System.String RibbonSettingKey() {
            if (StringCache[51] == null) {
                return DecodeAndCache(51, 903, 51);
            }
            return StringCache[51];
        }

        public static System.String RibbonSettingReadMethodName() {
            if (StringCache[52] == null) {
                return DecodeAndCache(52, 954, 20);
            }
            return StringCache[52];
        }

        public static System.String RibbonTabSettingKey() {
            if (StringCache[53] == null) {
                return DecodeAndCache(53, 974, 54);
            }
            return StringCache[53];
        }

        public static System.String RibbonTabReadMethodName() {
            if (StringCache[54] == null) {
                return DecodeAndCache(54, 1028, 23);
            }
            return StringCache[54];
        }

        public static System.String QatSettingKey() {
            if (StringCache[55] == null) {
                return DecodeAndCache(55, 1051, 48);
            }
            return StringCache[55];
        }

        public static System.String QatReadMethodName() {
            if (StringCache[56] == null) {
                return DecodeAndCache(56, 1099, 17);
            }
            return StringCache[56];
        }

        public static System.String RibbonItemSettingKey() {
            if (StringCache[57] == null) {
                return DecodeAndCache(57, 1116, 55);
            }
            return StringCache[57];
        }

        public static System.String RibbonItemReadMethodName() {
            if (StringCache[58] == null) {
                return DecodeAndCache(58, 1171, 24);
            }
            return StringCache[58];
        }

        /// <summary>
        /// The write method names begin here at offset 1195. They continue in the same order as the
        /// read names: element, group, ribbon, tab, QAT, item.
        /// </summary>
        public static System.String RibbonElementWriteMethodName() {
            if (StringCache[59] == null) {
                return DecodeAndCache(59, 1195, 28);
            }
            return StringCache[59];
        }

        public static System.String RibbonGroupWriteMethodName() {
            if (StringCache[60] == null) {
                return DecodeAndCache(60, 1223, 26);
            }
            return StringCache[60];
        }

        public static System.String RibbonSettingWriteMethodName() {
            if (StringCache[61] == null) {
                return DecodeAndCache(61, 1249, 21);
            }
            return StringCache[61];
        }

        public static System.String RibbonTabWriteMethodName() {
            if (StringCache[62] == null) {
                return DecodeAndCache(62, 1270, 24);
            }
            return StringCache[62];
        }

        public static System.String QatWriteMethodName() {
            if (StringCache[63] == null) {
                return DecodeAndCache(63, 1294, 18);
            }
            return StringCache[63];
        }

        /// <summary>
        /// This is the final slice: offset 1312 plus length 25 ends at byte 1336. The byte table
        /// must hold at least 1337 bytes, or this call throws.
        /// </summary>
        public static System.String RibbonItemWriteMethodName() {
            if (StringCache[64] == null) {
                return DecodeAndCache(64, 1312, 25);
            }
            return StringCache[64];
        }

        /// <summary>
        /// Converts one slice and stores it at the given index. The index must be below 65, and
        /// offset plus length must stay within StringBytes, or GetString throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static System.String DecodeAndCache(System.Int32 index, System.Int32 offset, System.Int32 length) {
            // This reads the table after the static constructor has transformed it. The
            // constructor always runs before any static member is first used, so the bytes here
            // are already transformed.
            System.String value = System.Text.Encoding.UTF8.GetString(StringBytes, offset, length);
            // Storing the string here is what lets later calls skip the conversion. Writing the
            // same slot again produces an equal string, so nothing that depends on the result
            // changes.
            StringCache[index] = value;
            return value;
        }

        /// <summary>
        /// Runs once, before the first access to any static member of this class. Both arrays are
        /// therefore ready before any accessor reads them.
        /// </summary>
        static XmlNameStrings() {
            // The size must equal the number of accessors. Each accessor indexes the array
            // directly, so a size below 65 would throw IndexOutOfRangeException.
            StringCache = new System.String[65];
            // The values here are not usable text as written. The loop below transforms them in
            // place, and only then do the UTF-8 slices become valid.
            StringBytes = new System.Byte[] {248, 194, 202, 203, 193, 193, 233, 193, 199, 206, 197, 207, 210, 244, 193, 209, 206, 210, 214, 222, 236, 214, 222, 223, 221, 221, 247, 195, 217, 194, 196, 230, 239, 255, 252, 224, 224, 232, 222, 228, 224, 225, 239, 239, 213, 226, 240, 241, 243, 245, 255, 203, 247, 253, 254, 242, 252, 199, 241, 243, 197, 242, 224, 225, 131, 133, 143, 184, 175, 187, 191, 136, 150, 151, 137, 143, 129, 181, 141, 135, 152, 148, 150, 176, 138, 154, 145, 174, 151, 135, 132, 152, 152, 144, 162, 156, 185, 162, 170, 165, 171, 129, 173, 160, 167, 147, 175, 178, 175, 179, 173, 170, 180, 146, 172, 188, 179, 172, 136, 178, 162, 135, 177, 179, 133, 163, 166, 188, 90, 105, 71, 93, 90, 64, 65, 122, 71, 65, 116, 78, 73, 76, 65, 87, 20, 108, 81, 87, 90, 80, 75, 78, 28, 117, 95, 67, 91, 68, 26, 103, 99, 105, 106, 102, 96, 124, 34, 95, 107, 97, 98, 110, 104, 86, 113, 108, 121, 112, 89, 122, 125, 122, 111, 110, 70, 124, 127, 125, 116, 118, 102, 69, 5, 24, 1, 29, 7, 0, 2, 36, 17, 37, 12, 14, 7, 19, 13, 11, 29, 60, 10, 22, 11, 15, 15, 43, 27, 0, 25, 19, 26, 18, 59, 27, 27, 10, 28, 15, 34, 32, 45, 57, 0, 44, 53, 47, 34, 52, 22, 32, 57, 47, 57, 55, 57, 51, 57, 17, 61, 48, 49, 37, 63, 56, 58, 6, 195, 209, 205, 241, 247, 248, 197, 201, 214, 203, 232, 196, 207, 192, 204, 209, 234, 212, 209, 215, 202, 242, 213, 211, 219, 222, 217, 203, 211, 211, 229, 244, 222, 223, 233, 235, 253, 181, 222, 228, 224, 225, 239, 239, 195, 235, 225, 232, 255, 245, 236, 202, 251, 235, 232, 244, 252, 244, 170, 195, 255, 245, 246, 250, 132, 172, 154, 134, 155, 159, 191, 136, 150, 151, 137, 143, 129, 221, 182, 140, 152, 153, 151, 151, 173, 154, 136, 137, 155, 157, 151, 203, 164, 158, 150, 151, 165, 165, 156, 168, 172, 156, 169, 185, 182, 170, 174, 166, 252, 150, 133, 145, 137, 190, 172, 173, 183, 177, 187, 231, 128, 186, 178, 179, 185, 185, 157, 161, 79, 70, 123, 76, 90, 91, 69, 67, 69, 25, 118, 72, 85, 78, 70, 73, 95, 23, 24, 3, 112, 94, 81, 88, 8, 101, 89, 66, 95, 85, 88, 80, 38, 43, 50, 71, 111, 98, 105, 33, 34, 57, 80, 110, 117, 110, 112, 108, 117, 117, 52, 57, 36, 86, 104, 120, 127, 96, 42, 71, 127, 100, 125, 119, 6, 14, 68, 73, 84, 33, 13, 0, 7, 79, 64, 91, 47, 20, 34, 9, 21, 26, 12, 16, 16, 24, 80, 93, 72, 52, 2, 30, 3, 7, 7, 89, 106, 113, 30, 32, 61, 38, 46, 33, 39, 12, 46, 16, 7, 19, 104, 101, 96, 29, 52, 54, 63, 43, 30, 50, 39, 61, 52, 34, 49, 59, 59, 55, 203, 199, 146, 147, 253, 214, 223, 217, 199, 206, 142, 229, 212, 198, 211, 204, 212, 220, 150, 235, 219, 220, 200, 220, 220, 212, 220, 212, 140, 251, 219, 214, 235, 255, 225, 230, 224, 163, 172, 183, 209, 234, 250, 228, 170, 167, 190, 221, 182, 187, 162, 192, 178, 191, 166, 202, 251, 247, 228, 249, 186, 183, 174, 221, 143, 130, 143, 129, 154, 136, 128, 130, 128, 130, 140, 219, 220, 180, 157, 150, 142, 158, 149, 215, 186, 141, 157, 138, 155, 157, 151, 223, 165, 158, 142, 144, 240, 156, 161, 173, 186, 167, 224, 237, 248, 139, 165, 168, 161, 175, 176, 162, 182, 180, 186, 184, 178, 229, 230, 142, 171, 160, 164, 180, 187, 249, 144, 167, 75, 92, 65, 71, 73, 1, 124, 66, 75, 77, 84, 27, 126, 11, 4, 31, 99, 1, 110, 80, 77, 86, 94, 81, 87, 31, 16, 11, 120, 86, 89, 80, 38, 43, 50, 64, 125, 73, 96, 98, 99, 119, 105, 111, 97, 43, 36, 63, 76, 114, 107, 112, 124, 115, 121, 82, 124, 66, 81, 69, 58, 55, 46, 83, 6, 4, 9, 29, 44, 0, 25, 3, 6, 16, 90, 44, 15, 9, 13, 8, 19, 1, 29, 29, 82, 95, 70, 44, 51, 39, 92, 81, 76, 35, 21, 23, 57, 28, 45, 43, 26, 32, 35, 38, 39, 49, 110, 22, 47, 41, 32, 42, 45, 40, 118, 31, 49, 45, 49, 46, 124, 1, 57, 51, 52, 56, 58, 38, 132, 239, 252, 230, 128, 253, 197, 207, 192, 204, 206, 228, 202, 194, 201, 192, 212, 207, 235, 220, 202, 203, 213, 211, 213, 137, 138, 227, 211, 214, 208, 132, 184, 212, 218, 224, 236, 237, 227, 227, 199, 239, 229, 236, 227, 233, 240, 214, 255, 239, 236, 240, 240, 248, 203, 248, 240, 199, 255, 254, 253, 242, 230, 187, 189, 130, 134, 141, 129, 152, 159, 195, 164, 140, 146, 140, 149, 201, 182, 140, 152, 153, 151, 151, 141, 209, 184, 169, 189, 221, 162, 152, 148, 149, 155, 155, 141, 185, 167, 188, 190, 156, 169, 185, 182, 170, 174, 166, 252, 253, 150, 160, 187, 191, 233, 234, 129, 141, 181, 191, 176, 188, 190, 150, 164, 184, 161, 165, 121, 78, 92, 93, 71, 65, 75, 122, 71, 65, 116, 78, 73, 76, 65, 87, 20, 108, 81, 87, 90, 80, 75, 78, 28, 117, 95, 67, 91, 68, 26, 103, 99, 105, 106, 102, 96, 124, 34, 73, 86, 76, 46, 83, 111, 101, 102, 106, 116, 72, 125, 109, 106, 118, 114, 122, 40, 41, 66, 116, 119, 115, 37, 33, 53, 57, 1, 11, 12, 0, 2, 62, 7, 23, 20, 8, 8, 0, 51, 0, 24, 47, 23, 22, 21, 26, 14, 83, 37, 26, 30, 21, 25, 0, 7, 91, 12, 36, 58, 36, 61, 97, 30, 36, 32, 33, 47, 47, 53, 105, 0, 17, 21, 117, 10, 48, 60, 61, 51, 51, 6, 50, 50, 2, 51, 35, 32, 60, 196, 204, 146, 147, 252, 202, 205, 201, 147, 150, 255, 243, 207, 197, 198, 202, 212, 239, 217, 219, 237, 218, 200, 201, 219, 221, 215, 230, 211, 213, 224, 218, 229, 224, 237, 251, 160, 216, 229, 227, 230, 236, 247, 242, 168, 193, 235, 247, 247, 232, 182, 203, 247, 253, 254, 242, 252, 224, 190, 213, 194, 216, 186, 196, 171, 191, 187, 140, 154, 155, 133, 131, 133, 217, 218, 179, 131, 134, 128, 212, 204, 164, 169, 184, 170, 172, 153, 137, 134, 154, 158, 150, 161, 146, 150, 161, 165, 164, 163, 172, 188, 225, 155, 164, 172, 167, 175, 182, 181, 233, 130, 170, 168, 182, 171, 247, 140, 182, 190, 191, 189, 189, 163, 255, 146, 131, 155, 251, 120, 66, 74, 75, 65, 65, 101, 89, 71, 78, 115, 68, 82, 83, 77, 75, 93, 1, 2, 107, 91, 94, 88, 12, 5, 108, 98, 88, 84, 85, 91, 91, 67, 127, 109, 100, 93, 106, 120, 121, 107, 109, 103, 86, 116, 110, 112, 96, 43, 41, 71, 75, 119, 125, 126, 114, 124, 86, 124, 116, 123, 114, 122, 97, 57, 14, 28, 29, 7, 1, 11, 58, 16, 10, 20, 4, 87, 84, 59, 55, 19, 25, 26, 22, 16, 56, 14, 18, 7, 3, 35, 20, 2, 3, 29, 27, 45, 28, 58, 32, 58, 42, 125, 121, 29, 17, 41, 35, 36, 40, 42, 22, 63, 47, 44, 48, 48, 56, 11, 47, 59, 39, 53, 96, 99, 8, 6, 60, 200, 201, 199, 199, 250, 206, 206, 254, 199, 215, 212, 200, 200, 192, 243, 215, 211, 207, 221, 136, 136, 224, 237, 252, 230, 224, 213, 197, 194, 222, 218, 210, 221, 249, 225, 253, 235, 190, 187, 210, 208, 234, 226, 227, 233, 233, 205, 241, 255, 246, 203, 252, 234, 235, 245, 243, 245};
            // Each position is transformed exactly once. Running the loop a second time would undo
            // the first pass, because applying XOR twice with the same values restores the
            // original byte.
            for (System.Int32 position = 0; (position) < (StringBytes.Length); position++) {
                // The byte is promoted to int for the XOR, and the cast back keeps only the low 8
                // bits. For example, at position 300 the effective value used is 300 & 255 = 44.
                StringBytes[position] = (System.Byte)((StringBytes[position]) ^ (position));
                // XOR is commutative and associative, so the two steps could run in either order.
                // Together they equal a single XOR with position ^ 170.
                StringBytes[position] = (System.Byte)((StringBytes[position]) ^ (170));
            }
        }
    }
}
