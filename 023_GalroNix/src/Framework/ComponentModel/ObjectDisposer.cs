/*
 * Wraps a callback so that disposing the object runs it, which lets a using block end with a
 * chosen action.
 */
using System;

namespace GalroNix.Framework.ComponentModel {

    public class ObjectDisposer : IDisposable {

        private Action      disposeDelegate;


        public ObjectDisposer( ) {

        }

        public ObjectDisposer( Action disposeDelegate ) {

            this.disposeDelegate = disposeDelegate;
        }


        /// <summary>
        /// Each call runs the delegate again, and with no delegate set nothing happens.
        /// </summary>
        public void Dispose( ) {

            if ( disposeDelegate != null ) {

                disposeDelegate();
            }
        }
    }
}
