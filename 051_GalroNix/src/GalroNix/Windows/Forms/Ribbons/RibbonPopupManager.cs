using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Keeps the open popups as a chain, each one opened from the one before it, and closes them:
    /// a popup closes the popups opened from it, a click on an item closes the whole chain, and a
    /// mouse press outside every popup closes them all.
    /// </summary>
    public static class RibbonPopupManager
    {
        public enum DismissReason
        {
            ItemClicked,
            AppClicked,
            NewPopup,
            AppFocusChanged,
            EscapePressed,
            KeyNavigation,
            HoverChanged
        }

        private static readonly List<RibbonPopup> popups = new List<RibbonPopup>();
        private static readonly Dictionary<RibbonPopup, RibbonPopup> parents = new Dictionary<RibbonPopup, RibbonPopup>();
        private static MouseFilter filter;

        /// <summary>
        /// Opens a popup from an open parent popup (closing the parent's other children) or, with
        /// no open parent, closes every popup first.
        /// </summary>
        public static void Show(RibbonPopup popup, RibbonPopup parent, Point screenLocation)
        {
            if (parent != null && popups.Contains(parent))
                DismissChildren(parent, DismissReason.NewPopup);
            else
            {
                parent = null;
                DismissAll(DismissReason.NewPopup);
            }
            if (popups.Contains(popup))
                Dismiss(popup, DismissReason.NewPopup);

            popups.Add(popup);
            parents[popup] = parent;
            if (filter == null)
            {
                filter = new MouseFilter();
                Application.AddMessageFilter(filter);
            }
            popup.ShowCore(screenLocation);
        }

        public static RibbonPopup GetParent(RibbonPopup popup)
        {
            RibbonPopup parent;
            return popup != null && parents.TryGetValue(popup, out parent) ? parent : null;
        }

        public static RibbonPopup GetChild(RibbonPopup popup)
        {
            foreach (RibbonPopup p in popups)
                if (GetParent(p) == popup)
                    return p;
            return null;
        }

        /// <summary>
        /// Closes the popup and every popup opened from it.
        /// </summary>
        public static void Dismiss(RibbonPopup popup, DismissReason reason)
        {
            int index = popups.IndexOf(popup);
            if (index < 0)
                return;
            for (int i = popups.Count - 1; i >= index; i--)
                Close(popups[i]);
        }

        public static void DismissChildren(RibbonPopup popup, DismissReason reason)
        {
            RibbonPopup child = GetChild(popup);
            if (child != null)
                Dismiss(child, reason);
        }

        public static void DismissAll(DismissReason reason)
        {
            for (int i = popups.Count - 1; i >= 0; i--)
                Close(popups[i]);
        }

        /// <summary>
        /// After a click on an item in a popup: closes that popup only when it asks so, otherwise
        /// the whole chain.
        /// </summary>
        public static void DismissOnClick(RibbonItem item)
        {
            RibbonPopup popup = item.Canvas as RibbonPopup;
            RibbonDropDown dropDown = popup as RibbonDropDown;
            if (dropDown != null && dropDown.CloseSelfOnlyOnItemClick)
                Dismiss(popup, DismissReason.ItemClicked);
            else
                DismissAll(DismissReason.ItemClicked);
        }

        private static void Close(RibbonPopup popup)
        {
            Unregister(popup);
            popup.Close();
        }

        internal static void Unregister(RibbonPopup popup)
        {
            popups.Remove(popup);
            parents.Remove(popup);
        }

        /// <summary>
        /// Whether a press on the control at the screen point lands in an open popup, or on the item
        /// that opened one (which then closes or keeps it itself).
        /// </summary>
        internal static bool IsInPopupChain(Control control, Point screenPoint)
        {
            foreach (RibbonPopup popup in popups)
            {
                if (popup.IsDisposed)
                    continue;
                if (popup.RectangleToScreen(popup.ClientRectangle).Contains(screenPoint))
                    return true;
                RibbonItem owner = popup.OwnerItem;
                if (owner != null && owner.Canvas != null && !owner.Canvas.IsDisposed && owner.Canvas.IsHandleCreated
                    && owner.Canvas.RectangleToScreen(owner.Bounds).Contains(screenPoint))
                    return true;
            }
            return false;
        }

        private sealed class MouseFilter : IMessageFilter
        {
            private const int WM_LBUTTONDOWN = 0x0201;
            private const int WM_RBUTTONDOWN = 0x0204;
            private const int WM_MBUTTONDOWN = 0x0207;
            private const int WM_NCLBUTTONDOWN = 0x00A1;
            private const int WM_NCRBUTTONDOWN = 0x00A4;

            public bool PreFilterMessage(ref Message m)
            {
                if (popups.Count == 0)
                    return false;
                switch (m.Msg)
                {
                    case WM_LBUTTONDOWN:
                    case WM_RBUTTONDOWN:
                    case WM_MBUTTONDOWN:
                    case WM_NCLBUTTONDOWN:
                    case WM_NCRBUTTONDOWN:
                        Control control = Control.FromChildHandle(m.HWnd);
                        if (!IsInPopupChain(control, Control.MousePosition))
                            DismissAll(DismissReason.AppClicked);
                        break;
                }
                return false;
            }
        }
    }
}
