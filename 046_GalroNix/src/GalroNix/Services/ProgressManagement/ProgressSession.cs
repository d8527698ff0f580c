/*
 * Tracks nested task progress for the current thread and reports it as one overall figure through
 * events. A thread-static session is exposed through Current; a thread with no session gets a
 * shared mock session instead. Each BeginTask overload adds a child task through TaskManager,
 * links it as the active child of the task that was current, applies the title and counts, raises
 * ActiveTaskStarted, and returns one shared disposer. EndTask marks the current task completed and
 * leaves it. For a nested task it then adds the ended task's ParentTaskCount to the parent's
 * CompletedChildrenCount; ending the root also raises SessionCompleted. Progress notifications
 * carry the root task's percentage and are filtered by NotifyMaxLevel.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Services.ProgressManagement
{
    /// <summary>
    /// 管理嵌套进度的类
    /// </summary>
    public class ProgressSession : IProgressSession
    {
        /// <summary>
        /// Each thread sees its own copy of this field, and it starts as null on every thread. It
        /// changes only through SetCurrentSession, so sessions are never shared across threads by
        /// this field.
        /// </summary>
        [ThreadStatic]
        static ProgressSession current;

        /// <summary>
        /// 获取默认的进度会话的快捷方法::仅供参考，最好不要用这个方法
        /// </summary>
        public static IProgressSession Current
        {
            // Falls back to the static mockSession, so Current never returns null even on a thread
            // where SetCurrentSession was never called.
            get {
                if (current != null)
                {
                    return current;
                }
                return mockSession;
            }
        }

        /// <summary>
        /// 仅供内部使用，外界临时通过设置切换进度管理器使用!
        /// </summary>
        /// <param name="session"></param>
        public static void SetCurrentSession(ProgressSession session)
        {
            // Only the calling thread is affected, because the field is thread-static; passing
            // null makes Current return the mock session again on this thread.
            current = session;
        }

        /// <summary>
        /// 获取一个值，指示是否是当前线程中存在进度管理器?
        /// </summary>
        public static bool IsInSession
        {
            // True only after a non-null session was set on this thread; the mock session returned
            // by Current does not count.
            get { return current != null; }
        }

        #region IProgressSession 成员

        /// <summary>
        /// 进度任务管理器
        /// </summary>
        public ProgressTaskManager TaskManager = new ProgressTaskManager();

        /// <summary>
        /// 获取当前活动的任务
        /// </summary>
        public ProgressTaskInfo CurrentTask
        {
            // CurrentTask, ParentTask and RootTask all read straight from TaskManager, which holds
            // the task hierarchy for this session.
            get { return TaskManager.CurrentTask; }
        }

        /// <summary>
        /// 获取当前活动任务的父任务
        /// </summary>
        public ProgressTaskInfo ParentTask
        {
            get { return TaskManager.ParentTask; }
        }

        /// <summary>
        /// 获取级别最低的根任务
        /// </summary>
        public ProgressTaskInfo RootTask
        {
            get { return TaskManager.RootTask; }
        }

        /// <summary>
        /// Backing delegate for SessionCompleted; the accessors below change it without locks, and
        /// RaiseSessionCompleted invokes it directly.
        /// </summary>
        event EventHandler SessionCompletedField;
        /// <summary>
        /// 会话结束
        /// </summary>
        public event EventHandler SessionCompleted
        {
            add
            {
                // Lock-free subscribe: combine with the value read, then swap only if the field
                // still holds that value. If another thread changed it meanwhile, CompareExchange
                // returns the newer delegate and the loop retries with it. The other three events
                // use the same pattern.
                EventHandler handler = this.SessionCompletedField;
                EventHandler eventHandler;
                do
                {
                    eventHandler = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.SessionCompletedField, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
            remove
            {
                EventHandler handler = this.SessionCompletedField;
                EventHandler eventHandler;
                do
                {
                    eventHandler = handler;
                    // Delegate.Remove returns the list unchanged when the handler is absent, so
                    // the swap still succeeds and unsubscribing an unknown handler does nothing.
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.SessionCompletedField, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
        }

        /// <summary>
        /// 引发 SessionCompleted 事件
        /// </summary>
        protected void RaiseSessionCompleted()
        {
            // Handlers receive null as the event arguments, so they must not read from e.
            if (SessionCompletedField != null)
            {
                SessionCompletedField(this, null);
            }
        }
        #endregion

        /// <summary>
        /// 计算当前任务的进度(保留于0.0-1.0之间)
        /// </summary>
        /// <returns></returns>
        public double CalcuateCurrentProgress()
        {
            // The overall progress is taken only from the root task, so the result is the same
            // whichever level is currently active. With no tasks at all the result is 0.0.
            ProgressTaskInfo taskInfo = this.RootTask;
            if (taskInfo==null)
            {
                return 0.0;
            }
            return taskInfo.ProgressPercentage;
        }

        /// <summary>
        /// 获取快照时各个任务层的进度
        /// </summary>
        /// <returns></returns>
        public double[] SnapshotCurrentProgresses()
        {
            // With no task, the result is null rather than an empty array.
            if (!TaskManager.HasTask)
            {
                return null;
            }
            // Index i holds the ProgressValue of GetTask(i) for levels 0 through CurrentTaskLevel.
            // For example, CurrentTaskLevel 2 gives an array of three entries.
            double[] progresses = new double[TaskManager.CurrentTaskLevel + 1];
            for (int i = TaskManager.CurrentTaskLevel; i >= 0; i--)
            {
                ProgressTaskInfo task = TaskManager.GetTask(i);
                progresses[i] = task.ProgressValue;
            }
            return progresses;
        }

        /// <summary>
        /// Backing delegate for ProgressChanged; it is invoked only through
        /// TryNotifyProgressChanged.
        /// </summary>
        event EventHandler<ProgressSessionChangedEventArgs> ProgressChangedField;
        /// <summary>
        /// 任务进度发生改变的事件
        /// </summary>
        public event EventHandler<ProgressSessionChangedEventArgs> ProgressChanged
        {
            add
            {
                EventHandler<ProgressSessionChangedEventArgs> handler = this.ProgressChangedField;
                EventHandler<ProgressSessionChangedEventArgs> eventHandler;
                do
                {
                    eventHandler = handler;
                    EventHandler<ProgressSessionChangedEventArgs> value2 = (EventHandler<ProgressSessionChangedEventArgs>)Delegate.Combine(eventHandler, value);
                    handler = Interlocked.CompareExchange<EventHandler<ProgressSessionChangedEventArgs>>(ref this.ProgressChangedField, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
            remove
            {
                EventHandler<ProgressSessionChangedEventArgs> handler = this.ProgressChangedField;
                EventHandler<ProgressSessionChangedEventArgs> eventHandler;
                do
                {
                    eventHandler = handler;
                    EventHandler<ProgressSessionChangedEventArgs> value2 = (EventHandler<ProgressSessionChangedEventArgs>)Delegate.Remove(eventHandler, value);
                    handler = Interlocked.CompareExchange<EventHandler<ProgressSessionChangedEventArgs>>(ref this.ProgressChangedField, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
        }

        /// <summary>
        /// 获取或设置最多嵌套多少层任务时才发出进度报告，缺省为-1,表示不管多少层级都要报告进度
        /// </summary>
        public int NotifyMaxLevel = -1;

        /// <summary>
        /// 返回是否需要报告进度
        /// </summary>
        public bool ShouldNotify
        {
            get {
                // The value -1 disables the limit. For any other value, notifications happen only
                // at levels up to and including it; with NotifyMaxLevel 1, levels 0 and 1 notify
                // and level 2 stays silent.
                if (NotifyMaxLevel == -1)
                {
                    return true;
                }
                if (this.TaskManager.CurrentTaskLevel <= this.NotifyMaxLevel)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 尝试发出进度发生改变的消息
        /// </summary>
        public void TryNotifyProgressChanged()
        {
            // The level filter uses the level current at the time of the call. In EndTask for a
            // nested task this is the parent's level, because the child has already been exited.
            if (!ShouldNotify)
            {
                return;
            }
            if (ProgressChangedField != null)
            {
                // The event arguments carry the root-level figure from CalcuateCurrentProgress,
                // not the progress of the level that changed.
                ProgressChangedField(this, new ProgressSessionChangedEventArgs(this.CalcuateCurrentProgress()));
            }
        }

        #region IProgressSession 成员
        readonly ObjectDisposer taskDisposer;
        /// <summary>
        /// 初始化对象的新实例
        /// </summary>
        public ProgressSession()
        {
            // Created once with EndTask as its callback; every BeginTask overload hands back this
            // same instance.
            taskDisposer = new ObjectDisposer(EndTask);
        }

        /// <summary>
        /// 创建一个没有标题的任务
        /// </summary>
        /// <returns></returns>
        public IDisposable BeginTask()
        {
            // DoBeginTask runs first, so the CurrentTask passed by RaiseActiveTaskStarted is the
            // new task.
            this.DoBeginTask();
            RaiseActiveTaskStarted();
            return taskDisposer;
        }

        /// <summary>
        /// 创建一个新的任务，并指定任务的标题
        /// </summary>
        /// <param name="taskTitle"></param>
        /// <returns></returns>
        public IDisposable BeginTask(string taskTitle)
        {
            ProgressTaskInfo currentTask = this.DoBeginTask();
            // The title is set before the event is raised, so ActiveTaskStarted handlers already
            // see it.
            currentTask.Title = taskTitle;
            RaiseActiveTaskStarted();
            return taskDisposer;
        }

        /// <summary>
        /// 执行开始任务的基础操作
        /// </summary>
        /// <returns></returns>
        protected ProgressTaskInfo DoBeginTask()
        {
            // Read before GetNewChildTaskInfo, so this is the task that was current when the call
            // began. It is null for the first task, and then no active-child link is made.
            ProgressTaskInfo parentTask = this.CurrentTask;
            ProgressTaskInfo newTask = this.TaskManager.GetNewChildTaskInfo();
            if (parentTask != null)
            {
                parentTask.ActiveChildTask = newTask;
            }
            return newTask;
        }

        //开始一个新的任务，维护任务的执行状态
        /// <summary>
        /// 开始一个新的任务，并指定任务的预计子任务的数量
        /// </summary>
        /// <param name="childCount"></param>
        /// <returns></returns>
        public IDisposable BeginTask(int childCount)
        {
            ProgressTaskInfo currentTask = this.DoBeginTask();
            // ChildTaskCount is the expected number of children; the task's CompletedChildrenCount
            // is then raised by EndTask, OnTaskComplete and EndCountChildren as work finishes.
            currentTask.ChildTaskCount = childCount;
            RaiseActiveTaskStarted();
            return taskDisposer;
        }

        /// <summary>
        /// 开始一个具有标题的任务，并指定任务的预计子任务的数量
        /// </summary>
        /// <param name="title"></param>
        /// <param name="childTaskCount"></param>
        /// <returns></returns>
        public IDisposable BeginTask(string title, int childTaskCount)
        {
            ProgressTaskInfo taskInfo = this.DoBeginTask();
            taskInfo.Title = title;
            taskInfo.ChildTaskCount = childTaskCount;
            RaiseActiveTaskStarted();
            return taskDisposer;
        }

        /// <summary>
        /// 开始一个具有标题的任务，并指定任务的预计子任务的数量和预计的父任务数量
        /// </summary>
        /// <param name="title"></param>
        /// <param name="childTaskCount"></param>
        /// <param name="parentTaskCount"></param>
        /// <returns></returns>
        public IDisposable BeginTask(string title, int childTaskCount, int parentTaskCount)
        {
            ProgressTaskInfo taskInfo = this.DoBeginTask();
            taskInfo.Title = title;
            taskInfo.ChildTaskCount = childTaskCount;
            // ParentTaskCount is how many of the parent's children this task counts for when it
            // ends. For example, 3 advances a parent with ChildTaskCount 10 by three children.
            taskInfo.ParentTaskCount = parentTaskCount;
            RaiseActiveTaskStarted();
            return taskDisposer;
        }

        /// <summary>
        /// 终止当前的任务和它的所有子任务
        /// </summary>
        public void EndTask()
        {
            // Credits the parent with the task's own ParentTaskCount. A task must be current; with
            // none, CurrentTask is null and reading ParentTaskCount throws.
            this.EndTask(CurrentTask.ParentTaskCount);
        }

        /// <summary>
        /// 终止当前的任务和它的所有子任务
        /// </summary>
        /// <param name="count"></param>
        public void EndTask(int count)
        {
            // The task is marked completed before any notification, and it is captured before
            // ExitCurrentTask so ActiveTaskEnded receives the ended task rather than its parent.
            this.CurrentTask.IsCompleted = true;
            ProgressTaskInfo endedTask = CurrentTask;
            //终止当前任务，如果是根任务，则整个会话被终止
            if (this.ParentTask == null)
            {
                // For the root, progress is reported while the root is still current so the final
                // figure includes its completion. SessionCompleted follows, then the task is
                // exited and ActiveTaskEnded raised. count is not used on this path.
                this.TryNotifyProgressChanged();
                this.RaiseSessionCompleted();
                TaskManager.ExitCurrentTask();
                RaiseActiveTaskEnded(endedTask);
                return;
            }
            // Exiting first makes CurrentTask the parent, which then receives the credit. For
            // example, a parent at 1 of 4 children with count 1 moves to 2 of 4.
            TaskManager.ExitCurrentTask();
            //父任务完成
            ProgressTaskInfo currentTask = CurrentTask;
            if (currentTask != null)
            {
                currentTask.CompletedChildrenCount += count;
            }
            // Notified after the credit is added, so the reported figure already includes the
            // ended child.
            TryNotifyProgressChanged();
            RaiseActiveTaskEnded(endedTask);
        }

        /// <summary>
        /// 开始一个任务事件
        /// </summary>
        public event ObjectHandler<ProgressTaskInfo> ActiveTaskStarted {
            add
            {
                ObjectHandler<ProgressTaskInfo> handler = this.ActiveTaskStartedField;
                ObjectHandler<ProgressTaskInfo> eventHandler;
                do
                {
                    eventHandler = handler;
                    ObjectHandler<ProgressTaskInfo> value2 = (ObjectHandler<ProgressTaskInfo>)Delegate.Combine(eventHandler, value);
                    handler = Interlocked.CompareExchange<ObjectHandler<ProgressTaskInfo>>(ref this.ActiveTaskStartedField, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
            remove
            {
                ObjectHandler<ProgressTaskInfo> handler = this.ActiveTaskStartedField;
                ObjectHandler<ProgressTaskInfo> eventHandler;
                do
                {
                    eventHandler = handler;
                    ObjectHandler<ProgressTaskInfo> value2 = (ObjectHandler<ProgressTaskInfo>)Delegate.Remove(eventHandler, value);
                    handler = Interlocked.CompareExchange<ObjectHandler<ProgressTaskInfo>>(ref this.ActiveTaskStartedField, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
        }
        ObjectHandler<ProgressTaskInfo> ActiveTaskStartedField;
        /// <summary>
        /// 引发 ActiveTaskStarted 事件
        /// </summary>
        protected void RaiseActiveTaskStarted()
        {
            if (ActiveTaskStartedField!=null)
            {
                // After DoBeginTask this is the task just begun, not its parent.
                ActiveTaskStartedField(this, CurrentTask);
            }
        }

        /// <summary>
        /// 任务结束事件
        /// </summary>
        ObjectHandler<ProgressTaskInfo> ActiveTaskEndedField;
        /// <summary>
        /// 任务结束事件
        /// </summary>
        public event ObjectHandler<ProgressTaskInfo> ActiveTaskEnded
        {
            add
            {
                ObjectHandler<ProgressTaskInfo> handler = this.ActiveTaskEndedField;
                ObjectHandler<ProgressTaskInfo> eventHandler;
                do
                {
                    eventHandler = handler;
                    ObjectHandler<ProgressTaskInfo> value2 = (ObjectHandler<ProgressTaskInfo>)Delegate.Combine(eventHandler, value);
                    handler = Interlocked.CompareExchange<ObjectHandler<ProgressTaskInfo>>(ref this.ActiveTaskEndedField, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
            remove
            {
                ObjectHandler<ProgressTaskInfo> handler = this.ActiveTaskEndedField;
                ObjectHandler<ProgressTaskInfo> eventHandler;
                do
                {
                    eventHandler = handler;
                    ObjectHandler<ProgressTaskInfo> value2 = (ObjectHandler<ProgressTaskInfo>)Delegate.Remove(eventHandler, value);
                    handler = Interlocked.CompareExchange<ObjectHandler<ProgressTaskInfo>>(ref this.ActiveTaskEndedField, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
        }
       /// <summary>
        /// 引发 ActiveTaskEnded 事件
        /// </summary>
        /// <param name="task"></param>
        protected void RaiseActiveTaskEnded(ProgressTaskInfo task)
        {
            if (ActiveTaskEndedField!=null)
            {
                // The task passed is the one that ended; the session has already exited it, so
                // CurrentTask differs from this argument.
                ActiveTaskEndedField(this, task);
            }
        }
        #endregion

        #region IProgressMonitor 类型的成员：监控子线程的完成情况

        /// <summary>
        /// 有新的子任务完成工作,completeCount可能会是负数，表示取消
        /// </summary>
        /// <param name="completeCount">任务完成的数量</param>
        public void OnTaskComplete(int completeCount)
        {
            // A negative completeCount lowers the completed count and is not clamped here. With no
            // current task the call does nothing and raises no notification.
            var currentTask = CurrentTask;
            if (currentTask != null)
            {
                currentTask.CompletedChildrenCount += completeCount;
                TryNotifyProgressChanged();
            }
        }
        /// <summary>
        /// 报告当前任务已完成的百分比
        /// </summary>
        /// <param name="progress"></param>
        public void OnTaskProgress100(int progress)
        {
            var currentTask = CurrentTask;
            if (currentTask != null)
            {
                // Replaces the expected child count with 100, so progress is read as a percentage.
                // For example, progress 40 becomes 40 of 100, and any earlier ChildTaskCount is
                // discarded.
                currentTask.ChildTaskCount = 100;
                currentTask.CompletedChildrenCount = progress;
                TryNotifyProgressChanged();
            }
        }
        #endregion

        #region IProgressMonitor 类型的成员：

        /// <summary>
        /// 开始计算子级数的个数
        /// </summary>
        public void BeginCountChildren()
        {
            // Counting itself is treated as one child. For example, Begin sets 1 and
            // EndCountChildren(5) makes the count 6 and adds one completion, so counting alone
            // shows as 1 of 6 if no child had completed before.
            this.CurrentTask.ChildTaskCount = 1;
        }

        /// <summary>
        /// 结束子级数个数的计算
        /// </summary>
        /// <param name="childTaskCount"></param>
        public void EndCountChildren(int childTaskCount)
        {
            this.CurrentTask.ChildTaskCount += childTaskCount;
            this.CurrentTask.CompletedChildrenCount++;
            TryNotifyProgressChanged();
        }

        /// <summary>
        /// 增量更新子任务的数量
        /// </summary>
        /// <param name="childTaskCount"></param>
        public void UpdateTaskChildrenCount(int childTaskCount)
        {
            // The count is assigned outright, not added to the old value; CompletedChildrenCount
            // is left as it is and no notification is raised.
            this.CurrentTask.ChildTaskCount = childTaskCount;
        }
        #endregion

        /// <summary>
        /// 开始一个任务组，该任务组中的多个任务不具有父子级节点关系
        /// </summary>
        /// <param name="taskCount">任务组中的任务个数</param>
        public void BeginTaskGroup(int taskCount)
        {

        }

        public void UpdateTaskGroupCount(int taskCount)
        {

        }

        /// <summary>
        /// 结束当前的任务组
        /// </summary>
        public void EndTaskGroup()
        {

        }

        /// <summary>
        /// One instance for the whole process, returned by Current on any thread that has no
        /// session set.
        /// </summary>
        static IProgressSession mockSession = new MockProgressSession();
    }
}
