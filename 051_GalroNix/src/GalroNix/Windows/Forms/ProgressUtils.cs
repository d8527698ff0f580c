namespace GalroNix.Windows.Forms
{
    public static class ProgressUtils
    {
        /// <summary>
        /// The fraction done (0 to 1) as a whole percentage, e.g. 0.553 gives "55%".
        /// </summary>
        public static string GetProgressText(float percent)
        {
            return (int)(percent * 100) + "%";
        }
    }
}
