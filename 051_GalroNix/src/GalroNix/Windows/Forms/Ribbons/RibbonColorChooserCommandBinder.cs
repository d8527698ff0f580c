/*
 * Binds RibbonColorChooser events to commands. Besides the base button wiring, it subscribes to
 * ColorSelected, and both handlers choose a parameter from the chooser before calling the base
 * command invocation. AddTargetHandler and RemoveTargetHandler should be called on the same target
 * so that the ColorSelected subscription is detached again.
 */
using System;
using GalroNix.Windows.Input;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
	[CommandBinderSupport(typeof(RibbonColorChooser))]
	public class RibbonColorChooserCommandBinder : RibbonButtonCommandBinder
	{
		public RibbonColorChooserCommandBinder()
		{
		}

		protected override void AddTargetHandler(object target)
		{
			base.AddTargetHandler(target);
			((RibbonColorChooser)target).ColorSelected += new EventHandler(Item_ColorSelected);
		}

		protected override void RemoveTargetHandler(object target)
		{
			base.RemoveTargetHandler(target);
			((RibbonColorChooser)target).ColorSelected -= new EventHandler(Item_ColorSelected);
		}

		protected void Item_ColorSelected(object sender, EventArgs e)
		{
			RibbonColorChooser chooser = sender as RibbonColorChooser;
			object param = null;
			// With AllowAutomatic off, the command receives SelectedColorValue; with it on,
			// SelectedColor is passed instead.
			if (!chooser.AllowAutomatic)
			{
				param = chooser.SelectedColorValue;
			}
			else
			{
				param = chooser.SelectedColor;
			}
			base.InvokeObjectCommandWithOptionalParam(sender, param);
		}

		protected override void Item_Click(object sender, EventArgs e)
		{
			RibbonColorChooser chooser = sender as RibbonColorChooser;
			object param = chooser.Tag;
			// A non-null Tag takes precedence, and Color is only the fallback parameter.
			if (param == null)
			{
				param = chooser.Color;
			}
			base.InvokeObjectCommandWithOptionalParam(sender, param);
		}
	}
}
