namespace GalroNix.Text
{
    /// <summary>
    /// Eval returns false when arg cannot be resolved into a value.
    /// </summary>
    public interface IFormatArgProvider
    {
        bool Eval(string arg, out object result);
    }
}
