/*
 * A nesting counter: Lock adds one to Level, Unlock takes one away, and Active is true only while
 * Level is above zero. Two Locks therefore need two Unlocks, and Reset returns Level to 0 at once.
 */
namespace FoundationLibrary
{
    public class HistoryManageLocker
    {
        private int level = 0;

        public void Lock()
        {
            this.Level += 1;
        }

        public virtual void Unlock()
        {
            this.Level -= 1;
        }

        public virtual void Reset()
        {
            this.level = 0;
        }

        public bool Active
        {
            get
            {
                return this.level > 0;
            }
        }

        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                this.level = value;
            }
        }
    }
}
