using System;
using System.Windows.Forms;

namespace GalroNix.WePaint.PresentationCore
{
    public static class Utility
    {
        public static byte ClampToByte(int value)
        {
            return (byte)Math.Max(0, Math.Min(255, value));
        }

        /// <summary>
        /// Asks a yes/no question in a message box over the owner.
        /// </summary>
        public static DialogResult AskYesNo(IWin32Window owner, string question)
        {
            return MessageBox.Show(owner, question, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static bool IsClipboardImageAvailable()
        {
            try
            {
                return Clipboard.ContainsImage();
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                return false;
            }
        }

        /// <summary>
        /// A full collection, to free what large images left before a new one is made.
        /// </summary>
        public static void GCFullCollect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        public static DialogResult ShowDialog(Form form, IWin32Window owner)
        {
            form.Owner = owner as Form;
            return form.ShowDialog(owner);
        }
    }

    /// <summary>
    /// The units an image's size and resolution are given in.
    /// </summary>
    public enum MeasurementUnit
    {
        Pixel,
        Inch,
        Centimeter
    }

    public static class MeasureUtils
    {
        /// <summary>
        /// The resolution a new image gets in the unit: 96 dots per inch, or the same per
        /// centimetre.
        /// </summary>
        public static double GetDefaultDpu(MeasurementUnit unit)
        {
            return unit == MeasurementUnit.Centimeter ? 96 / 2.54 : 96;
        }
    }
}
