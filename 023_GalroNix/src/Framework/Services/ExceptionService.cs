using System;
using System.Diagnostics;

namespace GalroNix.Framework.Services
{
  public static class ExceptionService
  {
    /// <summary>
    /// Handles the specified exception
    /// </summary>
    public static bool Handle( Exception ex )
    {
      // Always reports the exception as handled; no exception is inspected or logged.
      return true;
    }

    /// <summary>
    /// Swallows the specified exception.
    /// </summary>
    public static void Swallow( Exception ex )
    {
    }

    /// <summary>
    /// Swallows the specified exception.
    /// </summary>
    [Conditional( "DEBUG" )]
    public static void Swallow( Exception ex, string message )
    {
    }

    public static void NotifyUser( Exception ex )
    {
    }
  }
}
