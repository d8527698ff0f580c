/*
 * Starts the brightness tool by turning on visual styles and running ScreenBrightnessForm as the
 * main window on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

using GalroNix.WePaint.ScreenApps;

namespace GalroNix.WePaint.ScreenBrightnessApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ScreenBrightnessForm());
        }
    }
}
