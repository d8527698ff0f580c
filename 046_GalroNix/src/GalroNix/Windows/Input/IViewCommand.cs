/*
 * Extends ICommand with display state for views: tooltip, caption, enabled, visible and checked,
 * annotated with designer defaults and categories. Execution can be checked first through
 * CanExecute, observed through the Executing and Executed events, and tuned by dispatch and
 * state-update modes.
 */
using System;
using System.ComponentModel;
using GalroNix.Framework;

namespace GalroNix.Windows.Input
{
  public interface IViewCommand : ICommand
  {
    /// <summary>
    /// DefaultValue attributes only inform designers and serialization; they do not assign the
    /// property's initial value.
    /// </summary>
    [DefaultValue("")]
    string Tooltip { get; set; }

    [Category("Common")]
    [DefaultValue(null)]
    string Caption { get; set; }

    [Category("Common")]
    [DefaultValue(true)]
    bool Enabled { get; set; }

    [DefaultValue(true)]
    [Category("Common")]
    bool Visible { get; set; }

    [DefaultValue(false)]
    bool Checked { get; set; }

    void UpdateState();
    event EventHandler Executed;
    /// <summary>
    /// Uses CancelEventHandler, so each subscriber receives arguments carrying a Cancel flag it can
    /// set.
    /// </summary>
    event CancelEventHandler Executing;
    bool CanExecute();
    void Execute();
    CommandDispatchMode DispatchMode { get; set; }
    CommandStateUpdateMode UpdateMode { get; set; }
    bool IsBusy { get; }
    void CancelAsync();
  }
}
