/*
 * Static helpers for drop-down check state and tab rearrangement. The check helpers walk the items
 * and skip separators. By default they also skip items whose Tag is not of type T. They set
 * Checked by comparing Tag to a value with object.Equals, so matching items end up checked like a
 * radio group. The tab helpers detach tabs from their current collections, then insert them into
 * the owner ribbon's Tabs between SuspendAll and ResumeAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalroNix.Annotations;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class RibbonUtils
    {
        public static void UpdateItemsCheck<T>( RibbonButton parentButton, T value )
        {
            UpdateItemsCheck( parentButton.DropDownItems, value );
        }

        public static void UpdateItemsCheck<T>( [NotNull] IEnumerable<RibbonItem> items, T value, bool checkTagType = true )
        {
            foreach ( var item in items )
            {
                if ( item is RibbonSeparator )
                {
                    continue;
                }

                // With checkTagType false, every item that is not a separator is compared, so
                // items with tags of other types get unchecked too.
                if ( checkTagType && !( item.Tag is T ) )
                {
                    continue;
                }

                // Example: tags 1, 2, 3 with value 2 leave only the second item checked; value 4
                // unchecks all three.
                if ( object.Equals( item.Tag, value ) )
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }

        public static void UncheckItems<T>( [NotNull] IEnumerable<RibbonItem> items, bool checkTagType = true )
        {
            foreach ( var item in items )
            {
                if ( item is RibbonSeparator )
                {
                    continue;
                }

                if ( checkTagType && !( item.Tag is T ) )
                {
                    continue;
                }


                item.Checked = false;
            }
        }

        public static void UncheckItems<T>( [NotNull] RibbonButton parentButton )
        {
            UncheckItems<T>( parentButton.DropDownItems );
        }

        public static void RemoveFromOwner( IEnumerable<RibbonTab> target )
        {
             foreach ( var tab in target )
             {
                 // Tabs that belong to no collection are skipped.
                 if ( tab.OwnerCollection != null )
                 {
                     tab.OwnerCollection.Remove( tab );
                 }
             }
        }

        public static void ReplaceTabs( IEnumerable<RibbonTab> source, RibbonTab target )
        {
            ReplaceTabs( source, new []{target} );
        }

        public static void ReplaceTabs( IEnumerable<RibbonTab> source, IEnumerable<RibbonTab> target )
        {
            // The first target tab fixes both the owning ribbon and the insertion index; an empty
            // target throws.
            var firstTab = target.FirstOrDefault();
            if ( firstTab == null )
            {
                throw new ArgumentException( "target" );
            }

            Ribbon ribbon = firstTab.Owner;
            
            // The index is read before any removal. Example: with tabs X, T, Y and target T, index
            // is 1; removing T and inserting source tabs A, B from another ribbon at 1 gives X, A,
            // B, Y.
            int index = firstTab.OwnerCollection.IndexOf( firstTab );

            ribbon.SuspendAll();

            RemoveFromOwner( target );
            RemoveFromOwner( source );
            ribbon.Tabs.InsertRange( index, source );

            ribbon.ResumeAll();
        }

        public static void InsertTabsAfter( IEnumerable<RibbonTab> source, RibbonTab positionTab )
        {
             if (positionTab == null){throw new ArgumentException("positionTab");}
            Ribbon ribbon = positionTab.Owner;
            ribbon.SuspendAll();

            // Source tabs are detached from whatever collection holds them before InsertAfter
            // places them after positionTab on its owner ribbon.
            RemoveFromOwner( source );
            ribbon.Tabs.InsertAfter( positionTab, source );
      
            ribbon.ResumeAll();
        }
    }
}
