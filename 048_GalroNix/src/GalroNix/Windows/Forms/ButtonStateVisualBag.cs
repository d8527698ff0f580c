/*
 * Holds one visual for each of three button states, returns the one matching a given state, and
 * lets callers walk the visuals of a requested type.
 */
using System.Collections.Generic;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms
{
	public class ButtonStateVisualBag
	{
		public IVisual VisualNormal;
		public IVisual VisualHot;
		public IVisual VisualPressed;

		/// <summary>
		/// Yields in Normal, Hot, Pressed order, skipping null fields and any not of type T.
		/// </summary>
		public IEnumerable<T> ForEachVisual<T>() where T : IVisual
		{
			if (VisualNormal is T) yield return (T)VisualNormal; 
			if (VisualHot is T) yield return (T)VisualHot; 
			if (VisualPressed is T) yield return (T)VisualPressed;
		}

		public virtual IVisual GetVisual(ButtonElementState state)
		{
			switch (state)
			{
				case ButtonElementState.Normal:
					return VisualNormal;
				case ButtonElementState.Hot:
					return VisualHot;
				case ButtonElementState.Pressed:
					return VisualPressed;
				default:
					return null;
			}
		}
	}
}
