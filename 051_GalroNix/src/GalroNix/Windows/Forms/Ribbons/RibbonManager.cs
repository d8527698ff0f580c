using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms.Ribbons.ClientUtils;

namespace GalroNix.Windows.Forms.Ribbons
{
    public sealed class RibbonManager
    {
        private RibbonManager()
        {
        }

        /// <summary>
        /// Each thread keeps its own list. The getter creates it on first use on every thread,
        /// because a thread-static field is null on any thread that has not assigned it.
        /// </summary>
        [ThreadStatic]
        private static WeakRefCollection ribbonWeakArrayList;

        internal static WeakRefCollection Ribbons
        {
            get
            {
                if ( ribbonWeakArrayList == null )
                {
                    ribbonWeakArrayList = new WeakRefCollection();
                }
                return ribbonWeakArrayList;
            }
        }

        static RibbonManager()
        {
            internalSyncObject = new Object();
        }


        // Find ribbon with same name
        [UIPermission( SecurityAction.Demand, Window = UIPermissionWindow.AllWindows )]
        public static Ribbon FindRibbon( string ribbonName )
        {
            Ribbon ribbon = null;

            // Entries can be null once their ribbon is collected, so null entries are skipped.
            // Names are compared ordinally; the first match wins.
            for ( int i = 0; i < Ribbons.Count; i++ )
            {
                if ( Ribbons[i] != null && String.Equals( ((Ribbon)Ribbons[i]).Name, ribbonName, StringComparison.Ordinal ) )
                {
                    ribbon = (Ribbon)Ribbons[i];
                    break;
                }
            }

            return ribbon;
        }

        [UIPermission( SecurityAction.Demand, Window = UIPermissionWindow.AllWindows )]
        internal static Ribbon FindRibbon( Form owningForm, string ribbonName )
        {
            Ribbon ribbon = null;

            // A same-named ribbon on owningForm ends the search. If none is on that form, the last
            // same-named ribbon seen is returned.
            for ( int i = 0; i < Ribbons.Count; i++ )
            {
                if ( Ribbons[i] != null && String.Equals( ((Ribbon)Ribbons[i]).Name, ribbonName, StringComparison.Ordinal ) )
                {
                    ribbon = (Ribbon)Ribbons[i];
                    if ( ribbon.FindForm() == owningForm )
                    {
                        break;
                    }
                }
            }

            return ribbon;
        }

        /// <summary>
        /// Reads the field directly, so asking does not create a list for this thread.
        /// </summary>
        internal static bool IsThreadUsingRibbons()
        {
            return ribbonWeakArrayList != null && ribbonWeakArrayList.Count > 0;
        }

        // We want to remove all dead references without doing a bunch of them
        // This is a very cheap operation so we don't do a threshold check.
        internal static void PruneRibbonList()
        {
            if ( ribbonWeakArrayList != null )
            {
                //unset references and leave the weakref.Obj in tact
                ribbonWeakArrayList.ScavengeReferences();
            }
        }

        #region Merging
        private static Object internalSyncObject;
        #region Helpers

        // FindMatch
        //
        // match has to be exact contain
        //
        protected static T FindMatch<T>( T sourceItem, IList destinationItems )
            where T : RibbonElement
        {
            // Every entry in destinationItems must be a T, because the foreach cast fails on
            // anything else.
            if ( sourceItem == null )
            {
                return null;
            }

            // Find match
            foreach ( T potentialMatchItem in destinationItems )
            {
                if ( IsMatch( sourceItem, potentialMatchItem ) )
                {
                    return potentialMatchItem;
                }
            }

            // If match item index points to a non-matching element, may be it's due to customizations
            // which lead to an initial match not being found
            if ( sourceItem.MergeIndex > -1 && sourceItem.MergeIndex < destinationItems.Count )
            {
                return destinationItems[sourceItem.MergeIndex] as T;
            }

            return null;
        }

        /// <summary>
        /// Elements match on their Text, ignoring case, under the invariant culture.
        /// </summary>
        protected static bool IsMatch( RibbonElement element1, RibbonElement element2 )
        {
            return SafeCompareStrings( element1.Text, element2.Text, true );
        }

