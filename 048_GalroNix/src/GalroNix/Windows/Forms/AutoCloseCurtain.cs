/*
 * Holds a CurtainForm created with the object and closes that form from the finalizer when the
 * wrapper is garbage-collected.
 */
namespace GalroNix.Windows.Forms
{
    class AutoCloseCurtain 
    {
        public AutoCloseCurtain()
        {
        }
        private CurtainForm m_curtain = new CurtainForm();
        
        public CurtainForm Curtain
        {
            get
            {
                return m_curtain;
            }
        }
        ~AutoCloseCurtain()
        {
            m_curtain.Close();
        }
    }
}
