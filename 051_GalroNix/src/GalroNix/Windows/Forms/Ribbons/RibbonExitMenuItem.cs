/*
 * Application-menu item that either shuts down the application or closes the window hosting its
 * owner. When no text or tooltip description is set, it supplies exit wording if IsApplicationMode
 * or IsApplicationExit is true and close wording otherwise. A click does nothing beyond the base
 * click unless AutoExit is set. With AutoExit, IsApplicationExit calls
 * ApplicationService.Shutdown; otherwise the owner's form is closed. Both images default to the
 * Exit resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonExitMenuItem : RibbonApplicationMenuItem
    {
        bool m_AutoExit;
        bool m_IsApplicationMode;

        bool m_IsApplicationExit;

        public RibbonExitMenuItem()
        {
        }

        /// <summary>
        /// Only an empty base text is replaced; any text set explicitly is returned unchanged.
        /// </summary>
        public override string VisualText
        {
            get
            {
                var text = base.VisualText;
                if (String.IsNullOrEmpty(text))
                {
                    if (GetIsApplicationMode)
                    {
                        text = "E&xit";
                    }
                    else
                    {
                        text = "Close";
                    }
                }
                return text;
            }
        }

        /// <summary>
        /// True when either flag is set, so IsApplicationExit alone also switches the texts to exit
        /// wording.
        /// </summary>
        protected bool GetIsApplicationMode
        {
            get
            {
                if (IsApplicationMode)
                {
                    return true;
                }
                if (IsApplicationExit)
                {
                    return true;
                }
                return false;
            }
        }

        public override string GetToolTipDescription()
        {
            var txt = base.GetToolTipDescription();
            if (String.IsNullOrEmpty(txt))
            {
                if (GetIsApplicationMode)
                {
                    txt = "Exit Application.";
                }
                else
                {
                    txt = "Close Window.";
                }
            }
            return txt;
        }
        #region Properties

        /// <summary>
        /// Without this flag a click only raises the base click and closes nothing.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool AutoExit
        {
            get { return m_AutoExit; }
            set
            {
                if (m_AutoExit == value)
                    return;

                m_AutoExit = value;
            }
        }

        /// <summary>
        /// Affects only the default text and tooltip; on click it does not cause a shutdown.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsApplicationMode
        {
            get { return m_IsApplicationMode; }
            set
            {
                if (m_IsApplicationMode == value)
                {
                    return;
                }
                m_IsApplicationMode = value;
            }
        }


        [System.ComponentModel.DefaultValue(false)]
        public bool IsApplicationExit
        {
            get { return m_IsApplicationExit; }
            set
            {
                if (m_IsApplicationExit == value)
                {
                    return;
                }
                m_IsApplicationExit = value;
            }
        }
        #endregion

        /// <summary>
        /// The base click runs first, so handlers see the click before the window or application
        /// goes away. Example: AutoExit and IsApplicationMode true with IsApplicationExit false
        /// still closes only the owner's form.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (AutoExit)
            {
                if (IsApplicationExit)
                {
                    GalroNix.Windows.ApplicationService.Shutdown();
                    return;
                }
                // Owner is dereferenced without a null check; a missing form is tolerated, a
                // missing owner is not.
                var form = this.Owner.FindForm();
                if (form != null)
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// The getter always returns the Exit_32 resource; a value given to the setter goes to the
        /// base but is not returned here.
        /// </summary>
        public override Image SmallImage
        {
            get
            {
                return Properties.Resources.Exit_32;
            }
            set
            {
                base.SmallImage = value;
            }
        }
        protected override Image GetDefaultImage()
        {
            return Properties.Resources.Exit_32;
        }

        protected override Image GetDefaultSmallImage()
        {
            return Properties.Resources.Exit_16;
        }
    }
}
