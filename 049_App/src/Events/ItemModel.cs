namespace App.Events
{
    /// <summary>
    /// One item of the breadcrumb bar, the source of an ItemEventArgs.
    /// </summary>
    public class ItemModel
    {
    }
}
