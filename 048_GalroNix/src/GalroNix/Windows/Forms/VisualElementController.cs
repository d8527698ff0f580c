/*
 * Tracks which hit-testable visual element is under the mouse and forwards mouse events and
 * painting to the elements. OnMouseMove hit-tests CurrentElements and updates MouseOverElement,
 * whose setter sends leave and enter notifications and then calls Invalidate. Mouse down and up go
 * only to the hovered element, while mouse leave reaches every element. Subclasses can override
 * CurrentElements to draw elements from elsewhere and Invalidate to repaint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms
{
    public class VisualElementController
    {
        public List<IVisualElement> Elements = new List<IVisualElement>();

        /// <summary>
        /// Returns the first element, in CurrentElements order, whose HitTest accepts the point, so
        /// earlier elements win where elements overlap; returns null if none match.
        /// </summary>
        public IVisualElement GetElementByPosition(Point location) {
            foreach (var item in this.CurrentElements)
                if (item.HitTest(location.X, location.Y))
                    return item;
            return null;
        }

        public virtual IEnumerable<IVisualElement> CurrentElements
        {
            get { return Elements; }
        }

        public static IEnumerable<IVisualElement> AsElements(IEnumerable items)
        {
            return items.AsEnumerable<IVisualElement>();
        }

        public virtual void Invalidate() {
        }

        private IVisualElement mouseOverElement;

        public IVisualElement MouseOverElement
        {
            get { return mouseOverElement; }
            set {
                // Assigning the element that is already hovered sends no leave or enter and skips
                // Invalidate.
                if (mouseOverElement == value)
                    return;

                if (mouseOverElement != null)
                    mouseOverElement.InvokeMouseLeave(EventArgs.Empty);

                mouseOverElement = value;

                if (mouseOverElement != null)
                    mouseOverElement.InvokeMouseEnter(EventArgs.Empty);

                this.Invalidate();
            }
        }

        public virtual bool OnMouseMove(MouseEventArgs e) {
			// While the left button is held, moves keep going to the hovered element even outside
			// its bounds, so dragging does not change the hover; false means the hover did not
			// change.
			if(e.Button.Contains(MouseButtons.Left) && mouseOverElement!=null) {
				mouseOverElement.InvokeMouseMove(e);
				return false;
			}
			var item=GetElementByPosition(e.Location);
			if (item!=null) {
				// Returns true only when the hovered element changed, including when it changes to
				// null.
				if (item == mouseOverElement) {
					item.InvokeMouseMove(e);
					return false;
				}
				MouseOverElement=item;
				return true;
			}
			MouseOverElement=null;
			return true;

        }

        public virtual IVisualElement OnMouseDown(MouseEventArgs e)
        {
            if (mouseOverElement != null)
            {
                mouseOverElement.InvokeMouseDown(e);
                return mouseOverElement;
            }
            else return null;
        }

        public virtual void OnMouseUp(MouseEventArgs e)
        {
			if(MouseOverElement!=null)
				MouseOverElement.InvokeMouseUp(e);
        }

        /// <summary>
        /// Sends leave to every element, not just the hovered one, and then clears the hover.
        /// </summary>
        public virtual void OnMouseLeave(EventArgs e)
        {
            foreach (var item in this.CurrentElements)
                item.InvokeMouseLeave(e);
            MouseOverElement = null;
            this.Invalidate();
        }

        public virtual void PaintElements(Graphics graphics)
        {
            foreach (var item in this.CurrentElements)
                item.PaintElement(graphics);
        }
    }


}
