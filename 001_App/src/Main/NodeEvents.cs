using System;
using GalroNix.Windows.Forms.Tree;

namespace Main
{
    /// <summary>
    /// The value a node control asks for.
    /// </summary>
    public class BindingValueArgs : EventArgs
    {
        public object Value { get; set; }
    }

    /// <summary>
    /// The value a node control asks for, with the node it is drawn for.
    /// </summary>
    public class NodeValueArgs : BindingValueArgs
    {
        public TreeNodeAdv Node { get; set; }
    }

    /// <summary>
    /// A command that was run.
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
    }
}
