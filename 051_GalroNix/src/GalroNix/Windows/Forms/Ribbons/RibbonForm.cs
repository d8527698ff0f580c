/*
 * Form that hands window messages and painting to a RibbonFormHelper created in its constructor,
 * and lets subscribers intercept command keys. WndProc offers each message to the helper first and
 * passes it to the base only when the helper reports it unhandled. Padding changes are copied to
 * OriginalPadding unless they come through SetPaddingInternal.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 提供一个Ribbon的特性的窗体,用于支持简单的渲染和一些逻辑的监听。
    /// 当需要更多的特性时可以参考RibbonFormHelper来实现与这种窗体一致的功能。
    /// </summary>
    /// <remarks>
    /// 已经基于RibbonFormHelper的功能实现了RibbonForm.
    /// </remarks>
    public class RibbonForm : Form, IRibbonForm
    {
        RibbonFormHelper _helper;
        /// <summary>
        /// ResizeRedraw repaints the whole form on every resize, so the background and frame the
        /// helper paints stay matched to the new size.
        /// </summary>
        public RibbonForm()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            _helper = new RibbonFormHelper(this);
        }


        #region Events
        public event KeyEventHandler CmdKeyProcessing;

        /// <summary>
        /// Returns whether any subscriber set Handled; ProcessCmdKey then returns true and skips
        /// the base key handling.
        /// </summary>
        protected bool RaiseCmdKeyProcessing(Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);
            OnCmdKeyProcessing(e);
            return e.Handled;
        }
        protected virtual void OnCmdKeyProcessing(KeyEventArgs e)
        {
            if (CmdKeyProcessing != null)
            {
                CmdKeyProcessing(this, e);
            }
        }
        #endregion


        #region Methods
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (RaiseCmdKeyProcessing(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void OnNotifyMessage(Message m)
        {
            base.OnNotifyMessage(m);
        }

        protected override void WndProc(ref Message m)
        {
            if (!Helper.WndProc(ref m))
            {
                base.WndProc(ref m);
            }
        }
        #endregion


        #region Properties
        public RibbonFormHelper Helper
        {
            get { return _helper; }
        }

        /// <summary>
        /// The helper paints over the base background, so its drawing is the one that stays
        /// visible.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Helper.PaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Helper.Paint(e);
        }



        /// <summary>
        /// Set only while SetPaddingInternal assigns Padding.
        /// </summary>
        bool isPaddingInternalSetting;

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            if (!isPaddingInternalSetting)
                OriginalPadding = this.Padding;
        }

        /// <summary>
        /// 用户设置的Padding.
        /// </summary>
        /// <remarks>
        /// 这是为菜单栏功能而实现的Padding扩展.
        /// 由于设置写窗体的PaddingH不现实,窗体合法区域带回了很大问题。
        /// 根据需要，与RibbonForm.Padding配合使用。
        /// </remarks>
        public Padding OriginalPadding { get; set; }

        /// <summary>
        /// The Padding setter raises OnPaddingChanged, which sees the flag and leaves
        /// OriginalPadding at the user's value.
        /// </summary>
        public void SetPaddingInternal(Padding padding)
        {
            isPaddingInternalSetting = true;
            this.Padding = padding;
            isPaddingInternalSetting = false;
        }
        #endregion
    }
}
