namespace GalroNix.AppFramework
{
    public class AppContextCommonGeneric<T> : AppContextCommonBase
        where T : AppContextCommonBase, new()
    {
        private static T m_Default;

        public static T Default
        {
            get
            {
                // First access runs T's constructor, and with it the AppContextCommonBase setup,
                // then makes it AppContextBase.Current.
                if (m_Default == null)
                {
                    T context = new T();
                    m_Default = context;
                    AppContextBase.Current = context;
                }
                return m_Default;
            }
        }
    }
}
