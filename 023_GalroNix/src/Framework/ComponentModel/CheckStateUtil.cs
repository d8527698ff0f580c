/*
 * Combines the check states of several items into one tri-state value (true, false, or null for
 * indeterminate) and steps a single state through a click cycle. The generic overloads map each
 * item to a Boolean? via EnumerableUtility.AsEnumerable and pass that sequence to the core
 * aggregator.
 */
namespace GalroNix.Framework.ComponentModel {
    using System;
    using System.Collections.Generic;
    using GalroNix.Framework.Collections;

    public static class CheckStateUtil {
        public static Boolean? CalculateCheckState<T>(System.Collections.IEnumerable items, System.Predicate<T> checkStateFunc) {
            // The predicate version never reports an item as indeterminate and passes false for
            // both indeterminateAncestors and emptyState.
            return CalculateCheckState<T>(items, new Func<T, Boolean?>(e => checkStateFunc(e)), false, false);
        }

        public static Boolean? CalculateCheckState<T>(System.Collections.IEnumerable items, Func<T, Boolean?> checkStateFunc, Boolean indeterminateAncestors, Boolean? emptyState = false) {
            return CalculateCheckState(EnumerableUtility.AsEnumerable<T, Boolean?>(items, checkStateFunc), indeterminateAncestors, emptyState);
        }

        /// <summary>
        /// Returns the shared state when all items agree, null on disagreement, and emptyState for
        /// no items. Reading stops at the first disagreement, so only items read so far count as
        /// checked. If none of those was true, the mix collapses to false unless
        /// indeterminateAncestors is set. Examples: [true, false] gives null; [false, null] gives
        /// false.
        /// </summary>
        public static Boolean? CalculateCheckState(IEnumerable<Boolean?> items, Boolean indeterminateAncestors, Boolean? emptyState = false) {
            Boolean? state = false;

            Boolean first = true;
            Boolean checkingState = false;
            foreach (Boolean? itemState in items) {
                if (itemState == true) {
                    checkingState = true;
                }

                if (first) {
                    state = itemState;
                    first = false;
                    continue;
                }

                if (state != itemState) {
                    state = null;
                    break;
                }
            }

            if (first) {
                return emptyState;
            }

            if (!checkingState && state == null) {
                if (!indeterminateAncestors) {
                    state = false;
                }
                else {
                    state = null;
                }
            }

            return state;
        }

        /// <summary>
        /// Cycle: null to false to true, then to null when threeState or to false otherwise.
        /// </summary>
        public static Boolean? GetNewState(Boolean? state, Boolean threeState = true) {
            if (state == null) {
                return false;
            }
            if (state == false) {
                return true;
            }
            else {
                if (threeState) {
                    return null;
                }
                return false;
            }
        }

        /// <summary>
        /// Reverse cycle: null to true to false, then to null when threeState or to true otherwise.
        /// </summary>
        public static Boolean? GetNewState2(Boolean? state, Boolean threeState = true) {
            if (state == null) {
                return true;
            }
            if (state == true) {
                return false;
            }
            else {
                if (threeState) {
                    return null;
                }
                return true;
            }
        }
    }
}
