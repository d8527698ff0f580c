namespace Requests
{
    /// <summary>
    /// A request being built; the With extension methods give changed copies of it.
    /// </summary>
    public interface IOAuthRequest
    {
    }
}
