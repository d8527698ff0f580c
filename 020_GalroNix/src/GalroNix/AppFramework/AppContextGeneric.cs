/*
 * Gives each context type T one lazily created shared instance through Default, and makes that
 * instance AppContextBase.Current on first access.
 */
namespace GalroNix.AppFramework
{
    public class AppContextGeneric<T> : AppContextBase
        where T : AppContextBase, new()
    {
        /// <summary>
        /// There is one field per closed generic type, so each T keeps its own instance.
        /// </summary>
        private static T m_Default;

        public static T Default
        {
            get
            {
                // First access creates the single T and also makes it AppContextBase.Current.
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
