using System;

namespace GalroNix.WeLive.Facebook
{
  /// <summary>
  /// An exception that represents some exceptional condition encountered
  /// while working with Facebook.
  /// </summary>
  public class FacebookException : ApplicationException
  {
    /// <summary>
    /// Instantiates a Facebook exception without a message.
    /// </summary>
    public FacebookException() {}

    /// <summary>
    /// Instantiates a Facebook protocol exception with a specified message
    /// describing the protocol exception condition.
    /// </summary>
    /// <param name="message">A message describing the exception. May
    /// help the developer understand what went wrong.</param>
    public FacebookException(string message) : base(message) {}

    /// <summary>
    /// Instantiates a Facebook protocol exception with a specified message
    /// describing the protocol exception condition and an optional
    /// inner exception.
    /// </summary>
    /// <param name="message">A message describing the exception. May
    /// help the developer understand what went wrong.</param>
    /// <param name="innerException">An enclosed exception that is included
    /// as debugging information.</param>
    public FacebookException
      (string message, Exception innerException) : base(message, innerException) {}
  }
}
