using System;

/// <summary>
/// Passes the session's events (its user changed, an item of its folder tree changed) on to the views that
/// register; they come on whichever thread the session works on.
/// </summary>
public class EventService {
    private event EventHandler? handlers;

    private EventService() {
        SessionContext.Current.UserChanged += this.Raise;
        SessionContext.Current.FolderChanged += (sender, e) => this.Raise(sender, e);
    }

    public void RegisterHandler(EventHandler handler) {
        this.handlers += handler;
    }

    private void Raise(object? sender, EventArgs e) {
        this.handlers?.Invoke(sender, e);
    }
}
