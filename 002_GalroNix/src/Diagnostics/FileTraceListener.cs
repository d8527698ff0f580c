using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.WeLive.Facebook.Properties;

namespace Diagnostics
{
  /// <summary>
  /// Trace listener that appends timestamped messages to a log file
  /// in the local application data directory.
  /// </summary> 
  public class FileTraceListener : TraceListener
  {
    /// <summary>
    /// Local application data directory of the current user.
    /// </summary>
    private static readonly string AppLocalPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

    /// <summary>
    /// Directory that holds the log file.
    /// </summary>
    private static readonly string LogFileDirectory = Path.Combine(AppLocalPath, Path.Combine(
      FileUtility.CompanyName, FileUtility.CompanyToolName));

    /// <summary>
    /// File name of the log file.
    /// </summary>
    private static readonly string LogFileName = Resources.ConfigFileName;

    /// <summary>
    /// Input/Output textwriter stream for writing log to file.
    /// </summary>
    private TextWriterTraceListener writerStream;

    /// <summary>
    /// Initializes a new instance of the <see cref="FileTraceListener"/> class.
    /// </summary>
    public FileTraceListener()
    {
      // Appends to log.
      Stream logStream = OpenLogStream();
      // If the log cannot be opened the listener stays without a writer, and every write and flush
      // does nothing.
      if (logStream != null)
      {
        this.writerStream = new TextWriterTraceListener(logStream);
      }
    }

    /// <summary>
    /// Opens the log file if possible. Creates the path if it doesn't exist and creates
    /// the log file if it doesn't exist. Returns null if any errors occur during the attempt.
    /// </summary>
    /// <returns>
    /// Stream pointing to log file, or null if unable to open the log file.
    /// </returns>
    private static Stream OpenLogStream()
    {
      Stream logStream = null;
      try
      {
        // The directory is created first so that opening in Append mode can create the file when
        // it is missing.
        if (!Directory.Exists(LogFileDirectory))
        {
          Directory.CreateDirectory(LogFileDirectory);
        }

        string logFilePath = Path.Combine(LogFileDirectory, LogFileName);
        // Append adds to the existing log, and FileShare.Read still lets other readers open the
        // file while it is being written.
        logStream = File.Open(logFilePath, FileMode.Append,
          FileAccess.Write, FileShare.Read);

      }
      catch { }

      return logStream;
    }

    /// <summary>
    /// Writes the current time, a separator and the message to the log,
    /// terminating with a line terminator.
    /// </summary>
    /// <param name="message">Message to write to log.</param>
    public override void WriteLine(string message)
    {
      if (this.writerStream != null)
      {
        // The timestamp uses the invariant culture, so the format is the same whatever the user's
        // regional settings are.
        this.writerStream.WriteLine(DateTime.Now.ToString(CultureInfo.InvariantCulture) + Resources.SeperatorColon + message);
      }
    }

    /// <summary>
    /// Writes the message to the log.
    /// </summary>
    /// <param name="message">Message to write to log.</param>
    public override void Write(string message)
    {
      if (writerStream != null)
      {
        writerStream.Write(message);
      }
    }

    /// <summary>
    /// Flushes the buffered log output to the file.
    /// </summary>
    public override void Flush()
    {
      if (writerStream != null)
      {
        writerStream.Flush();
      }
    }
  }
}
