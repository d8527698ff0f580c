/*
 * Wraps a non-generic IList so it can be used through IDentList, passing Count and indexed reads
 * and writes directly to the wrapped list held in the field.
 */
using System.Collections;
using System.Collections.Generic;

namespace FoundationLibrary.Collection
{
	public class SystemCollectionAdapter: IDentList
	{
		private IList collection;

		public SystemCollectionAdapter(IList collection)
		{
			this.collection = collection;
		}

		#region IDentList Members

		public int Count
		{
			get 
			{
				return collection.Count;
			}
		}

		public object this[int index]
		{
			get
			{
				return collection[index];
			}
			set
			{
				collection[index] = value;
			}
		}


		#endregion
	}
}
