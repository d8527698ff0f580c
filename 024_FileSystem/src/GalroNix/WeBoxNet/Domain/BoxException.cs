using System;

namespace GalroNix.WeBoxNet.Domain
{
    /// <summary> An error reported by the Box service or found before a request.
    /// </summary>
    public class BoxException : Exception
    {
        public BoxException(string message) : base(message) { }
    }
}
