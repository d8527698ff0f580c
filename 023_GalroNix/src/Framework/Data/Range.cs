namespace GalroNix.Framework.Data
{
    /// <summary>
    /// A range of positions; -1 means the side is open.
    /// </summary>
    public class Range
    {
        public int Start { get; set; }
        public int End { get; set; }

        /// <summary>
        /// Whether the position lies strictly between Start and End; an open side (-1) bounds
        /// nothing.
        /// </summary>
        public bool InnerContains(int position)
        {
            if (Start != -1 && position <= Start)
                return false;
            if (End != -1 && position >= End)
                return false;
            return true;
        }
    }
}
