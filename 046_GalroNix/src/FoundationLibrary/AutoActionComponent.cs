/*
 * Holds an AutoActionManager, set at construction and replaceable through the Manager property,
 * for subclasses to use.
 */
using System.Windows.Forms;
using GalroNix.Windows.Data;
namespace FoundationLibrary
{
    public class AutoActionComponent
    {
        protected AutoActionManager manager;

        public AutoActionComponent(AutoActionManager manager)
        {
            this.manager = manager;
        }

        public AutoActionManager Manager
        {
            get { return manager; }
            set { manager = value; }
        }



    }
}
