using Core;
using Updating;

namespace GalroNix.AppFramework
{
    public class AppContextCommonGeneric<T> : UpdatableAppContext
        where T : UpdatableAppContext, new()
    {
        private static T m_Default;

        public static T Default
        {
            get
            {
                // First access runs T's constructor, and with it the UpdatableAppContext setup,
                // then makes it AppContext.Current.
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
