/*
 * Overlays a grey italic label on a host control as a placeholder hint, shown while the host's
 * text is empty. Setting Control moves the label and its event subscriptions from the previous
 * host to the new one. Text changes, clicks, focus changes and a mouse press on the label itself
 * switch the label's visibility. When focus does not hide the hint, the label is undocked and
 * given explicit bounds inside the host's client area. A read-only TextBox host disables the
 * label.
 */
using System.Windows.Forms;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
	{
	public class HintControlExtender
		{
		public HintControlExtender ()
			{
			InitializeComponent ();
			}
		public HintControlExtender (Control control) : this ()
			{
			Control = control;
			}
		private Label labelHint;
		[System.ComponentModel.DefaultValue ("")]
		public string HintText
			{
			get {return labelHint.Text;}
			set {
				labelHint.Text = value;
				}
			}
		[System.ComponentModel.DefaultValue (null)]
		public System.Drawing.Image HintImage
			{
			get {return labelHint.Image;}
			set {
				labelHint.Image = value;
				}
			}
		/// <summary>
		/// The label sits on top of the host's client area, so pressing on it hides the hint and
		/// passes focus to the host.
		/// </summary>
		private void borderLabel_MouseDown (object sender, System.Windows.Forms.MouseEventArgs e)
			{
			HideHint ();
			Control.Focus ();
			}
		private Control m_Control;
		[System.ComponentModel.DefaultValue (null)]
		public Control Control
			{
			get {return m_Control;}
			set {
				// Assigning the same control again returns early, so handlers are never subscribed
				// twice.
				if (m_Control == value)
					return;
				if (Control != null)
					{
					Control.LostFocus -= Control_LostFocus;
					Control.GotFocus -= Control_GotFocus;
					Control.TextChanged -= Control_TextChanged;
					Control.Click -= Control_Click;
					Control.Controls.Remove (labelHint);
					if (Control is System.Windows.Forms.TextBox)
						((System.Windows.Forms.TextBox) Control).ReadOnlyChanged -= Control_ReadOnlyChanged;
					}
				m_Control = value;
				if (Control != null)
					{
					Control.LostFocus += Control_LostFocus;
					Control.GotFocus += Control_GotFocus;
					Control.TextChanged += Control_TextChanged;
					Control.Click += Control_Click;
					Control.Controls.Add (labelHint);
					// Copies the host's cursor so that pointing at the hint looks the same as
					// pointing at the host.
					labelHint.Cursor = Control.Cursor;
					if (Control is System.Windows.Forms.TextBox)
						{
						((System.Windows.Forms.TextBox) Control).ReadOnlyChanged += Control_ReadOnlyChanged;
						UpdateReadOnly ();
						}
					}
				}
			}
		private void Control_ReadOnlyChanged (object sender, System.EventArgs e)
			{
			UpdateReadOnly ();
			}
		private void UpdateReadOnly ()
			{
			if ((Control is System.Windows.Forms.TextBox) && ((System.Windows.Forms.TextBox) Control).ReadOnly)
				labelHint.Enabled = false;
			}
		private bool m_HideHintOnGotFocus = true;
		[System.ComponentModel.DefaultValue (true)]
		public bool HideHintOnGotFocus
			{
			get {return m_HideHintOnGotFocus;}
			set {
				if (m_HideHintOnGotFocus == value)
					return;
				m_HideHintOnGotFocus = value;
				}
			}
		private void Control_Click (object sender, System.EventArgs e)
			{
			HideHint ();
			}
		private void HideHint ()
			{
			labelHint.Visible = false;
			}
		private void Control_TextChanged (object sender, System.EventArgs e)
			{
			if (!string.IsNullOrEmpty (Control.Text))
				{
				HideHint ();
				return;
				}
			labelHint.Visible = true;
			// A docked label sizes itself; explicit bounds are needed only after GotFocus has
			// undocked it.
			if (labelHint.Dock == DockStyle.None)
				UpdateLabelHintBounds ();
			}
		private void UpdateLabelHintBounds ()
			{
			// Passes the client rectangle with padding of 10 on the left and 5 at the bottom to
			// compute the label's bounds.
			labelHint.Bounds = PaddingUtils.GetInnerBounds (Control.ClientRectangle, new Padding (10, 0, 0, 5));
			}
		private void Control_GotFocus (object sender, System.EventArgs e)
			{
			if (HideHintOnGotFocus)
				{
				HideHint ();
				return;
				}
			// The label leaves Fill docking so it can be placed by explicit bounds.
			labelHint.Dock = DockStyle.None;
			UpdateLabelHintBounds ();
			}
		private void Control_LostFocus (object sender, System.EventArgs e)
			{
			// Only shows the hint again; hiding on non-empty text is left to TextChanged.
			if (string.IsNullOrEmpty (Control.Text))
				labelHint.Visible = true;
			}
		private void InitializeComponent ()
			{
			labelHint = new System.Windows.Forms.Label ();
			labelHint.BackColor = System.Drawing.SystemColors.Window;
			labelHint.Cursor = Cursors.IBeam;
			labelHint.Dock = DockStyle.Fill;
			labelHint.Font = new System.Drawing.Font ("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
			labelHint.ForeColor = System.Drawing.SystemColors.GrayText;
			labelHint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelHint.Location = new System.Drawing.Point (0, 0);
			labelHint.Name = "borderLabel";
			labelHint.Size = new System.Drawing.Size (110, 25);
			labelHint.TabIndex = 0;
			labelHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			labelHint.MouseDown += borderLabel_MouseDown;

			// These later assignments override the earlier ones, so TextAlign ends as MiddleLeft.
			labelHint.BorderStyle = BorderStyle.None;
			labelHint.Text = "";
			labelHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			}
		public Label LabelHint {get {return labelHint;}}
		}
	}
