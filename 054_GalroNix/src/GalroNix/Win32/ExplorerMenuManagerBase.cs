/*
 * Registers and unregisters the 32- and 64-bit Explorer shell extension libraries by running
 * regsvr32 silently, and wraps these steps in progress dialogs and message boxes. RegisterShell
 * always unregisters both libraries first, then registers the paths that unregistering resolved
 * and found on disk. Results go to AppSettings as an installed flag or an attempt counter, which
 * BeginRegisterIfNotInstall reads to decide whether to register again in the background.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using GalroNix.Diagnostics;
using GalroNix.Framework;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Widgets.Properties;

namespace GalroNix.Win32
{
	/// <summary>
	/// 资源管理器菜单管理类
	/// </summary>
	public class ExplorerMenuManagerBase
	{

		// 是否使用相对路径
		public bool IsPathRelative = true;

		/// <summary>
		/// Arguments for regsvr32: {0} is the resolved library path, quoted; /s suppresses dialogs
		/// and /u unregisters.
		/// </summary>
		public string UninstallArgFormat = "\"{0}\" /s /u";
		public string InstallArgFormat = "\"{0}\" /s";
		public string ShellFilePath;
		public string Shell64FilePath;

		/// <summary>
		/// 开始注册到Shell扩展
		/// </summary>
		public void BeginRegisterShell(bool updateSetting = false)
		{
			// Runs RegisterShell on a thread-pool thread without waiting; its result and any
			// exception are not observed here.
			new Action(() =>
			{
				RegisterShell( updateSetting);
			}).BeginInvoke(null, null);
		}

		/// <summary>
		/// 注册到Shell扩展
		/// </summary>
		/// <returns>注册是否成功</returns>
		public bool RegisterShell()
		{
			return RegisterShell(false);
		}

		/// <summary>
		/// 注册到Shell扩展
		/// </summary>
		/// <returns>注册是否成功</returns>
		public bool RegisterShell(bool updateSetting)
		{
			//     在VS2015、Windows10 X64中如果不先卸载，直接修复时不会加载最新的shell文件;
			string defaultInstAll86FilePath = UnregisterShellLibrary(this.ShellFilePath);
			// Each call returns the resolved path only when the file exists, else null, and the
			// register step below reuses that value.
			string defaultInstAll64FilePath = UnregisterShellLibrary(this.Shell64FilePath);

			bool success = true;
			bool success64 = true;
			if (!string.IsNullOrEmpty(ShellFilePath))
			{
				// A configured but missing x86 file yields null here, which RegisterShellLibrary
				// reports as failure.
				success = RegisterShellLibrary(defaultInstAll86FilePath);
			}

			// The 64-bit library is registered only on a 64-bit OS, though it was unregistered
			// above on any OS.
			if (EnvironmentUtils.Is64BitOperatingSystem() && !string.IsNullOrEmpty(Shell64FilePath))
			{
				success64 = RegisterShellLibrary(defaultInstAll64FilePath);
			}

			bool result = success && success64;

			// The flag or counter changes whatever the result; the counter feeds the limit in
			// BeginRegisterIfNotInstall.
			if (updateSetting)
			{
				AppSettings.Default.ExplorerMenuInstalled = true;
			}
			else
			{
				AppSettings.Default.ExplorerMenuInstallCount += 1;
			}

			return result;
		}

		/// <summary>
		/// 禁用Shell扩展
		/// </summary>
		public bool DisableShell()
		{
			UnregisterShellLibrary(this.ShellFilePath);
			UnregisterShellLibrary(this.Shell64FilePath);

			// Returns true whatever regsvr32 reports for either file.
			return true;
		}

		/// <summary>
		/// 注册Shell API库
		/// </summary>
		/// <param name="filePath">Shell API路径</param>
		/// <returns>注册是否成功</returns>
		private bool RegisterShellLibrary(string filePath)
		{
			if (File.Exists(filePath))
			{
				string args = string.Format(InstallArgFormat, filePath);
				Process process = ProcessUtils.StartProcessSilently("regsvr32", args, true);
				// Success needs a started process and exit code 0.
				if (process != null && process.ExitCode == 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 反注册Shell API库
		/// </summary>
		/// <param name="filePath">Shell API路径</param>
		/// <returns>已反注册的文件路径，文件不存在时返回null</returns>
		private string UnregisterShellLibrary(string filePath)
		{
			if (!string.IsNullOrEmpty(filePath))
			{
				if (IsPathRelative)
				{
					// Resolved against the application location; RegisterShell keeps using this
					// resolved path.
					filePath = ApplicationPath.GetApplication(filePath);
				}
				if (File.Exists(filePath))
				{
					string args = string.Format(UninstallArgFormat, filePath);

					// 注销
					ProcessUtils.StartProcessSilently("regsvr32", args, true);

					return filePath;
				}
			}
			return null;
		}

		/// <summary>
		/// 应用设置
		/// <remarks>
		/// 注：该过程需要显示进度框
		/// </remarks>
		/// </summary>
		/// <param name="enabled">是否启用</param>
		public void ApplySettingsWithView(bool enabled)
		{
			if (enabled)
			{
				RepairExplorerMenu("", "Applying Settings...");
			}
			else
			{
				DisableExplorerMenu("", "Applying Settings...");
			}
		}

		/// <summary>
		/// 修复Windows资源管理器集成
		/// </summary>
		public bool RepairExplorerMenu(string successMessage=null, string title=null)
		{
			if(title==null) {
				title=Resources.Repairing;
			}
			if (!MethodWaiter.Execute<bool>(RegisterShell, title, false))
			{
				MessageService.Error(Resources.ExplorerMenuRepairFail, Resources.ErrorTitle, this);
				return false;
			}

			if (successMessage==null) {
				successMessage=string.Format(Resources.ExplorerMenuRepairSuccess, Application.ProductName);
			}

			// An empty string, as ApplySettingsWithView passes, skips the message box; null gets
			// the default text above.
			if (!string.IsNullOrEmpty(successMessage))
			{
				MessageService.Info(successMessage, Resources.Successs, this);
			}
			return true;
		}

		/// <summary>
		/// 禁用Windows资源管理器集成
		/// </summary>
		public bool DisableExplorerMenu(string successMessage=null, string title=null)
		{
			if(title==null) {
				title="Removing Integration...";
			}
			if(!MethodWaiter.Execute<bool>(DisableShell, title, false)) {
				MessageService.Error("Failed to remove integration with Windows Explorer. You can contact us for help.", Resources.ErrorTitle, this);
				return false;
			}

			if (successMessage==null) {
				successMessage=string.Format("Success. Now {0} integration with Windows Explorer has been removed.", Application.ProductName);
			}

			if (!string.IsNullOrEmpty(successMessage))
			{
				MessageService.Info(successMessage, Resources.Successs, this);
			}

			return true;
		}

		/// <summary>
		/// 异步注册
		/// </summary>
		/// <param name="firstRun">异步注册是否为该app的第一次运行</param>
		public void BeginRegisterIfFirstRun(bool firstRun)
		{
			if (firstRun)
			{
				BeginRegisterShell();
			}
		}

		/// <summary>
		/// 异步注册
		/// </summary>
		public void BeginRegisterIfNotInstall()
		{
			// Runs while not marked installed and with fewer than three counted attempts, e.g.
			// counts 0 to 2 allow it and 3 stops it.
			if(!AppSettings.Default.ExplorerMenuInstalled && AppSettings.Default.ExplorerMenuInstallCount<3) {
				BeginRegisterShell( true);
			}
		}
	}
}
