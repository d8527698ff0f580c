/*
 * Collects disposables in a weak list and disposes them when ApplicationService raises Exit,
 * walking Items through BackwardSimple. The static constructor hooks Exit the first time the class
 * is used.
 */
namespace GalroNix.Windows {
	using System;
	using System.Windows.Forms;
	using GalroNix;
	using GalroNix.Framework;
	using GalroNix.Framework.Collections;
	using GalroNix.Framework.ComponentModel;
	
	public static class ApplicationDump {
		public static WeakList<IDisposable> Items = new WeakList<IDisposable>();
		
		static ApplicationDump() {
			#region ApplicationService.Exit
			ApplicationService.Exit += ApplicationService_Exit;
			#endregion
		}
		
		private static void ApplicationService_Exit(object sender, EventArgs e) {
			foreach(var item in Items.BackwardSimple) {
				item.Dispose();
			}
		}
		
		public static void Register(IDisposable obj) {
			if (obj == null)
				return;
			Items.Add(obj);
		}
		
		/// <summary>
		/// Wraps the action in an ActionDisposer so it goes through the same disposal on Exit; a
		/// null action is not filtered here.
		/// </summary>
		public static void Register(Action action) {
			Items.Add(new ActionDisposer(action));
		}
	}
}
