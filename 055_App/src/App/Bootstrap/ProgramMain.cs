using System;
using System.Windows.Forms;

namespace App.Bootstrap
{
    /// <summary>
    /// WePaint's start, which the bootstrapper hands over to on its STA thread.
    /// </summary>
    static class Program
    {
        internal static void Main(string[] args)
        {
            try
            {
                new AppStartup().Main(args);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(GalroNix.WePaint.Strings.Startup_UnhandledError_Format, ex.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
