/*
 * Makes a set of ToolStripButtons act as a radio group whose value is the Tag of the checked
 * button. Buttons in RadioButtons are wired up by Load or RegisterRadioButton. Checking one of
 * them sets CurrentValue, which raises CurrentValueChanged and then checks every button whose Tag
 * equals the value and unchecks the rest. An ObjectBinding can also push values into CurrentValue
 * through its DataChanged event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
    public class WToolStripRadioButton : ToolStripButton
    {
        /// <summary>
        /// CurrentValue updates the check state of every button listed here, but clicks are only
        /// handled for buttons that have been registered.
        /// </summary>
        public List<ToolStripButton> RadioButtons = new List<ToolStripButton>();

        private GalroNix.Windows.Forms.Data.ObjectBinding currentValueBinding;
        public GalroNix.Windows.Forms.Data.ObjectBinding CurrentValueBinding
        {
            get
            {
                return currentValueBinding;
            }
            set
            {
                if (currentValueBinding == value)
                {
                    return;
                }
                // On assignment, the new binding gets a DataChanged handler that copies its Data
                // into CurrentValue.
                currentValueBinding = value;
                if (currentValueBinding != null)
                {
                    currentValueBinding.DataChanged += new EventHandler(currentValueBinding_DataChanged);
                }
            }
        }

        void currentValueBinding_DataChanged(object sender, EventArgs e)
        {
            this.CurrentValue = currentValueBinding.Data;
        }

        object currentValue;

        [DefaultValue(null)]
        [Bindable(BindableSupport.Default)]
        public object CurrentValue
        {
            get
            {
                return currentValue;
            }
            set
            {
                // This is a reference comparison, so two boxed values that are equal but separate
                // objects still count as a change, while the loop below matches Tags with
                // object.Equals. For example, a Tag of boxed 2 and a new boxed 2 pass this check
                // but still match.
                if (currentValue == value)
                {
                    return;
                }
                currentValue = value;
                OnCurrentValueChanged();
                foreach (ToolStripButton c in RadioButtons)
                {
                    if (object.Equals(c.Tag, currentValue))
                    {
                        // Checking a button here raises its CheckedChanged handler, which writes
                        // that button's Tag back into CurrentValue; the check at the top ends the
                        // re-entry once the same Tag instance is stored.
                        c.Checked = true;
                    }
                    else
                    {
                        c.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the buttons' check states are updated, so handlers may still see the
        /// previous selection.
        /// </summary>
        public void OnCurrentValueChanged()
        {
            if (CurrentValueChanged != null)
            {
                CurrentValueChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler CurrentValueChanged;


        /// <summary>
        /// Call this after filling RadioButtons so that clicks on those buttons update
        /// CurrentValue.
        /// </summary>
        public void Load()
        {
            foreach (ToolStripButton c in RadioButtons)
            {
                RegisterRadioButton(c);
            }
        }

        /// <summary>
        /// CheckOnClick lets a click toggle the button. A button that is already checked takes over
        /// CurrentValue at once.
        /// </summary>
        public void RegisterRadioButton(ToolStripButton control)
        {
            control.CheckOnClick = true;
            // Removing the handler before adding it means that registering the same button again
            // leaves only one subscription.
            control.CheckedChanged -= new EventHandler(control_CheckedChanged);
            control.CheckedChanged += new EventHandler(control_CheckedChanged);
            if (control.Checked)
            {
                this.CurrentValue = control.Tag;
            }
        }

        /// <summary>
        /// Only stops handling the button's clicks; the button stays in RadioButtons and its
        /// CheckOnClick setting is left as it is.
        /// </summary>
        public void UnregisterRadioButton(ToolStripButton control)
        {
            control.CheckedChanged -= new EventHandler(control_CheckedChanged);
        }

        void control_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripButton control = sender as ToolStripButton;
            if (control == null)
            {
                return;
            }
            // Only a button becoming checked sets the value; when a button is unchecked,
            // CurrentValue stays as it is.
            if (control.Checked)
            {
                this.CurrentValue = control.Tag;
            }

        }
    }
}
