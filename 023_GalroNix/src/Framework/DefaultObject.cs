using System;

namespace GalroNix.Framework
{
    /// <summary>
    /// Base of the shared single instances: <c>DefaultObject&lt;T&gt;.Default</c> is created on first
    /// use and kept for the life of the application.
    /// </summary>
    public class DefaultObject<T> where T : class
    {
        private static readonly Lazy<T> instance = new Lazy<T>(() => (T)Activator.CreateInstance(typeof(T), true));

        public static T Default
        {
            get { return instance.Value; }
        }
    }
}
