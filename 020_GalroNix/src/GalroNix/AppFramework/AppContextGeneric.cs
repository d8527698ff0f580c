using Core;

namespace GalroNix.AppFramework
{
    public class AppContextGeneric<T> : AppContext
        where T : AppContext, new()
    {
        private static T m_Default;

        public static T Default
        {
            get
            {
                // First access creates the single T and also makes it AppContext.Current.
                if (m_Default == null)
                {
                    T context = new T();
                    m_Default = context;
                    AppContext.Current = context;
                }
                return m_Default;
            }
        }
    }
}