        public static bool SafeCompareStrings( string string1, string string2, bool ignoreCase )
        {
            // easy check first

            if ( string1 == null || string2 == null )
            {
                return false;
            }

            if ( string1.Length != string2.Length )
            {
                return false;
            }

            return String.Compare( string1, string2, ignoreCase, CultureInfo.InvariantCulture ) == 0;
        }

        #endregion Helpers

        #region Assemble Potential Ribbon Merge Pairs
        /// Find Ribbons that are suitable candidates for merging
        /// - search ribbons owned by owner

        // Container Ribbons
        // Form ribbons
        // Order list properly
        internal static ArrayList FindMergeableRibbons( ContainerControl container )
        {
            ArrayList mergeableRibbons = new ArrayList();

            if ( container != null )
            {
                for ( int i = 0; i < Ribbons.Count; i++ )
                {
                    Ribbon ribbon = (Ribbon)Ribbons[i];
                    // Only live ribbons that allow merging and sit on this container's own form
                    // are listed.
                    if ( ribbon != null && ribbon.AllowMerge && container == ribbon.FindForm() )
                    {
                        mergeableRibbons.Add( ribbon );
                    }
                }
            }

            mergeableRibbons.Sort( DefaultObject<TypeInheritanceComparer>.Default );

            return mergeableRibbons;
        }


        /// <summary>
        /// Returns false, so merge eligibility rests on AllowMerge and type compatibility alone.
        /// </summary>
        private static bool IsSpecialMDIStrip( Ribbon ribbon )
        {
            return false;
        }



        #endregion Assemble Potential Ribbon Merge Pairs

        #region Merging Implementation

