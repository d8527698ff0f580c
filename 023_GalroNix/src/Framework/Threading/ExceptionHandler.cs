/*
 * Delegate that reports an exception together with its sender object.
 */
using System;

namespace GalroNix.Framework.Threading
{
    public delegate void ExceptionHandler(object sender, Exception e);
}
