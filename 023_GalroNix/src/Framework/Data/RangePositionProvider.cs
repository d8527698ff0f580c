/*
 * Works out positions in a list relative to two marker items. Each call finds the markers with
 * IndexOf, so the bounds follow the markers as the list changes. A null marker leaves that side
 * open.
 */
namespace GalroNix.Framework.Data {
    using System;
    using System.Collections;

	public class RangePositionProvider : IPositionProvider {
		public Object StartItem;
        public Object EndItem;
        public IList List;

        #region IPositionProvider Members

        /// <summary>
        /// Gives the end marker's index; -1 means no end marker, or one missing from the list.
        /// </summary>
        public Int32 GetPosition() {
			if (EndItem != null) {
                int index = List.IndexOf(EndItem);
                return index;
			}
            return -1;
        }

		/// <summary>
		/// Shifts a relative index by the start marker's current index: with StartItem at 4, index
		/// 2 becomes 6.
		/// </summary>
		public Int32 GetPosition(Int32 index) {
			if (StartItem != null) {
				index += List.IndexOf(StartItem);
            }
            return index;
        }

		
		/// <summary>
		/// Both bounds are exclusive: with StartItem at 2 and EndItem at 5, only 3 and 4 are in
		/// range.
		/// </summary>
		public Boolean IsInRange(Int32 position) {
			if (EndItem != null) {
                int index = List.IndexOf(EndItem);
                if (position >= index) {
					return false;
                }
            }

            if (StartItem != null &&
                position <= List.IndexOf(StartItem)) {
				return false;
            }

            return true;
        }

		/// <summary>
		/// On either side, -1 marks a null marker.
		/// </summary>
		public Range GetPositionRange() {
			Range range = new Range();
            if (EndItem != null) {
                range.End = List.IndexOf(EndItem);
            }
            else {
                range.End = -1;
            }

            if(StartItem != null) {
                range.Start = List.IndexOf(StartItem);
            }
            else {
                range.Start = -1;
            }
			
            return range;
        }

        #endregion

        /// <summary>
        /// There is no start marker, and the end marker is the first item, so no index of 0 or more
        /// is in range. For an empty list both markers are null, so every position is in range.
        /// </summary>
        public static IPositionProvider CreateStartProvider(IList list) {
            return new RangePositionProvider() { List = list, EndItem = (list.Count > 0) ? list[0] : null };
        }
    }
}
