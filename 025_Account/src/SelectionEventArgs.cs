using System;

/// <summary>
/// The item picked in a listing: a folder or a file of the account.
/// </summary>
public class SelectionEventArgs : EventArgs {
    public SelectionEventArgs(object? selectedItem) {
        this.SelectedItem = selectedItem;
    }

    public object? SelectedItem { get; }
}
