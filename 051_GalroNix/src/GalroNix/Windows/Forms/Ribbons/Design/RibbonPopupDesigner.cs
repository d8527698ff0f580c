/*
 * Adds design-time click handling to a ribbon drop-down. Mouse-up messages sent to the drop-down's
 * own window are decoded into client coordinates and passed to the drop-down's sensor as a
 * synthetic move. Whatever item the sensor then reports becomes the selected element. Setting that
 * element updates the designer selection service, opens a button's drop-down and repaints. A
 * double-click instead opens the code editor at the selected element's default event.
 */
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using GalroNix.Framework.Collections;
using GalroNix.Win32.Common;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    public class RibbonPopupDesigner : ControlDesigner
    {
        private IRibbonElement _selectedElement;

        /// <summary>
        /// Returns the low 16 bits, which is the x coordinate in a mouse message LParam; for
        /// 0x00320014 this gives 0x14 = 20.
        /// </summary>
        public static int LoWord(int dwValue)
        {
            return dwValue & 0xFFFF;
        }

        public static int HiWord(int dwValue)
        {
            // The shift and mask give the high 16 bits, the y coordinate; 0x00320014 gives 0x32 =
            // 50. The mask also clears the sign bits that an arithmetic shift copies in for
            // negative values.
            return ((dwValue >> 0x10) & 0xFFFF);
        }

        private void NavigateToEventHandler()
        {
            // Nothing happens until a click has picked an element, or when that element's type
            // declares no default event.
            if (this.SelectedElement == null) return;
            EventDescriptor descriptor = TypeDescriptor.GetDefaultEvent(this.SelectedElement);
            if (descriptor == null) return;
            IEventBindingService service = GetService(typeof(IEventBindingService)) as IEventBindingService;
            service.ShowCode(this.SelectedElement as Component, descriptor);
        }

        public IRibbonElement SelectedElement
        {
            get
            {
                return _selectedElement;
            }
            set
            {
                _selectedElement = value;
                // The field is stored before any service lookup, so the getter returns the new
                // value even when no selection service is available.
                ISelectionService service = GetService(typeof(ISelectionService)) as ISelectionService;
                if (service != null && value != null)
                {
                    service.SetSelectedComponents(new Component[] { value as Component }, SelectionTypes.Click);
                }
                if (value is RibbonButton)
                {
                    (value as RibbonButton).ShowDropDown();
                }
                if (this.Ribbon != null)
                {
                    this.Ribbon.Refresh();
                }
            }
        }
        
        public RibbonDropDown Ribbon
        {
            get
            {
                return this.Control as RibbonDropDown;
            }
        }

        public override ICollection AssociatedComponents
        {
            get
            {
                ExList<RibbonItem> list = new ExList<RibbonItem>();
                // Offers the drop-down's items to the designer as its associated components,
                // placed in a new list.
                list.AddRange(this.Ribbon.Items);
                return list;
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Base processing runs first, and only messages addressed to the drop-down's own
            // handle are acted on.
            if (m.HWnd == this.Control.Handle)
            {
                switch (m.Msg)
                {
                    case WM.LBUTTONDBLCLK:
                        this.NavigateToEventHandler();
                        break;
                    case WM.LBUTTONUP:
                    case WM.RBUTTONUP:
                        this.HitOn(LoWord((int)m.LParam), HiWord((int)m.LParam));
                        break;
                }
            }
        }

        private void HitOn(int x, int y)
        {
            // A buttonless move is simulated at the click point so the sensor sets its selected
            // item to whatever lies under it; that item is then read back as the selection.
            this.Ribbon.Sensor.SenseMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            this.SelectedElement = this.Ribbon.Sensor.SelectedItem;
        }

    }
}
