/*
 * Two concrete actions: one closes the current window, the other clears the current text box.
 */
#region using

using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Globalization;

#endregion

namespace GalroNix.Windows.Input
{
	#region WindowCloseAction

	public class WindowCloseAction : WindowAction
	{
		/// <summary>
		/// 在此方法中执行操作内容
		/// </summary>
		protected override void ExecuteTarget()
		{
			var currWindow = GetCurrWindow();
			// Called without a null check, so this expects a current window; DoCanExecute reports
			// whether one exists.
			currWindow.Close();
		}

		public override bool DoCanExecute()
		{
			return  GetCurrWindow() != null;
		}
	}

	#endregion

	#region EditClearAction

	public class EditClearAction : EditAction
	{
		protected override void ExecuteTarget()
		{
			var txt = GetCurrTextBox();
			// Likewise expects a current text box, which DoCanExecute reports on.
			txt.Clear();
		}

		public override bool DoCanExecute()
		{
			var txt = GetCurrTextBox();
			return  txt != null;
		}
	}

	#endregion
}
