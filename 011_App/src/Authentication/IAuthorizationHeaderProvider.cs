/*
 * Declares a single read-only string property that implementers supply for request authorization.
 */
namespace Authentication
{
    public interface IAuthorizationHeaderProvider
    {
        string AuthorizationHeader { get; }
    }
}
