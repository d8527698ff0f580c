using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Windows.Forms;

namespace VoiceChanger.Ui.Main
{
	/// <summary>
	/// Collects what the program writes to the trace, from any thread, and hands it to its sink
	/// when polled.
	/// </summary>
	public class LogController : TraceListener
	{
		readonly RichTextLogSink sink;
		readonly ConcurrentQueue<string> messages = new ConcurrentQueue<string>();

		public LogController(RichTextLogSink sink)
		{
			this.sink = sink;
			Trace.Listeners.Add(this);
		}

		public override void Write(string message)
		{
			messages.Enqueue(message);
		}

		public override void WriteLine(string message)
		{
			messages.Enqueue(message + Environment.NewLine);
		}

		/// <summary>
		/// Hands the messages written since the last call to the sink.
		/// </summary>
		public void TryGetEffectInformation()
		{
			string message;
			while (messages.TryDequeue(out message))
				sink.Append(message);
		}

		protected override void Dispose(bool disposing)
		{
			Trace.Listeners.Remove(this);
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Shows log messages at the end of a rich text box.
	/// </summary>
	public class RichTextLogSink
	{
		readonly RichTextBox richTextBox;

		public RichTextLogSink(RichTextBox richTextBox)
		{
			this.richTextBox = richTextBox;
		}

		public void Append(string text)
		{
			richTextBox.AppendText(text);
			richTextBox.ScrollToCaret();
		}
	}
}
