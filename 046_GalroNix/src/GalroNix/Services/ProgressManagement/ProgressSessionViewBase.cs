/*
 * Connects to a ProgressSession's events and turns them into three virtual callbacks for a display
 * watching one task level. Task start and task end both re-read the session's current task,
 * progress events read the percentage of the task at the watched level, and completion is passed
 * on with no filter or level check. Optional filters can drop task or progress events per session
 * before the level check is made.
 */
using System;

namespace GalroNix.Services.ProgressManagement
{
    /// <summary>
    /// 提供对<see cref="GalroNix.Services.ProgressManagement.ProgressSession"/>的显示支持。
    /// </summary>
    public class ProgressSessionViewBase
    {
        public ProgressSessionViewBase(int viewTaskLevel, ProgressSession session) : this(viewTaskLevel, session, null, null) { }
        public ProgressSessionViewBase(int viewTaskLevel, ProgressSession session, ProgressSessionFilter taskFilter, ProgressSessionFilter progressFilter)
        {
            this.viewTaskLevel = viewTaskLevel;
            this.session = session;
            this.taskFilter = taskFilter;
            this.progressFilter = progressFilter;

            // A null session throws NullReferenceException here, so a session must be supplied.
            session.ProgressChanged += new EventHandler<ProgressSessionChangedEventArgs>(session_ProgressChanged);
            session.SessionCompleted += new EventHandler(session_SessionCompleted);
            session.ActiveTaskStarted += new GalroNix.Framework.ComponentModel.ObjectHandler<ProgressTaskInfo>(session_ActiveTaskStarted);
            session.ActiveTaskEnded += new GalroNix.Framework.ComponentModel.ObjectHandler<ProgressTaskInfo>(session_ActiveTaskEnded);
        }

        void session_ActiveTaskEnded(object sender, ProgressTaskInfo e)
        {
            // An ended task is handled like a started one: both refresh the display from
            // session.CurrentTask.
            session_ActiveTaskStarted(sender, e);
        }

        void session_ActiveTaskStarted(object sender, ProgressTaskInfo e)
        {
            ProgressSession session = sender as ProgressSession;
            if (this.taskFilter != null)
            {
                if (!this.taskFilter.Filter(session)) return;
            }
            // When the session is shallower than the watched level, the display is told there is
            // no task (null) rather than being skipped, so a stale title is cleared.
            if (!IsInViewTaskLevel(session))
            {
                OnTaskChanged(null);
                return;
            }

            OnTaskChanged(session.CurrentTask);
        }

        void session_SessionCompleted(object sender, EventArgs e)
        {
            OnSessionCompleted();
        }

        void session_ProgressChanged(object sender, ProgressSessionChangedEventArgs e)
        {
            ProgressSession session = sender as ProgressSession;
            if (this.progressFilter != null)
            {
                if (!this.progressFilter.Filter(session)) return;
            }
            // Progress below the watched level is dropped without any callback, unlike task events
            // which report null.
            if (!IsInViewTaskLevel(session)) return;

            // The percentage comes from the task at viewTaskLevel, not the current task: with
            // viewTaskLevel 0 and a nested task active at level 2, the level-0 task's progress is
            // shown.
            ProgressTaskInfo current = session.TaskManager.GetTask(viewTaskLevel);
            double percentage = current.ProgressPercentage;
            OnProgressChanged(percentage);
        }

        /// <summary>
        /// 指示任务是否在视图任务等级内。
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public bool IsInViewTaskLevel(ProgressSession session)
        {
            // True when the current level is at or deeper than viewTaskLevel; with watched level
            // 1, current level 0 gives false and current level 2 gives true.
            if (session.TaskManager.CurrentTaskLevel < viewTaskLevel) return false;
            return true;
        }

        ProgressSession session;
        ProgressSessionFilter taskFilter;
        ProgressSessionFilter progressFilter;
        private int viewTaskLevel = -1;

        protected virtual void OnTaskChanged(ProgressTaskInfo taskInfo) { }
        protected virtual void OnSessionCompleted() { }
        protected virtual void OnProgressChanged(double progressPercentage) { }
    }
}
