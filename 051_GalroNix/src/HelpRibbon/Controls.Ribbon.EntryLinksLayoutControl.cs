/*
 * Supplies the ribbon's F1 help entry, whose titles are built from the application's product name
 * and localized help words, or are null in design mode.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using GalroNix.ComponentModel ;
using GalroNix.ComponentModel.Design;
using System.Drawing.Design;
using GalroNix.Windows.Forms.Ribbons.Properties;

#endregion

namespace HelpRibbon {
    #region

    /// <summary>
    /// Represents the help link on the ribbon's tabs-area.
    /// </summary>
    public class HelpButton: EntryTabLink {
        #region

        /// <summary>
        /// Initialize the help link.
        /// </summary>
        public HelpButton() {
            // The F1 shortcut is set on construction.
            Shortcut = Keys.F1;
        }

		/// <summary>
		/// Because this uses "new" rather than override, a call through an EntryTabLink reference
		/// still reaches the base member; only calls typed as HelpButton get false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public new Boolean HideFromToolbar() {
            return false;
        }

        public override string TitleSuffixed {
            get {
                // Design mode yields null instead of the product-name title.
                if (IsDesignMode()) return null;
                return Application.ProductName + ControlStrings.HelpWord;
            }
            set {
                // The base keeps the assigned value, but this getter never reads it back.
                base.TitleSuffixed = value;
            }
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public new Boolean HideFromMenu()
        {
			return false;
		}

        public override string TitlePrefixed {
            get {
                if (IsDesignMode()) return null;
                // The localized phrase comes first and the product name follows.
                return ControlStrings.HelpWithWord + Application.ProductName;
            }
            set {
                base.TitlePrefixed = value;
            }
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
        public new Boolean HideFromContext() {
            return false;
        }

        #endregion
        
        #region Protected Methods

		protected override Image GetSmallImage() {
            return Resources.HelpSmall;
        }
        #endregion
    }
    #endregion
}
