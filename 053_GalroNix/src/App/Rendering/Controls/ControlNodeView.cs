/*
 * Node control that places a hosted Control over each node instead of painting it. DrawNode looks
 * up a control cached under the node's Tag. On a miss it raises ControlCreated, and subscribers
 * supply a control through the event args' Editor. A non-null result is cached, so each tag is
 * asked for only once, while a null result means the event fires again on the next draw. The
 * control is then moved to the node's content bounds, shifted by the paint context origin, through
 * the parent's ControlHost.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using bu;
using cs;
using j;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Forms.Tree;

namespace App.Rendering.Controls
{
	public class ControlNodeView : NodeControlBase
	{
		public int ColumnWidth;

		public event EventHandler<ControlCreatedEventArgs> ControlCreated;

		private ExDictionary<object, Control> controlCache = new ExDictionary<object, Control>();

		public ControlNodeView()
		{
			this.SetMode(1);
		}

		/// <summary>
		/// Takes the full cell when the parent grows to its width; otherwise the width is
		/// ColumnWidth and the height is the cell's.
		/// </summary>
		public override Size GetNodeSize(TreeNodeAdv node, NodePaintContext context)
		{
			if (this.Parent.GrowToParentWidth)
			{
				Rectangle bound = context.Bounds;
				return bound.Size;
			}
			return new Size(this.ColumnWidth, context.Bounds.Height);
		}

		public Control GetCachedControl(object key)
		{
			return this.controlCache.TryGetValue(key);
		}

		public override void DrawNode(TreeNodeAdv node, NodePaintContext context)
		{
			Control control = this.GetCachedControl(node.Tag);
			if (control == null)
			{
				control = this.CreateControl(control, node);
				if (control != null)
				{
					// Keyed by Tag, so nodes with equal tags share one control.
					this.controlCache[node.Tag] = control;
				}
			}
			if (control == null)
			{
				return;
			}
			Rectangle contentBounds = this.GetContentBounds(node, context);
			contentBounds.Offset(context.Origin);
			this.Parent.ControlHost.UpdateEditor(control, contentBounds);
		}

		protected Control CreateControl(Control control, TreeNodeAdv node)
		{
			var eventArgs = new ControlCreatedEventArgs(control, node);
			this.OnControlCreated(eventArgs);
			return eventArgs.Editor;
		}

		protected virtual void OnControlCreated(ControlCreatedEventArgs e)
		{
			var handler = this.ControlCreated;
			if (handler != null) handler(this, e);
		}
	}
}
