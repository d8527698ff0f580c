/*
 * Queues one-shot actions and runs them on the next ApplicationService Idle event. RunOnce pushes
 * a task and subscribes to Idle, and the handler unsubscribes, sorts by priority and drains the
 * list. The idleRegistered flag keeps the handler attached at most once.
 */
namespace GalroNix.Windows {
	using System;
	using GalroNix.Framework.ComponentModel;
	using GalroNix.Framework;
	using GalroNix.Framework.Collections;

	public class IdleTaskManager : DefaultObject<IdleTaskManager> {
		private PriorityTaskList onceTasks = new PriorityTaskList();

		public void RunOnce(Action action) {
			// Plain actions get a default priority of 10.
			RunOnce(new PriorityTaskInfo(action, 10));
		}
		
		public void RunOnce(PriorityTaskInfo action) {
			onceTasks.Push(action);
			RegisterIdleEvent();
		}
		
		#region Idle Handler
		private bool idleRegistered = false;
		
		private void ApplicationService_Idle(object sender, EventArgs e) {
			UnregisterIdleEvent();
			onceTasks.SortPriority();
			while (true) {
				var item = onceTasks.Pop();
				if (item == null)
					break;
				item.Execute();
			}
			// Removes the subscription made by RunOnce calls from inside an executed task, whose
			// items the loop above has already drained.
			if (onceTasks.Count == 0)
				UnregisterIdleEvent();
		}

		
		#region Idle
		protected void UnregisterIdleEvent() {
			if (idleRegistered) {
				ApplicationService.Idle -= ApplicationService_Idle;
				idleRegistered = false;
			}
		}
		
		protected void RegisterIdleEvent() {
			if (!idleRegistered) {
				ApplicationService.Idle += ApplicationService_Idle;
				idleRegistered = true;
			}
		}
		#endregion

		#endregion
	}
}
