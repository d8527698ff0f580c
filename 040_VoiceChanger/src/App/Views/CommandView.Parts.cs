using GalroNix.Windows.Forms;

namespace App.Views
{
	// The tool strip and its bindable buttons that CommandView's designer code names.

	public class CommandToolStrip : WToolStrip
	{
	}

	public class CommandButton : WToolStripButton
	{
	}

	public class CommandSeparator : WToolStripSeparator
	{
	}
}

namespace App.Views
{
	partial class CommandView
	{
		private System.ComponentModel.IContainer components = null;
		private CommandToolStrip toolStrip1;
		private CommandButton toolbarButton1;
		private CommandSeparator toolStripSeparator1;
		private CommandButton spinUp;
		private CommandButton spinDown;
		private CommandButton sopranoize;
		private CommandButton freakInside;
		private CommandButton teen;
		private CommandSeparator toolStripSeparator2;
		private CommandButton townify;
		private CommandButton robotize;
		private CommandButton siri;
		private CommandButton replaySound;
		private CommandButton pstn;
		private System.Windows.Forms.RichTextBox statusBox;
	}
}
