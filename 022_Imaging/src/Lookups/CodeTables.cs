/*
 * Holds seven static string-to-integer dictionaries visible across the assembly; none has an
 * initializer, so each reads as null until something assigns it.
 */
using System;
using System.Collections.Generic;



using System.Windows.Forms;
using Imaging;

namespace Lookups
{
    internal class CodeTables
    {
		internal static Dictionary<String, int> IndexOne;
		internal static Dictionary<String, int> IndexTwo;
		internal static Dictionary<String, int> IndexThree;
		internal static Dictionary<String, int> IndexFour;
		internal static Dictionary<String, int> IndexFive;
		internal static Dictionary<String, int> IndexSix;
		internal static Dictionary<String, int> IndexSeven;
    }
}
