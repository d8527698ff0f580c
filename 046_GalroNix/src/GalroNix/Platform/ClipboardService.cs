/*
 * Exposes clipboard change notifications and metafile extraction as static members. The event
 * forwards each add or remove to the IClipboardMonitor singleton resolved from IocService at that
 * moment. Metafile extraction is delegated to a replaceable function.
 */
using System;
using GalroNix.Framework.Services;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace GalroNix.Platform
{
    /// <summary>
    /// 剪贴板服务提供者
    /// </summary>
    public static class ClipboardService
    {
        public static Func<IDataObject, Metafile> MetafileHandler = null;

        /// <summary>
        /// 可以用于监控剪切板
        /// </summary>
        public static event EventHandler<ClipboardChangedEventArgs> ClipboardChanged
        {
            add { service.ClipboardChanged += value; }
            remove { service.ClipboardChanged -= value; }
        }
        static IClipboardMonitor service { get { return IocService.GetSingle<IClipboardMonitor>(); } }

        public static Metafile GetMetafile(IDataObject dataObject)
        {
            // Without a registered handler no metafile is produced and the result is null.
            if (MetafileHandler != null) { return MetafileHandler(dataObject); }
            return null;
        }
    }
}
