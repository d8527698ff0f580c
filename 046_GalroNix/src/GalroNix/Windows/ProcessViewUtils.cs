/*
 * Wraps Process.Start so that any failure becomes an error message through MessageService and a
 * false result instead of an exception.
 */
using System;
using System.Diagnostics;

namespace GalroNix.Windows
{
    public static class ProcessViewUtils
    {
        public static bool Start(string filename, string argument)
        {
            try
            {
                // True means only that the start call returned without throwing, not that the
                // process finished or succeeded.
                Process.Start(filename, argument);
                return true;
            }
            catch (Exception ex)
            {
                MessageService.Error("Sorry, " + ex.Message);
                return false;
            }
        }

        public static bool Start(string filename)
        {
            try
            {
                Process.Start(filename);
                return true;
            }
            catch (Exception ex)
            {
                MessageService.Error("Sorry, " + ex.Message);
                return false;
            }
        }

        public static bool Start(ProcessStartInfo startInfo)
        {
            try
            {
                Process.Start(startInfo);
                return true;
            }
            catch (Exception ex)
            {
                MessageService.Error("Sorry, " + ex.Message);
                return false;
            }
        }
    }
}
