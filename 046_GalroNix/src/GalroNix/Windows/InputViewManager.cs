/*
 * Shows a grey hint in an input control while it is empty and unfocused, and keeps the real text
 * in inputText. Each change to inputText raises InputTextChanged. Hint text is written through
 * SetHintText with suspendInput set, so the TextChanged handler does not take the hint as input.
 * On focus, an empty control is cleared and its original colour restored; otherwise its text is
 * selected. On losing focus while empty, the hint returns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows
{
    public class InputViewManager
    {
        protected IInputControl viewControl;
        protected string hintText;
        protected Color foreColor;
        /// <summary>
        /// A new colour is applied only at the next SetHintColor call.
        /// </summary>
        protected Color hintColor = Color.Gray;
        protected string inputText;
        protected bool suspendInput;

        public InputViewManager(IInputControl viewControl)
        {
            this.viewControl = viewControl;
            // The control's colour at construction is the one PrepareInput restores.
            foreColor = this.viewControl.ForeColor;
            this.viewControl.GotFocus += new System.EventHandler(ViewControl_GotFocus);
            this.viewControl.LostFocus += new System.EventHandler(ViewControl_LostFocus);
            this.viewControl.TextChanged += new System.EventHandler(viewControl_TextChanged);
            // The manager starts in the empty, hint-showing state.
            ClearInput();
        }

        public string HintText
        {
            get
            {
                return hintText;
            }
            set
            {
                // A case-sensitive comparison; an identical hint does nothing.
                if (string.Compare(hintText, value, false) == 0)
                {
                    return;
                }
                hintText = value;
                // The hint is written only while no real input exists.
                if (IsInputEmpty)
                {
                    SetHintText();
                }
            }
        }

        public Color HintColor
        {
            get
            {
                return hintColor;
            }
            set
            {
                hintColor = value;
            }
        }

        public bool IsInputEmpty
        {
            get
            {
                return string.IsNullOrEmpty(inputText);
            }
        }

        public string InputText
        {
            get
            {
                return inputText;
            }
            set
            {
                // This guard ends the loop: writing viewControl.Text raises TextChanged, which
                // sets the same value again and returns here.
                if (inputText == value)
                {
                    return;
                }
                inputText = value;
                viewControl.Text = value;
                RaiseInputKeywordChanged();
            }
        }

        private void viewControl_TextChanged(object sender, System.EventArgs e)
        {
            if (suspendInput)
            {
                return;
            }
            // Text typed into the control becomes InputText and raises InputTextChanged.
            InputText = viewControl.Text;
        }

        protected void RaiseInputKeywordChanged()
        {
            if(this.InputTextChanged != null) {
                InputTextChanged.Invoke(this, System.EventArgs.Empty);
            }
        }

        public event System.EventHandler InputTextChanged;
        
        private void ViewControl_LostFocus(object sender, System.EventArgs e)
        {
            if (IsInputEmpty)
            {
                ClearInput();
            }
        }

        private void ViewControl_GotFocus(object sender, System.EventArgs e)
        {
            if (IsInputEmpty)
            {
                PrepareInput();
            }
            else
            {
                viewControl.SelectAll();
            }
        }

        public void ClearInput()
        {
            InputText = string.Empty;
            // A focused control is left blank, so the hint does not appear under the user's
            // cursor.
            if (!viewControl.Focused)
            {
                SetHintText();
            }
            SetHintColor();
        }

        protected void SetHintText()
        {
            suspendInput = true;
            viewControl.Text = hintText;
            suspendInput = false;
        }

        protected void SetHintColor()
        {
            viewControl.ForeColor = hintColor;
        }

        public void PrepareInput()
        {
            // The TextChanged this raises sets InputText to empty, which is already empty, so no
            // event fires.
            viewControl.Text = string.Empty;
            viewControl.ForeColor = foreColor;
        }
    }
}
