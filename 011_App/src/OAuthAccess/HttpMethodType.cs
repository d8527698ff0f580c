/*
 * Lists request methods; UnKnown comes first, so it is the enum's default value.
 */
namespace OAuthAccess
{
    public enum HttpMethodType 
    {
        UnKnown,
        Get,
        Post
    }
}
