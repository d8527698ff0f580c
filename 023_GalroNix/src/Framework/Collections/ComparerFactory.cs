/*
 * Builds comparers that turn each item into a string or int key and then compare the keys,
 * ordering string keys with StringComparer.InvariantCulture. The parameterless common comparer
 * converts objects to text through a shared type-string converter. The static fields keep one
 * shared int comparer and one shared object-string comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections {
    public static class ComparerFactory {
        public static IComparer<T> CreateStringComparer<T>(Func<T, String> converter) {
            return new ConvertComparer<T, String> {
                Comparer = StringComparer.InvariantCulture,
                Converter = converter 
            };
        }

        public static IComparer CreateCommonStringComparer(Func<Object, String> converter) {
            return new CommonConvertComparer<String> {
                Comparer = StringComparer.InvariantCulture,
                Converter = converter
            };
        }

        public static IComparer CreateCommonStringComparer() {
            // Null maps to an empty string, so null items sort together with items whose text is
            // empty.
            return CreateCommonStringComparer(p => (p == null) ? "" : DefaultObject<ComponentModel.TypeStringConvertManager>.Default.ConvertTo(p));
        }

        public static IComparer<T> CreateIntComparer<T>(Func<T, int> converter) {
            return new ConvertComparer<T, int> {
                Comparer = ComparerFactory.IntComparer,
                Converter = converter
            };
        }

        static public IntegerComparer IntComparer = new IntegerComparer();

        static public IComparer ObjectStringComparer = CreateCommonStringComparer();
    }
}
