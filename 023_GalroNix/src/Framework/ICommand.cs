using System;

namespace GalroNix.Framework
{
    /// <summary>
    /// A command that can be executed and tells when its executable state changes.
    /// </summary>
    public interface ICommand
    {
        bool CanExecute(object parameter);
        void Execute(object parameter);
        event EventHandler CanExecuteChanged;
    }
}
