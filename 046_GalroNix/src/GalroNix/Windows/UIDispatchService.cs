using System;
using GalroNix.Framework.Services;

namespace GalroNix.Windows
{
    /// <summary>
    /// Static access to the application's <see cref="IUIDispatchService"/>.
    /// </summary>
    public static class UIDispatchService
    {
        public static IUIDispatchService Service
        {
            get { return IocService.GetSingle<IUIDispatchService>(); }
        }

        public static bool IsInvokeRequired(object view)
        {
            return Service.IsInvokeRequired(view);
        }

        public static object Invoke(Delegate executeDelegate, object view, params object[] parameters)
        {
            return Service.Invoke(executeDelegate, view, parameters);
        }

        public static void Invoke(Action action, object view = null)
        {
            Service.Invoke(action, view);
        }

        public static void BeginInvoke(Delegate executeDelegate, object view, params object[] parameters)
        {
            Service.BeginInvoke(executeDelegate, view, parameters);
        }

        public static void BeginInvoke(Action action, object view = null)
        {
            Service.BeginInvoke(action, view);
        }

        /// <summary>
        /// Queues the action to the UI thread; a failure (no window to dispatch through, or one
        /// already closed) is swallowed.
        /// </summary>
        public static void TryBeginInvoke(Action action, object view = null)
        {
            try
            {
                Service.BeginInvoke(action, view);
            }
            catch (Exception ex)
            {
                ExceptionService.Swallow(ex);
            }
        }
    }
}
