/*
 * Turns a panel into a stack of ControlPage children that shows only the selected one. Adding a
 * child registers it in Pages and hides it, and removing the selected page reselects the first
 * remaining page or clears the selection. Setting SelectedPage, directly or through SelectedIndex
 * or SelectedObject (matched against each page's Tag), runs OnSelectedPageChanged. That method
 * moves to the UI thread, updates page visibility and raises SelectedIndexChanged and
 * SelectedObjectChanged when the selection differs from the last one recorded. The nested
 * converter restricts the designer's choices for SelectedPage to pages of the container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GalroNix.Windows.Forms.Design;

namespace GalroNix.Windows.Forms 
{
    namespace Design
    {
        public class SelectedPageConverter : ReferenceConverter
        {
            public SelectedPageConverter()
                : base(typeof(ControlPage))
            {
            }
            /// <summary>
            /// With no context there is no container to check, so every value is rejected;
            /// otherwise a page is allowed only if it is in the container's Pages, and the
            /// described instance must be a ControlPageContainer for the cast to succeed.
            /// </summary>
            protected override bool IsValueAllowed(ITypeDescriptorContext context, Object value)
            {
                if (context != null)
                {
                    ControlPageContainer pm = (ControlPageContainer)context.Instance;
                    return pm.Pages.Contains((ControlPage)value);
                }
                return false;
            }
        }
    }

    [DefaultProperty("SelectedPage")]
    [Designer("GalroNix.Windows.Forms.Design.PanelManagerDesigner")]
    [DefaultEvent("SelectedIndexChanged")]
    public class ControlPageContainer : Panel
    {
        /// <summary>
        /// A plain list, so changing it directly neither adds nor removes child controls.
        /// </summary>
        public class ControlPageCollection : List<ControlPage>
        {
        }

        public ControlPageContainer()
        {
        }

        ControlPageCollection pages = new ControlPageCollection();
        [Editor("GalroNix.Windows.Forms.Design.ManagedPanelCollectionEditor", typeof(UITypeEditor))]
        public ControlPageCollection Pages
        {
            get
            {
                return pages;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Any other child type throws before reaching Pages, which therefore receives only
            // ControlPage children through this path.
            if (!(e.Control is ControlPage))
            {
                throw new ArgumentException("Only Mangel.ManagedPanels can be added to a Mangel.PanelManger.");
            }

            pages.Add(e.Control as ControlPage);

            // Make sure the ManagedPanel takes up all the space.
            e.Control.Dock = DockStyle.Fill;
            // A new page starts hidden and is not selected; it becomes visible only when selected,
            // through UpdatePageVisibility.
            e.Control.Visible = false;

            base.OnControlAdded(e);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (!(e.Control is ControlPage))
            {
                return;
            }

            // Remove the ManagedPanel from the System.Collections.Generic.List.
            pages.Remove(e.Control as ControlPage);

            // If the control that was removed was the selected ManagedPanel,
            // select another ManagedPanel.
            if(e.Control == SelectedPage)
            {
                // The page is already out of Pages here, so index 0 is the first remaining page;
                // e.g. removing the selected page from three leaves two and selects the first of
                // them.
                if (Pages.Count > 0)
                {
                    SelectedIndex = 0;
                }
                else
                {
                    SelectedPage = null;
                }
            }

            base.OnControlRemoved(e);
        }

        private ControlPage m_SelectedPage;

        [TypeConverter(typeof(Design.SelectedPageConverter))]
        public ControlPage SelectedPage
        {
            get
            {
                return m_SelectedPage;
            }
            set
            {
                // Reassigning the same page returns here and raises nothing.
                if (m_SelectedPage == value)
                {
                    return;
                }
                m_SelectedPage = value;
                OnSelectedPageChanged();
            }
        }

        public event EventHandler SelectedIndexChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Int32 SelectedIndex
        {
            get
            {
                // Position of the selected page in Pages, or -1 when IndexOf does not find it.
                return Pages.IndexOf(SelectedPage);
            }
            set
            {
                // -1 clears the selection; any other value indexes Pages directly, so an
                // out-of-range index throws from the list indexer.
                if (value == -1)
                {
                    SelectedPage = null;
                }
                else
                {
                    SelectedPage = Pages[value];
                }
            }
        }

        protected virtual void OnSelectedPageChanged()
        {
            // A call from another thread reruns this method on the control's thread through Invoke
            // and returns, so visibility changes and events happen on that thread.
            if (InvokeRequired)
            {
                Invoke(new Action(OnSelectedPageChanged));
                return;
            }
            UpdatePageVisibility();

            // previousSelectedPage is updated on every call, even before the control is created,
            // so a selection made then raises no event later.
            var isChanged = false;
            if (m_SelectedPage == null)
            {
                isChanged = previousSelectedPage != null;
            }
            else
            {
                isChanged = !(m_SelectedPage.Equals(previousSelectedPage));
            }
            previousSelectedPage = m_SelectedPage;
            if (isChanged && Created)
            {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                RaiseSelectedObjectChanged();
            }
        }
        private ControlPage previousSelectedPage;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            get
            {
                if (SelectedPage == null)
                {
                    return null;
                }
                return SelectedPage.Tag;
            }
            set
            {
                // Assigning the Tag the selected page already has does nothing; otherwise the
                // first page whose Tag equals the value is selected, and if none matches the
                // selection stays as it was.
                if (object.Equals(SelectedObject, value))
                {
                    return;
                }

                foreach (var page in Pages)
                {
                    if (object.Equals(page.Tag, value))
                    {
                        SelectedPage = page;
                        return;
                    }
                }
            }
        }


        private void RaiseSelectedObjectChanged()
        {
            SelectedObjectChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler SelectedObjectChanged;


        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Update the page visibility when this control is made visible.
            if (Visible)
            {
                // Reapplies page visibility and records the current page as the last seen
                // selection.
                UpdatePageVisibility();
                if (SelectedPage != null)
                {
                    previousSelectedPage = SelectedPage;
                }
            }
        }

        protected override Size DefaultSize => new Size(200, 100);

        /// <summary>
        /// Hides every other page first and then shows the selected one; with no selection, all
        /// pages end hidden.
        /// </summary>
        public void UpdatePageVisibility()
        {
            // Set the visibility of all the ManagedPanels.
            foreach (ControlPage tp in Pages)
            {
                if (tp != SelectedPage)
                {
                    tp.Visible = false;
                }
            }

            // Set the visibility of the SelectedManagedPanel.
            if (SelectedPage != null)
            {
                SelectedPage.Visible = true;
            }
        }
    }
}
