using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
	/// <summary>
	/// Binder for targets of type T: the untyped calls are passed on to typed overloads, which do
	/// nothing until a derived binder overrides them.
	/// </summary>
	public abstract class GenericVisualCommandBinderBase<T> : ViewCommandBinderBase where T : class
	{
		public override bool Support(object target)
		{
			return target is T;
		}

		public override void SetCaption(object extendee, string value)
		{
			SetCaption((T)extendee, value);
		}

		public override void SetEnabled(object extendee, bool value)
		{
			SetEnabled((T)extendee, value);
		}

		public override void SetVisible(object extendee, bool value)
		{
			SetVisible((T)extendee, value);
		}

		public override void SetTooltip(object extendee, string value)
		{
			SetTooltip((T)extendee, value);
		}

		public override void SetShortcut(object extendee, Keys value)
		{
			SetShortcut((T)extendee, value);
		}

		public override void SetShowShortcut(object extendee, bool value)
		{
			SetShowShortcut((T)extendee, value);
		}

		public override void SetChecked(object extendee, bool value)
		{
			SetChecked((T)extendee, value);
		}

		public override void SetImageIndex(object extendee, int imageIndex)
		{
			SetImageIndex((T)extendee, imageIndex);
		}

		public override void EndInit(object target, ViewCommand viewCommand)
		{
			EndInit((T)target, viewCommand);
		}

		/// <summary>
		/// The command always learns of the target, and the target takes the command's state
		/// (the caption and tooltip only when the command has them); the typed overload then sets
		/// the target up.
		/// </summary>
		protected override void DoBindViewCommand(object target, ViewCommand viewCommand)
		{
			base.DoBindViewCommand(target, viewCommand);
			if (viewCommand.CaptionEnabled)
				SetCaption(target, viewCommand.Caption);
			if (viewCommand.TooltipEnabled)
				SetTooltip(target, viewCommand.Tooltip);
			SetEnabled(target, viewCommand.Enabled);
			SetVisible(target, viewCommand.Visible);
			DoBindViewCommand((T)target, viewCommand);
		}

		protected override void DoUnBindViewCommand(object target, ViewCommand viewCommand)
		{
			base.DoUnBindViewCommand(target, viewCommand);
			DoUnBindViewCommand((T)target, viewCommand);
		}

		public virtual void SetCaption(T extendee, string value)
		{
		}

		public virtual void SetEnabled(T extendee, bool value)
		{
		}

		public virtual void SetVisible(T extendee, bool value)
		{
		}

		public virtual void SetTooltip(T extendee, string value)
		{
		}

		public virtual void SetShortcut(T extendee, Keys value)
		{
		}

		public virtual void SetShowShortcut(T extendee, bool value)
		{
		}

		public virtual void SetChecked(T extendee, bool value)
		{
		}

		public virtual void SetImageIndex(T extendee, int imageIndex)
		{
		}

		public virtual void EndInit(T target, ViewCommand viewCommand)
		{
		}

		protected virtual void DoBindViewCommand(T target, ViewCommand viewCommand)
		{
		}

		protected virtual void DoUnBindViewCommand(T target, ViewCommand viewCommand)
		{
		}
	}
}
