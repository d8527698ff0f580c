/*
 * A view command in the Internet category that starts Url through Process.Start. DoCanExecute
 * allows it only when Url contains text other than whitespace.
 */
namespace GalroNix.Windows.Views {
	using System;
	using System.Diagnostics;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using GalroNix.Windows.Input;
	
	[SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification="Action")]
	public class BrowseUrlAction : ViewCommand {
		string _Url = "";
		
		public BrowseUrlAction() {
			Category = "Internet";
		}

		[DefaultValue("")]
		[Category("Internet")]
		public string Url {
			get { return _Url; }
			set { _Url = value; }
		}

		protected override void ExecuteTarget() {
			Process.Start(Url);
		}

		public override bool DoCanExecute() {
			return Url.Trim() != string.Empty;
		}
	}
}
