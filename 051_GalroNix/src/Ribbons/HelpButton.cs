/*
 * A help button for the ribbon: it binds F1 as its shortcut, builds its title and description at
 * run time from the application's product name plus text from VersionInfo, and supplies a default
 * small image from resources. Each ShouldSerialize method returns false, so the designer never
 * writes these values into generated code.
 */
namespace Ribbons {
    public class HelpButton : RibbonButtonBase {
        public HelpButton() {
            Shortcut = System.Windows.Forms.Keys.F1;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ShouldSerializeTitleText() {
            return false;
        }

        public override string TitleText {
            get {
                // The getter returns null at design time and never reads base.TitleText, so a
                // value assigned through the setter does not change what it returns.
                if (IsDesignTime()) {
                    return null;
                }

                return string.Concat(System.Windows.Forms.Application.ProductName, VersionInfo.HelpTitleSuffix());
            }
            set {
                base.TitleText = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ShouldSerializeDescriptionText() {
            return false;
        }

        public override string DescriptionText {
            get {
                if (IsDesignTime()) {
                    return null;
                }

                // Here the VersionInfo text comes before the product name, while the title puts it
                // after.
                return string.Concat(VersionInfo.HelpDescriptionPrefix(), System.Windows.Forms.Application.ProductName);
            }
            set {
                base.DescriptionText = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ShouldSerializeSmallImage() {
            return false;
        }

        protected override System.Drawing.Image GetDefaultSmallImage() {
            return GalroNix.Windows.Forms.Ribbons.Properties.Resources.HelpSmall;
        }
    }
}
