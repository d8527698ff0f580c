using System;
using System.Collections;
using FoundationLibrary.Collection;

namespace FoundationLibrary
{
	public class TestApplication
	{
		public static void Main()
		{
			ArrayList queue = new ArrayList();
			// The counter advances inside the inner loop, so this builds five lists holding 0 to
			// 9, 10 to 19, and so on up to 49.
			for(int i = 0; i < 50;)
			{
				ArrayList example = new ArrayList();
				for( int j = 0;j < 10;j++)
				{
					example.Add(i);
					i++;
				}
				queue.Add(example);
			}

			Console.WriteLine("Test DoubleCollectionForwardEnumeration");
			// Prints the nested lists' values in forward order, then the same values through the
			// backward enumerator.
			DentDoubleCollectionForwardEnumerator<int> enumerator = new DentDoubleCollectionForwardEnumerator<int>(queue);
			foreach (int k in enumerator)
			{
				Console.WriteLine(k);
			}

			Console.WriteLine("Test DoubleCollectionBackwardEnumeration");
			DentDoubleCollectionBackwardEnumerator<int> BackwardEnumerator = new DentDoubleCollectionBackwardEnumerator<int>(queue);
			foreach(int k in BackwardEnumerator)
			{
				Console.WriteLine(k);
			}
		}
	}
}
