/*
 * A form the user can drag with the left mouse button, which hides itself when it loses activation
 * unless autoHideLocker is active. A left-button move records an anchor, later moves shift the
 * form by the cursor's travel, and any other move ends the drag. ShowForm and HideForm do nothing
 * until OnLoad has run. Activation happens both on the first Shown event and on every ShowForm
 * call, through the overridable DoShowForm and FocusOnShow chain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;

namespace Foundation.ShortcutManagement
{
    public class ShortcutForm : Form
    {

        /// <summary>
        /// Form location and screen cursor position taken at the first left-button move of a drag;
        /// later moves are measured from them.
        /// </summary>
        Point downLocation;
        Point downMousePosition;
        bool isMouseDown;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            lock (this)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (isMouseDown)
                    {
                        var x = MousePosition;
                        var y = downLocation;
                        // Example: anchored at form (100,100) and cursor (500,300), a cursor at
                        // (520,310) moves the form to (120,110).
                        y.X += (x.X - downMousePosition.X);
                        y.Y += (x.Y - downMousePosition.Y);
                        Location = y;
                    }
                    else
                    {
                        downLocation = Location;
                        downMousePosition = MousePosition;
                        isMouseDown = true;
                    }
                }
                else
                {
                    // Any move without the left button clears the drag, so the next left-button
                    // move takes a fresh anchor.
                    isMouseDown = false;
                }
                base.OnMouseMove(e);
            }
        }

        /// <summary>
        /// While this reports IsActive, OnDeactivate leaves the form visible.
        /// </summary>
        protected Transactor autoHideLocker = new Transactor();

        protected bool isLoaded = false;

        /// <summary>
        /// 引发 Load 事件
        /// </summary>
        /// <param name="e">包含事件数据的 EventArgs。</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            isLoaded = true;
        }
        /// <summary>
        /// 切换窗体的显示| 隐藏状态
        /// </summary>
        public void ToggleForm()
        {
            if (!Visible)
            {
                ShowForm();
            }
            else
            {
                HideForm();
            }
        }

        /// <summary>
        /// 隐藏窗体
        /// </summary>
        public void HideForm()
        {
            // Before Load has run, hide and show requests are ignored.
            if (!isLoaded)
                return;
            Visible = false;
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        public void ShowForm()
        {
            if (!isLoaded)
                return;
            Show();
            DoShowForm();
        }

        protected virtual void DoShowForm()
        {
            FocusOnShow();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            FocusOnShow();
        }

        protected virtual void FocusOnShow()
        {
            Activate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Deactivation before Load does not hide the form.
            if (!isLoaded)
                return;
            if (autoHideLocker.IsActive)
                return;
            HideForm();
        }

    }
}
