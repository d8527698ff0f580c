/*
 * Runs a supplied delegate on Dispose, letting a using block trigger arbitrary cleanup.
 */
using System;

namespace GalroNix.Framework.ComponentModel
{
    public class ActionDisposer : IDisposable
    {
        readonly Action disposeDelegate;

        public ActionDisposer( ){

        }

        public ActionDisposer(Action disposeDelegate)
        {
           this.disposeDelegate = disposeDelegate;
        }

       public void Dispose()
        {
            // A null delegate makes Dispose a no-op, and each further Dispose call reruns the
            // delegate.
            if (disposeDelegate != null)
            {
                disposeDelegate();
            }
        }
    }
}