        // Merge ribbons
        public static bool Merge( Ribbon sourceRibbon, Ribbon targetRibbon )
        {
            if ( sourceRibbon == null )
            {
                throw new ArgumentNullException( "sourceRibbon" );
            }
            if ( targetRibbon == null )
            {
                throw new ArgumentNullException( "targetRibbon" );
            }
            if ( targetRibbon == sourceRibbon )
            {
                throw new ArgumentException( "Ribbon Merge Impossible Identical" );
            }

            bool canMerge = IsSpecialMDIStrip( sourceRibbon );
            // Merging requires both ribbons to allow it and one ribbon's type to be assignable
            // from the other's.
            canMerge = canMerge || ( sourceRibbon.AllowMerge &&
                                     targetRibbon.AllowMerge &&
                                     ( sourceRibbon.GetType().IsAssignableFrom( targetRibbon.GetType() ) ||
                                       ( targetRibbon.GetType().IsAssignableFrom( sourceRibbon.GetType() ) ) ) );

            if ( !canMerge )
            {
                return false;
            }
            MergeHistory history = null;

            // Tabs and all three application menu lists share one history stack, so a revert
            // undoes the menu changes first, then the tabs.
            history = new MergeHistory( sourceRibbon );

            sourceRibbon.SuspendLayout();
            targetRibbon.SuspendLayout();

            try
            {
                // Merge Tabs and Sort
                MergeItemsCore( sourceRibbon.Tabs, targetRibbon.Tabs, history.HistoryItems );

                // Do Menu Merge
                sourceRibbon.ApplicationMenu.DropDown.SuspendLayout();
                try
                {
                    MergeItemsCore( sourceRibbon.ApplicationMenu.DropDown.MenuItems, targetRibbon.ApplicationMenu.DropDown.MenuItems, history.HistoryItems );
                    MergeItemsCore( sourceRibbon.ApplicationMenu.DropDown.OptionItems, targetRibbon.ApplicationMenu.DropDown.OptionItems, history.HistoryItems );
                    MergeItemsCore( sourceRibbon.ApplicationMenu.DropDown.RecentItems, targetRibbon.ApplicationMenu.DropDown.RecentItems, history.HistoryItems );
                }
                finally
                {
                    sourceRibbon.ApplicationMenu.DropDown.ResumeLayout();
                }
            }
            finally
            {
                sourceRibbon.ResumeLayout();
                targetRibbon.ResumeLayout();
            }

            // A history is kept only if something moved; a merge with no effect leaves no entry
            // and returns false.
            if ( history.HistoryItems.Count > 0 )
            {
                targetRibbon.MergeHistories.Push( history );
            }

            if ( history.HistoryItems.Count > 0 )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Null owners and canvases are ignored. A Ribbon canvas is held by its RegionUpdater
        /// rather than by SuspendLayout, so each call must be paired with ResumeLayout, which ends
        /// the same mechanism.
        /// </summary>
        public static void SuspendLayout( IRibbonElementsOwner owner )
        {
            if ( owner == null )
            {
                return;
            }

            if ( owner.ElementsCanvas == null )
            {
                return;
            }

        
                // Suspend ribbon layout, since we will perform soo many layout
                // call, we take too much time to say anything
                if ( owner.ElementsCanvas is Ribbon )
                {
                    ((Ribbon)owner.ElementsCanvas).RegionUpdater.Begin();
                }
                else
                {
                    owner.ElementsCanvas.SuspendLayout();
                }
            
        }

        public static void ResumeLayout( IRibbonElementsOwner owner )
        {
            if ( owner == null )
            {
                return;
            }

            if ( owner.ElementsCanvas == null )
            {
                return;
            }

           

            if ( owner.ElementsCanvas is Ribbon )
            {
                ((Ribbon)owner.ElementsCanvas).RegionUpdater.End();
            }
            else
            {
                owner.ElementsCanvas.ResumeLayout();
            }

        }


        #endregion

        #region Core Merging Implementation

        /// <summary>
        /// Moving an item out of sourceItems shifts the next item into the same slot, so x advances
        /// only when the count did not drop. Example: 3 items, first moved out, count is 2 and x
        /// stays 0. The loop runs exactly the starting count of times.
        /// </summary>
        private static void MergeItemsCore( IList sourceItems, IList targetItems, Stack<MergeHistoryItem> history )
        {
            int z = sourceItems.Count, y = z;

            for ( int i = 0, x = 0; i < z; i++ )
            {
                MergeRecursive( sourceItems[x] as RibbonElement, sourceItems, targetItems, history );
                if ( y - sourceItems.Count == 0 )
                {
                    x++;
                }
                y = sourceItems.Count;
            }

        }

        private static void MergeRecursive( RibbonElement sourceItem, IList sourceItems, IList destinationItems, Stack<MergeHistoryItem> history )
        {
            RibbonElement matchItem;

            // Items whose MergeAction is none of these are left where they are.
            switch ( sourceItem.MergeAction )
            {
                case MergeAction.Replace:
                case MergeAction.Remove:
                case MergeAction.MatchOnly:
                    // Find match item.
                    matchItem = FindMatch( sourceItem, destinationItems );

                    // Nothing to do if couldn't find a match
                    if ( matchItem == null )
                    {
                        return;
                    }

                    // Do merge action for the match item
                    switch ( sourceItem.MergeAction )
                    {
                        case MergeAction.MatchOnly:
                            MergeMatchOnly( sourceItem, history, matchItem );
                            break;
                        case MergeAction.Replace:
                        case MergeAction.Remove:
                            MergeReplaceRemove( sourceItem, sourceItems, destinationItems, history, matchItem );
                            break;
                    }
                    break;
                case MergeAction.Insert:
                    MergeInsert( sourceItem, sourceItems, destinationItems, history );
                    break;
                case MergeAction.Append:
                    MergeAppend( sourceItem, sourceItems, destinationItems, history );
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The Insert entry is pushed first so that, on undo, the source is pulled out before the
        /// match is put back at its old index.
        /// </summary>
        private static MergeHistoryItem MergeReplaceRemove( RibbonElement source, IList sourceItems, IList destinationItems, Stack<MergeHistoryItem> history, RibbonElement item )
        {
            // Create a History Entry
            MergeHistoryItem historyItem = new MergeHistoryItem( MergeAction.Insert );

            // Keep track of the current item for restoring
            historyItem.TargetItem = item;

            // Keep track of the current location in the destination collection
            int insertIndex = destinationItems.IndexOf( item );

            // Remove the current item from it's current location in the destination collection
            destinationItems.RemoveAt( insertIndex );

            // keep track of the index in the History
            historyItem.Index = insertIndex;

            // Keep track of the destination collection
            historyItem.IndexCollection = destinationItems;

            // Keep track of the current item. This is the item we will INSERT back
            // if we Undo
            historyItem.TargetItem = item;

            // keep track of our changes
            history.Push( historyItem );

            // If our action for the currentItem is MergeAction.Replace

            if ( source.MergeAction == MergeAction.Replace )
            {
                // We will Remove it so we need to create a new HistoryItem entry
                historyItem = new MergeHistoryItem( MergeAction.Remove );

                // Keep track of the source collection. The Undo will need to know this
                historyItem.PreviousIndexCollection = sourceItems;
                // Read before the source is inserted into the destination, while it still has its
                // original position.
                historyItem.PreviousIndex = historyItem.PreviousIndexCollection.IndexOf( source );

                // Keep track of the source item. The Undo will leed this
                historyItem.TargetItem = source;

                // Insert the source item to the destination collection
                destinationItems.Insert( insertIndex, source );

                // Keep track of the position in the destination collection
                historyItem.Index = insertIndex;

                // Keep track of the destination collection. The Undo will need this.
                historyItem.IndexCollection = destinationItems;

                // keep track of our changes
                history.Push( historyItem );
            }

            return historyItem;
        }

        /// <summary>
        /// Only descends when both sides own elements; child items are merged into the match with
        /// the same rules and history.
        /// </summary>
        private static void MergeMatchOnly( RibbonElement source, Stack<MergeHistoryItem> history, RibbonElement item )
        {
            // Since MergeAction is set to allow we will continue to search for
            // MergeActions on our children as long as the match is of the same type
            IRibbonElementsOwner itemOwner = item as IRibbonElementsOwner;
            IRibbonElementsOwner sourceOwner = source as IRibbonElementsOwner;

            if ( itemOwner != null && sourceOwner != null && sourceOwner.Elements.Count != 0 )
            {
                int sourceItemsCount = sourceOwner.Elements.Count;

                if ( sourceItemsCount == 0 )
                {
                    return;
                }

                SuspendLayout( sourceOwner );
                try
                {
                    MergeItemsCore( sourceOwner.Elements, itemOwner.Elements, history );
                }

                finally
                {
                    ResumeLayout( sourceOwner );
                }
            }
        }

        /// <summary>
        /// A MergeIndex of -1 means no insert: nothing is recorded and null is returned. The
        /// position is capped at the end: MergeIndex 7 with 4 destination items inserts at 4.
        /// </summary>
        private static MergeHistoryItem MergeInsert( RibbonElement source, IList sourceItems, IList destinationItems, Stack<MergeHistoryItem> history )
        {
            MergeHistoryItem historyItem = null;
            // insert only if it was a member of the "source"
            if ( source.MergeIndex > -1 )
            {
                // Remove the Item the Source
                historyItem = new MergeHistoryItem( MergeAction.Remove );
                historyItem.PreviousIndexCollection = sourceItems;
                historyItem.PreviousIndex = historyItem.PreviousIndexCollection.IndexOf( source );
                historyItem.TargetItem = source;

                // Set insert position
                int insertIndex = Math.Min( destinationItems.Count, source.MergeIndex );
                destinationItems.Insert( insertIndex, source );
                historyItem.IndexCollection = destinationItems;
                historyItem.Index = insertIndex;

                history.Push( historyItem );
            }

            return historyItem;
        }

        private static MergeHistoryItem MergeAppend( RibbonElement source, IList sourceItems, IList destinationItems, Stack<MergeHistoryItem> history )
        {
            //remove the Item the Source
            MergeHistoryItem historyItem = new MergeHistoryItem( MergeAction.Remove );
            historyItem.PreviousIndexCollection = sourceItems;
            historyItem.PreviousIndex = historyItem.PreviousIndexCollection.IndexOf( source );
            historyItem.TargetItem = source;

            // Insert it into the Destination
            int index = destinationItems.Add( source );
            historyItem.Index = index;
            historyItem.IndexCollection = destinationItems;
            history.Push( historyItem );
            return historyItem;
        }
        #endregion Core Implementation (again with the recursion)

        #region Merge Targeted
        public static bool Merge( Ribbon sourceRibbon, string targetName )
        {
            if ( sourceRibbon == null )
            {
                throw new ArgumentNullException( "sourceRibbon" );
            }
            if ( targetName == null )
            {
                throw new ArgumentNullException( "targetName" );
            }
            Ribbon targetRibbon = FindRibbon( targetName );

            if ( targetRibbon == null )
            {
                return false;
            }

            return Merge( sourceRibbon, targetRibbon );
        }

        #endregion Merge Targeted
        #endregion Merging

        #region Revert Merging

        /// <summary>
        /// sourceRibbon null reverts every merge on the target; otherwise the target must have
        /// merged it, or false is returned.
        /// </summary>
        internal static bool RevertMergeInternal( Ribbon targetRibbon, Ribbon sourceRibbon, bool revertMDIControls )
        {
            if ( targetRibbon == null )
            {
                throw new ArgumentNullException( "targetRibbon" );
            }
            if ( targetRibbon == sourceRibbon )
            {
                throw new ArgumentException( "RibbonMergeImpossibleIdentical" );
            }

            if ( sourceRibbon != null )
            {
                // If call is RevertMerge(Target, Source) and Target has not merged Source, then return
                if ( !targetRibbon.HasMerged( sourceRibbon ) )
                {
                    return false;
                }
            }
            bool removed = false;
            bool found = false;

            if ( sourceRibbon != null )
            {
                sourceRibbon.SuspendLayout();
            }
            targetRibbon.SuspendLayout();

            try
            {
                // Revert every merge up to and including the history item of the source,
                // then merge the reverted ribbons again
                Stack<Ribbon> remerge = new Stack<Ribbon>();

                found = false;
                // Histories come off newest first, up to and including the source's. Later merges
                // are undone too, because their recorded indexes assume the source's items are
                // present.
                while ( targetRibbon.MergeHistories.Count > 0 && !found )
                {
                    removed = true;

                    MergeHistory history = targetRibbon.MergeHistories.Pop();

                    if ( history.MergedRibbon == sourceRibbon )
                    {
                        found = true;
                    }
                    else if ( !revertMDIControls && sourceRibbon == null )
                    {
                        if ( IsSpecialMDIStrip( history.MergedRibbon ) )
                        {
                            remerge.Push( history.MergedRibbon );
                        }
                    }
                    else
                    {
                        remerge.Push( history.MergedRibbon );
                    }
                    RevertHistoryCore( history );
                }

                // Ribbons were pushed newest first, so popping re-merges them in their original
                // order.
                while ( remerge.Count > 0 )
                {
                    Ribbon sourceMerge = remerge.Pop();
                    Merge( sourceMerge, targetRibbon );
                }
            }
            finally
            {
                if ( sourceRibbon != null )
                {
                    sourceRibbon.ResumeLayout();
                }
                targetRibbon.ResumeLayout();
            }

            // True if any history was undone, even when no matching source was found.
            return removed;
        }

        /// <summary>
        /// Entries are undone in reverse order of recording, so every index refers to the
        /// collection as it was at that step.
        /// </summary>
        private static void RevertHistoryCore( MergeHistory history )
        {
            while ( history.HistoryItems.Count > 0 )
            {
                MergeHistoryItem item = history.HistoryItems.Pop();

                switch ( item.MergeAction )
                {
                    case MergeAction.Remove:
                        // remove the item from the current location
                        item.IndexCollection.Remove( item.TargetItem );

                        //put it back to its original location
                        item.PreviousIndexCollection.Insert( Math.Min( item.PreviousIndex, item.PreviousIndexCollection.Count ), item.TargetItem );
                        break;
                    case MergeAction.Insert:
                        // put it back to its original location
                        item.IndexCollection.Insert( Math.Min( item.Index, item.IndexCollection.Count ), item.TargetItem );
                        break;
                }
            }
        }

        // RevertMerge(target)
        public static bool RevertMerge( Ribbon targetRibbon )
        {
            return RevertMergeInternal( targetRibbon, null, false );
        }

        // RevertMerge(target, source)
        public static bool RevertMerge( Ribbon targetRibbon, Ribbon sourceRibbon )
        {
            if ( sourceRibbon == null )
            {
                throw new ArgumentNullException( "sourceRibbon" );
            }
            return RevertMergeInternal( targetRibbon, sourceRibbon, false );
        }

        // RevertMerge(targetname)
        // Helper to find actual target based upon target name.
        public static bool RevertMerge( string targetName )
        {
            // Uses the name-only lookup, so the first live ribbon with that name on this thread is
            // the target.
            Ribbon targetRibbon = FindRibbon( targetName );

            if ( targetRibbon == null )
            {
                return false;
            }

            return RevertMerge( targetRibbon );
        }
        #endregion Revert Merging
    }
}
