/*
 * Exception type the request pipeline raises for failed sends and missing responses, optionally
 * wrapping the underlying WebException.
 */
using System;

namespace OAuthAccess
{
    public class OAuthAccessException : Exception
    {
        public OAuthAccessException()
            : base()
        {
        }

        public OAuthAccessException(string message)
            : base(message)
        {
        }

        public OAuthAccessException(string message, Exception innerException)
            : base(message, innerException)
        { 
        }
    }
}
