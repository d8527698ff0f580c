/*
 * Keeps the button's Color in step with state read from bi.oe: the constructor registers
 * OnStateChanged through axo, and each callback recomputes Color.
 */
using System.Drawing;
using lue = GalroNix.Windows.Forms;
using System.ComponentModel;

namespace App.StateColors {
    public class StateColorPanel: lue.ImageButton {
        public StateColorPanel() {
            BackColor = Color.Transparent;

            bi.oe.axo(this, () => OnStateChanged());
        }

        /// <summary>
        /// Hidden from designer serialization, so the transparent value set in the constructor is
        /// not written out.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        public override bool __nffeeca75edd24c1754ce1fa2() => false;

        void ApplyStateColor() {
            Color = GetStateColor();
        }
        /// <summary>
        /// The first true check wins; if none holds, the current Color is returned, leaving it
        /// unchanged.
        /// </summary>
        Color GetStateColor() {
            if (bi.oe.awx())
                return lc.yz.Blue;
            if (bi.oe.awz())
                return Color.SkyBlue;
            if (bi.oe.awy())
                return Color.White;
            return Color;
        }

        void OnStateChanged() {
            ApplyStateColor();
        }
    }
}
