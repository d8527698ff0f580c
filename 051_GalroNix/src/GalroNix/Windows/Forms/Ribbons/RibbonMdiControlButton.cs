/*
 * Base for ribbon buttons that act on the active MDI child of the form hosting the ribbon. When
 * the parent form changes, the button moves its MdiChildActivate subscription to the new form and
 * reads the active child again. Setting MdiForm swaps the SizeChanged and FormClosed subscriptions
 * and recomputes visibility. The button is shown only while a tracked child exists and is
 * maximized, and closing that child clears the tracked form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    [DesignTimeVisible( false )]
    public class RibbonMdiControlButton : RibbonFormControlButtonBase
    {

        /// <summary>
        /// Backing field for MdiForm; assign through the property so the event subscriptions stay
        /// paired.
        /// </summary>
        private Form m_MdiForm;

        internal override void SetOwner( Ribbon owner )
        {
            base.SetOwner( owner );

            // Right after attaching to an owner, the button is hidden if no MDI child is tracked
            // yet.
            if ( this.MdiForm == null )
            {
                this.Visible = false;
            }
        }

        protected Form GetMdiForm()
        {
            if ( Owner == null )
            {
                return null;
            }

            // TopLevelControl may be null or a control that is not a Form, and then there is no
            // MDI parent to query.
            var parentForm = Owner.TopLevelControl as Form;
            if ( parentForm == null )
            {
                return null;
            }

            return parentForm.ActiveMdiChild;
        }

        [DefaultValue( null )]
        public Form MdiForm
        {
            get
            {
                return this.m_MdiForm;
            }

            set
            {
                // Returning early keeps a repeated assignment of the same form from subscribing
                // its events twice.
                if ( this.m_MdiForm == value )
                {
                    return;
                }

                if ( this.MdiForm != null )
                {
                    this.MdiForm.SizeChanged -= this.MdiForm_SizeChanged;
                    this.MdiForm.FormClosed -= this.MdiForm_FormClosed;
                }

                this.m_MdiForm = value;

                if ( this.MdiForm != null )
                {
                    this.MdiForm.SizeChanged += this.MdiForm_SizeChanged;
                    this.MdiForm.FormClosed += this.MdiForm_FormClosed;
                }

                UpdateState();
            }
        }

        private void MdiForm_FormClosed( object sender, FormClosedEventArgs e )
        {
            // Clearing through the property unhooks the closed form's events, and UpdateState then
            // hides the button.
            this.MdiForm = null;
        }

        private void MdiForm_SizeChanged( object sender, EventArgs e )
        {
            UpdateState();
        }

        private void UpdateMdiForm()
        {
            this.MdiForm = GetMdiForm();
        }

        public void UpdateState()
        {
            // In the designer, Visible is left as it is.
            if ( this.DesignMode )
            {
                return;
            }

            Form form = this.MdiForm;
            if ( form == null )
            {
                this.Visible = false;
                return;
            }

            // A child that is normal or minimized hides the button.
            if ( form.WindowState != FormWindowState.Maximized )
            {
                this.Visible = false;
                return;
            }

            this.Visible = true;
        }

        protected override void OnParentFormChanged( Form oldParentForm, Form newParentForm )
        {
            base.OnParentFormChanged( oldParentForm, newParentForm );

            if ( oldParentForm != null )
            {
                oldParentForm.MdiChildActivate -= this.ParentForm_MdiChildActivate;

                // Only a NoopMenuStrip placeholder is cleared from the old form; any other
                // MainMenuStrip stays.
                if ( oldParentForm.MainMenuStrip is NoopMenuStrip )
                {
                    oldParentForm.MainMenuStrip = null;
                }
            }

            if ( newParentForm != null )
            {
                newParentForm.MdiChildActivate += this.ParentForm_MdiChildActivate;

                // The placeholder is added only when the runtime flag asks for it and the form has
                // no menu strip of its own.
                if ( RuntimeUtils.NeedNoopMdiFormMainMenu && newParentForm.MainMenuStrip == null )
                {
                    newParentForm.MainMenuStrip = new NoopMenuStrip();
                }
            }

            UpdateMdiForm();
        }

        private void ParentForm_MdiChildActivate( object sender, EventArgs e )
        {
            UpdateMdiForm();
        }
    }
}
