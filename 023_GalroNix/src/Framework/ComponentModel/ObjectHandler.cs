namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Handler of an event that passes one object.
    /// </summary>
    public delegate void ObjectHandler<T>(object sender, T item);
}
