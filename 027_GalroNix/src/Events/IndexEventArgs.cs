/*
 * Event data carrying a single integer direction, fixed when the arguments are created.
 */
namespace Events {
    using System;

    class IndexEventArgs : EventArgs {
        public readonly int Direction;

        public IndexEventArgs(int direction){
            Direction = direction;
        }
    }    
}
