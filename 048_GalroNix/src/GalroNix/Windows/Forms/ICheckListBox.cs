namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A list whose items can be checked by index.
    /// </summary>
    public interface ICheckListBox
    {
        int ItemCount { get; }

        void SetItemChecked(int index, bool value);
    }
}
