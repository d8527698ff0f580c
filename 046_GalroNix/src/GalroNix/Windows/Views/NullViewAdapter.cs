/*
 * Implements IViewAdapter with no view behind it: every method does nothing, Bounds is empty,
 * Visible is false and SynchronizeInvoke is null. It suits code that expects an adapter but has no
 * window to drive.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Views
{
    public class NullViewAdapter : IViewAdapter
    {
        public void Focus() { }

        public void BringToFront() { }

        public void Update() { }

        public event EventHandler Closed;

        #region IViewAdapter Members


        public System.Drawing.Rectangle Bounds
        {
            get { return Rectangle.Empty; }
        }

        public void Hide()
        {
            
        }

        #endregion

        #region IViewAdapter Members

        /// <summary>
        /// These auto-properties keep whatever is assigned, so a value written here reads back
        /// unchanged.
        /// </summary>
        public bool? DialogResult
        {
            get;
            set;
        }

        #endregion

        #region IViewAdapter Members

        public bool Visible
        {
            get { return false; }
        }

        public void Activate()
        {
            
        }



        #endregion

        #region IViewAdapter Members


        public System.Windows.Forms.Cursor Cursor
        {
            get;
            set;
        }

        #endregion

        #region IViewAdapter Members


        public System.ComponentModel.ISynchronizeInvoke SynchronizeInvoke
        {
            // Null means callers get no object to marshal calls through.
            get { return null; }
        }

        #endregion
    }
}
