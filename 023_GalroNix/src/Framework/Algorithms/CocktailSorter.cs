/*
 * Sorts a range of an IList in place with a bidirectional bubble sort. The shorter overloads fill
 * in the default comparer, the whole list, or the built-in element swap. Each of them forwards to
 * the five-argument Sort. A caller-supplied ListSwapper does every exchange, so swaps can be
 * observed or redirected. Equal elements are never swapped, so the order of equal items is kept.
 */
namespace GalroNix.Framework.Algorithms {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public static class CocktailSorter {
        public static void Sort<T>(IList<T> array) {
            Sort<T>(array, 0, array.Count, Comparer<T>.Default.Compare, Swap<T>);
        }

        public static void Sort<T>(IList<T> array, ListSwapper<T> swap) {
            Sort<T>(array, 0, array.Count, Comparer<T>.Default.Compare, swap);
        }

        public static void Sort<T>(IList<T> array, Comparison<T> comparison) {
            Sort<T>(array, 0, array.Count, comparison, Swap<T>);
        }

        public static void Sort<T>(IList<T> array, Comparison<T> comparison, ListSwapper<T> swap) {
            Sort<T>(array, 0, array.Count, comparison, swap);
        }

        public static void Sort<T>(IList<T> array, int index, int count) {
            Sort<T>(array, index, count, Comparer<T>.Default.Compare, Swap<T>);
        }

        public static void Sort<T>(IList<T> array, int index, int count, ListSwapper<T> swap) {
            Sort<T>(array, index, count, Comparer<T>.Default.Compare, swap);
        }

        public static void Sort<T>(IList<T> array, int index, int count, Comparison<T> comparison) {
            Sort<T>(array, index, count, comparison, Swap<T>);
        }

        /// <summary>
        /// Each loop moves the largest remaining item to the right end, then the smallest to the
        /// left end, and narrows both bounds; it stops after a loop with no swap. Example [3,1,2]:
        /// the forward pass gives [1,2,3] with swaps, right becomes 1, the backward pass swaps
        /// nothing, left becomes 1; the next loop swaps nothing and ends.
        /// </summary>
        public static void Sort<T>(IList<T> list, int index, int count, Comparison<T> comparison, ListSwapper<T> swap) {
            int left = index;
            // With count 0 or 1, right is not above left, so both passes do nothing and the first
            // loop ends with swapped false.
            int right = index + count - 1;

            Boolean swapped = true;
            while (swapped) {
                swapped = false;
                for (int i = left; i < right; i++) {
                    if (comparison(list[i], list[i + 1]) > 0) {
                        swap(list, i, i + 1);
                        swapped = true;
                    }
                }

                // After the forward pass the last slot holds the range maximum, so later passes
                // leave it out.
                right--;

                for (int i = right; i > left; i--) {
                    if (comparison(list[i], list[i - 1]) < 0) {
                        swap(list, i, i - 1);
                        swapped = true;
                    }
                }

                // After the backward pass the first slot holds the range minimum, so it is left
                // out too.
                left++;
            }
        }

        private static void Swap<T>(IList<T> array, int left, int right) {
            T temp = array[left];
            array[left] = array[right];
            array[right] = temp;
        }
    }
}
