namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// The text input dialog CommonWidgetService opens: InputForm with the label over the text box
    /// named TextBoxLabel.
    /// </summary>
    public class MetroInputForm : InputForm
    {
        public string TextBoxLabel
        {
            get { return this.labelContent.Text; }
            set { this.labelContent.Text = value; }
        }
    }

    /// <summary>
    /// Asks for a password: InputForm with a masked text box and a key image.
    /// </summary>
    public class InputPasswordForm : InputForm
    {
        public InputPasswordForm()
        {
            this.textBoxInput.UseSystemPasswordChar = true;
            this.Image = Properties.Resources.Key_128;
            this.Content = Properties.Resources.Password;
            this.Header = Properties.Resources.Password;
        }
    }
}
