/*
 * Pairs an action with an integer priority, where a lower number means a higher priority: Highest
 * maps to Int32.MinValue and Lowest to Int32.MaxValue. TaskPriority values are converted through
 * GetPriorityValue, and Execute simply invokes the stored action.
 */
using System;

namespace GalroNix.Framework.ComponentModel
{
    public class PriorityTaskInfo
    {
        public const int DefaultPriority = 10;

        public Action Action;
        public int Priority = DefaultPriority;

        public PriorityTaskInfo(Action action = null, int priority = DefaultPriority)
        {
            Action = action;
            Priority = priority;
        }

        public PriorityTaskInfo(Action action, TaskPriority priority)
        {
            Action = action;            
            Priority = GetPriorityValue(priority);     
        }

        /// <summary>
        /// Requires Action to be set, because the optional-argument constructor lets it stay null.
        /// </summary>
        public void Execute()
        {
            Action.Invoke();
        }

        /// <summary>
        /// Levels one step from Normal sit next to the default 10, so BelowNormal gives 11 and
        /// AboveNormal gives 9; unknown enum values throw.
        /// </summary>
        public static int GetPriorityValue(TaskPriority priority)
        {
            switch (priority)
            {
                case TaskPriority.Lowest:
                    return Int32.MaxValue;
                case TaskPriority.BelowNormal:
                    return DefaultPriority + 1;
                case TaskPriority.Normal:
                    return DefaultPriority;
                case TaskPriority.AboveNormal:
                    return DefaultPriority - 1;
                case TaskPriority.Highest:
                    return Int32.MinValue;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
