/*
 * Wraps SkinFramework's SkinningManager to skin a form's frame, hiding the skinned caption and
 * sizing the border from the chosen DefaultSkin. Every instance registers itself in a static list
 * of weak references. ChangeSkin walks that list to restyle all live decorators at once without
 * the list keeping them alive.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using SkinFramework;

namespace GalroNix.Windows.Forms.Ribbons
{
    class CustomFormDecorator : SkinningManager, IFormDecorator
    {
        public CustomFormDecorator(Form target, DefaultSkin skin = DefaultSkin.Default)
        {
            this.ParentForm = target;
            this.DefaultSkin = skin;
            this.SkinDecorator.EnabledCaption = false;
            // Padding is a value type, so it is assigned again whenever DefaultSkin changes, as
            // SetDefaultSkin does.
            this.SkinDecorator.CustomBorderSize = this.GetCustomBorderSize;
            items.Add(new WeakReference(this));
        }

        public event EventHandler Invalidated
        {
            // Handlers attach straight to SkinDecorator.Invalidated, so they receive whatever
            // sender it raises with.
            add
            {
                this.SkinDecorator.Invalidated += value;
            }
            remove
            {
                this.SkinDecorator.Invalidated -= value;
            }
        }

        public bool IsFormActive()
        {
            return this.SkinDecorator.IsActive;
        }

        Padding GetCustomBorderSize
        {
            get
            {
                switch (this.DefaultSkin)
                {
                    // Office2007 gets wide sides and bottom but a one-pixel top; Windows7 a
                    // uniform 2; all other skins 4.
                    case DefaultSkin.Office2007:
                        return new Padding(8, 1, 8, 8);
                    case DefaultSkin.Windows7:
                        return new Padding(2);
                    default:
                        return new Padding(4);
                }
            }
        }

        static List<WeakReference> items = new List<WeakReference>();

        public static void ChangeSkin(DefaultSkin skin)
        {
            foreach (var reference in items)
            {
                // Collected decorators are skipped but remain in the list.
                if (reference.IsAlive)
                {
                    ((CustomFormDecorator)reference.Target).SetDefaultSkin(skin);
                }
            }
        }

        void SetDefaultSkin(DefaultSkin skin)
        {
            this.DefaultSkin = skin;
            this.SkinDecorator.CustomBorderSize = this.GetCustomBorderSize;
            // The form is repainted first, then passed to Win32FormUtils.NotifyFrameChanged.
            this.ParentForm.Refresh();
            Win32FormUtils.NotifyFrameChanged(this.ParentForm);
        }

        public void Enable()
        {
            // Enable, Disable and the Enabled setter all write the same SkinDecorator.Enabled
            // flag.
            this.SkinDecorator.Enabled = true;
        }

        public void Disable()
        {
            this.SkinDecorator.Enabled = false;
        }

        public bool Enabled
        {
            get
            {
                return this.SkinDecorator.Enabled;
            }
            set
            {
                this.SkinDecorator.Enabled = value;
            }
        }
    }
}
