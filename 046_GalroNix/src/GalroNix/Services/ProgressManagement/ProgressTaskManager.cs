/*
 * Tracks a stack of nested progress tasks as a list plus the index of the active level, where -1
 * means no active task. GetNewChildTaskInfo pushes a level and ExitCurrentTask pops it. List
 * entries are kept and reset for reuse rather than removed.
 */
using System.Collections.Generic;

namespace GalroNix.Services.ProgressManagement
{
	public class ProgressTaskManager
	{
		public List<ProgressTaskInfo> taskTree = new List<ProgressTaskInfo>();
		public int currentTaskIndex = -1;

		public int CurrentTaskLevel
		{
			get
			{
				return currentTaskIndex;
			}
		}

		public bool HasTask
		{
			get
			{
				return currentTaskIndex >= 0;
			}
		}

		public void ExitCurrentTask()
		{
			currentTaskIndex--;

			// After the pop, the new current task, if any, forgets its finished child.
			if (CurrentTask != null)
			{
				CurrentTask.ActiveChildTask = null;
			}
		}

		public bool IsRootActive
		{
			get
			{
				return currentTaskIndex == 0;
			}
		}

		public ProgressTaskInfo CurrentTask
		{
			get
			{
				return GetTask(currentTaskIndex);
			}
		}

		public ProgressTaskInfo GetTask(int taskLevel)
		{
			if (taskLevel < 0)
			{
				return null;
			}

			// A level above the list's last index throws from the list indexer.
			return taskTree[taskLevel];
		}

		public ProgressTaskInfo ParentTask
		{
			get
			{
				if (currentTaskIndex <= 0)
				{
					return null;
				}

				return GetTask(currentTaskIndex - 1);
			}
		}

		public ProgressTaskInfo RootTask
		{
			get
			{
				if (currentTaskIndex < 0)
				{
					return null;
				}

				if (taskTree.Count == 0)
				{
					return null;
				}

				return GetTask(0);
			}
		}

		public ProgressTaskInfo GetNewChildTaskInfo()
		{
			currentTaskIndex++;

			ProgressTaskInfo childTaskInfo = null;

			// Example: with three stored entries and the index moving from 1 to 2, entry 2 is
			// reused and reset by Init; moving to 3 appends a new entry.
			if (currentTaskIndex > (taskTree.Count - 1))
			{
				childTaskInfo = new ProgressTaskInfo();
				taskTree.Add(childTaskInfo);
			}
			else
			{
				childTaskInfo = taskTree[currentTaskIndex];
				childTaskInfo.Init();
			}

			return childTaskInfo;
		}
	}
}
