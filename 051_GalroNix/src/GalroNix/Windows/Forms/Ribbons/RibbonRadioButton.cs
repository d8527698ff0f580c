using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Defines a radio button on a ribbon. 
    /// </summary>
    public class RibbonRadioButton : RibbonCheckBoxBase
    {
        #region Member variables
        public enum RadioGroupType { Group, GroupKey, None }
        private string m_GroupKey;
        private RadioGroupType m_GroupType = RadioGroupType.None;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the group key. 
        /// </summary>
        [DefaultValue(null)]
        public string GroupKey
        {
            get
            { return m_GroupKey; }

            set
            {
                if (m_GroupKey == value)
                    return;

                m_GroupKey = value;
            }
        }
        /// <summary>
        /// Selects what determines the group of other radio buttons unchecked if the current is checked or otherwise. 
        /// </summary>
        [DefaultValue(RadioGroupType.None)]
        public RadioGroupType GroupType
        {
            get
            { return m_GroupType; }

            set
            {
                if (m_GroupType == value)
                    return;

                m_GroupType = value;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Raises the checked changed event.
        /// </summary>
        protected override void RaiseCheckedChanged()
        {
            // Grouping runs only when this button becomes checked, and it runs before the base
            // raises the event.
            if (Checked)
            {
                UncheckOthers();
            }

            base.RaiseCheckedChanged();
        }
        protected override bool SwitchCheckOnClick
        {
            get
            {
                // A checked radio button is not toggled by a click, so clicking it again never
                // unchecks it. Only an unchecked one switches on.
                return (!Checked);
            }
        }
        #endregion
        #region Methods
        protected void UncheckOthers()
        {
            switch (GroupType)
            {
                case RadioGroupType.Group: 
                    break;
                case RadioGroupType.GroupKey:
                    break;
                case RadioGroupType.None:
                    break;
            }
        }
        #endregion
        #region Rendering
        /// <summary>
        /// Renders the check box form
        /// </summary>
        /// <param name="graphics"></param>
        protected override void RenderBox(Graphics graphics)
        {
            base.RenderBox(graphics);
            // Only the normal and hot states are chosen; the hot one is used while the item is
            // selected.
            RadioButtonState mode = Checked ? RadioButtonState.CheckedNormal : RadioButtonState.UncheckedNormal;
            if(Selected)
            {   // Return value relies on the order of the enumeration and as we use Normal as the start 
                //  add one to normal returns hot state for checked or unchecked.
                mode++;
            }
            /* _checkboxBounds is calculated after the box has been drawned, so it is accurate. Do not use the Bounds property. */
            RadioButtonRenderer.DrawRadioButton(graphics, new Point(_checkboxBounds.Left, _checkboxBounds.Top), mode);
        }
        #endregion

    }
}
