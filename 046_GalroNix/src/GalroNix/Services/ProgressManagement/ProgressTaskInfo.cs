/*
 * Tracks the progress of one task that may be split into child tasks. A parent reads its active
 * child's percentage to report fractional progress. Callers set ChildTaskCount through Init,
 * assign each running child to ActiveChildTask, raise CompletedChildrenCount as children finish,
 * and set IsCompleted at the end, which stamps EndTime. Init can be called again to reuse the
 * object, since it resets the counters and restarts the clock.
 */
using System;
using System.ComponentModel;

namespace GalroNix.Services.ProgressManagement
{
    public class ProgressTaskInfo
    {
        #region Constructors

        public ProgressTaskInfo()
        {
            Init();
        }

        #endregion Constructors

        #region Data
        

        public int ChildTaskCount;
        /// <summary>
        /// How many of the parent's child units this task stands for when it is the parent's active
        /// child; the parent multiplies this task's percentage by it.
        /// </summary>
        public int ParentTaskCount = 1;
        public int CompletedChildrenCount;
        public DateTime StartTime;
        public DateTime EndTime = DateTime.MinValue;
        public TimeSpan EstimatedTime;
        public string Title;
        public string Description;

        /// <summary>
        /// Starts at -1 so that the first non-null child assigned to ActiveChildTask makes it 0.
        /// </summary>
        public int ActiveChildIndex = -1;
        private ProgressTaskInfo activeChildTask;
        private bool isCompleted = false;

        #endregion

        #region Methods

        public void Init()
        {
            Init(0);
        }

        public void Init(int childTaskCount)
        {
            Init(null, null, childTaskCount, TimeSpan.Zero);
        }

        public void Init(string title)
        {
            Init(title, null, 0, TimeSpan.Zero);
        }

        public void Init(string title, string description, int childTaskCount, TimeSpan estimatedTime)
        {
            this.ChildTaskCount = childTaskCount;
            this.Title = title;
            this.Description = description;
            this.EstimatedTime = estimatedTime;
            this.activeChildTask = null;
            this.CompletedChildrenCount = 0;
            // Set through the property, and a false value never touches EndTime, so EndTime is
            // reset on its own below.
            this.IsCompleted = false;

            this.ParentTaskCount = 1;
            this.StartTime = DateTime.Now;
            this.EndTime = DateTime.MinValue;
            this.ActiveChildIndex = -1;
        }

        #endregion Methods

        #region Properties

        public TimeSpan ElapsedTime
        {
            get
            {
                // MinValue marks a task not yet completed, so the elapsed time keeps growing with
                // the clock.
                if (EndTime == DateTime.MinValue)
                {
                    return DateTime.Now - StartTime;
                }

                return EndTime - StartTime;
            }
        }

        public ProgressTaskInfo ActiveChildTask
        {
            get { return activeChildTask; }
            set
            {
                // Reassigning the same child does not advance ActiveChildIndex, and assigning null
                // leaves the index where it was.
                if (activeChildTask == value) return;
                activeChildTask = value;

                if(activeChildTask != null)
                {
                    ActiveChildIndex++;
                }
            }
        }

        public bool IsCompleted
        {
            get { return isCompleted; }
            set
            {
                if (isCompleted == value) return;
                isCompleted = value;

                // Only the change to true stamps EndTime; setting it back to false leaves EndTime
                // as it is.
                if(IsCompleted)
                {
                    EndTime = DateTime.Now;
                }
            }
        }

        public int ProgressRange
        {
            get { 
                // A task with no children counts as one unit, so percentages never divide by zero.
                if(ChildTaskCount == 0)
                {
                    return 1;
                }
                return ChildTaskCount;
            }
        }

        public double ProgressPercentage
        {
            get
            {
                return ProgressValue / ProgressRange;
            }
        }

        public double ProgressValue
        {
            get {
                if(IsCompleted)
                {
                    return ProgressRange;
                }

                if (ChildTaskCount == 0)
                {
                    // A childless task goes from 0 to its full range of 1 only when completed.
                    return 0;
                }

                // Example: 4 children, 2 completed, and an active child at 0.5 with
                // ParentTaskCount 1 give 2.5, so ProgressPercentage is 2.5 / 4 = 0.625.
                double tempProgressValue = CompletedChildrenCount;
                
                if(activeChildTask != null)
                {
                    tempProgressValue += activeChildTask.ProgressPercentage * activeChildTask.ParentTaskCount;
                }

                return tempProgressValue;
            }
            
        }

        public int RoughProgressValue
        {
            get
            {
                // Unlike ProgressValue, this ignores the active child's partial progress and
                // counts only finished children.
                if (IsCompleted)
                {
                    return ProgressRange;
                }

                return CompletedChildrenCount;
            }
        }

        public double RoughProgressPercentage
        {
            get
            {
                return (double)RoughProgressValue / ProgressRange;
            }
        }

        #endregion Properties
    }
}
