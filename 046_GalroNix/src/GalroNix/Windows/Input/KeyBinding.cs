/*
 * Ties a KeyGesture to a command stored as a TypeReference. The command object is created lazily
 * from that reference, and Execute passes State to it.
 */
namespace GalroNix.Windows.Input {
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Xml.Serialization;
	
	using GalroNix.Framework;
	using GalroNix.Framework.Collections;
	using GalroNix.Framework.Reflection;
	
	public class KeyBinding {
		protected virtual ICommandItem CreateCommand() {
			return AssemblyUtility.CreateObjectById<ICommandItem>(CommandReference);
		}

		public KeyGesture Gesture {
			get;set;
		}
		
		ICommandItem command;
		
		[XmlIgnore]
		public ICommandItem Command {
			get {
				if (command == null)
					command = CreateCommand();
				return command;
			}
			// Setting a command also rewrites CommandReference, so the serialized reference
			// matches the XmlIgnore'd object; assigning null keeps the old reference.
			set {
				command = value;
				if (command != null)
					CommandReference = TypeReference.FromObject(command);
			}
		}
		
		public TypeReference CommandReference {
			get;
			set;
		}
		
		public string State { get;set; }
		
		public void Execute() {
			if (Command == null)
				return;
			Command.Execute(State);
		}
	}
}
