/*
 * Entry point: initialises the WinForms runtime, then runs the message loop with a ProfileDialog
 * as the main form.
 */
namespace Startup;

using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using ProfileDialogs;

/// <summary>
/// 程序启动入口
/// </summary>
static class Bootstrap {
    /// <summary>
    /// 此处为应用程序的主入口。
    /// </summary>
    [STAThread]
    static void Main() {
        WinFormAppRuntime.Startup(true);

        Application.Run(new ProfileDialog());
    }
}
