using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace GalroNix.Windows.Input.Design
{
	/// <summary>
	/// The CommandBindingEditor class allows the IDE to set command bindings to object.
	/// </summary>
	public class CommandBindingEditor: CommandSourceMemberObjectBindingEditor<ComponentCommandManager, Framework.ICommand>
	{
		/// <summary>
		/// Intializes a new instance of the <b>CommandBindingEditor</b> class.
		/// </summary>
		public CommandBindingEditor()
		{
		} // constructor
	} // class CommandBindingEditor
} // namespace GalroNix.Windows.Input.Design
