using System;
using System.Windows.Forms;

namespace App.Main
{
   /// <summary>
   /// Asks whether a context menu entry is on: Value, for the item in the menu's Tag.
   /// </summary>
   public class RibbonContextMenuEvaluateEventArgs : EventArgs
   {
      public ContextMenuStrip ContextMenu { get; set; }

      public object Value { get; set; }
   }

   /// <summary>
   /// A command that was run.
   /// </summary>
   public class ExecuteEventArgs : EventArgs
   {
   }
}
