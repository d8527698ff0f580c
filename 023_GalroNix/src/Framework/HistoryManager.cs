using System;
using System.Collections.Generic;
using GalroNix.Framework.ComponentModel;
using GalroNix.ObjectModel;
using GalroNix.Framework.Collections;


namespace GalroNix.Framework {
    /// <summary>
    /// Represents an Undo/Redo manager that allows logging 
    /// of history actions and current state.
    /// </summary>
    public class HistoryManager : IHistoryTrackable {
        #region Fields
        /// <summary>
        /// Entries are pushed and popped at the end of the list, so the last element is always the
        /// most recent undo entry.
        /// </summary>
        private List<IHistoryAction> undoStack = new List<IHistoryAction>();
        private List<IHistoryAction> redoStack = new List<IHistoryAction>();

        /// <summary>
        /// While the suspender is active, IsEnabled is false, and both Add overloads and Rollback
        /// do nothing.
        /// </summary>
        public Transactor Suspender = new Transactor();
        /// <summary>
        /// Starts as Infinite (-1), which means neither stack is ever trimmed.
        /// </summary>
        private int capacity = Infinite;
        #endregion

        #region msc
        /// <summary>
        /// Represents a constant with the value indenfiting infinite 
        /// number of history entries. This field is constant.
        /// </summary>
        public const int Infinite = -1;
        #endregion

        #region Ctor

        #endregion

        #region Methods

        #region Raise events

        /// <summary>
        /// Raises the <see cref="Changed"/> event.
        /// </summary>
        protected virtual void OnChanged() {
            EventHandler handler = Changed;
            if(handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Occurs when the state of the object changes.
        /// </summary>
        public event EventHandler Changed;

        #endregion

        /// <summary>
        /// Raises the <see cref="Navigated"/> event.
        /// </summary>
        /// <param name="action">The action affected.</param>
        /// <param name="isUndo">
        /// <b>true</b> if action has been undone; otherwise <b>false</b>.
        /// </param>
        protected virtual void OnNavigated(IHistoryAction action, bool isUndo) {
            var handler = Navigated;
            if(handler != null)
                handler(this, new HistoryEventArgs(action, isUndo));
        }

        /// <summary>
        /// Occurs when object has navigated (undo/redo).
        /// </summary>
        public event HistoryEventHandler Navigated;

        #region Group
        /// <summary>
        /// Begins new history grouping (group session).
        /// </summary>
        public HistoryActionGroup BeginGroup(string name = null) {
            // Groups nest: the new group keeps the previously open group as its parent, and ending
            // it makes that parent current again.
            currentGroup = new HistoryActionGroup(this, currentGroup) { Name = name };
            return currentGroup;
        }

        public bool IsInSession {
            get {
                return(currentGroup != null);
            }
        }

        public bool IsInAutoGroup {
            get {
                return(currentGroup != null);
            }
        }

        /// <summary>
        /// Unlike EndGroup, this does nothing when no group is open instead of throwing.
        /// </summary>
        public void TryEndGroup(HistoryActionGroup group = null) {
            if(currentGroup == null)
                return;
            DoEndGroup();
        }

        /// <summary>
        /// Ends opened history group (group session).
        /// </summary>
        public void EndGroup(HistoryActionGroup group = null) {
            CheckCurrentGroup();
            DoEndGroup();
        }

        /// <summary>
        /// A nested group is folded into its parent, so only the outermost group reaches a stack.
        /// The state decides which stack: actions recorded while undoing become the redo entry, and
        /// those recorded while redoing go back to undo. A plain edit (Idle) also discards the
        /// whole redo history. An empty outermost group is dropped without raising Changed.
        /// </summary>
        private void DoEndGroup() {
            // Trimmed before the IsEmpty check below, so the check sees the trimmed contents.
            currentGroup.Trim();

            HistoryActionGroup group = currentGroup;
            currentGroup = group.Parent;
            if(currentGroup != null) {
                currentGroup.Add(group);
            } else {
                if(!group.IsEmpty) {
                    switch(state) {
                        case HistoryState.Undoing:
                            redoStack.Add(group);
                            break;
                        case HistoryState.Redoing:
                            undoStack.Add(group);
                            break;
                        case HistoryState.Idle:
                            redoStack.Clear();
                            undoStack.Add(group);
                            break;
                    }
                    // Capacity is enforced after every push to a stack.
                    CheckCapacity();
                    OnChanged();
                }
            }
        }

        private void CheckCurrentGroup() {
            if(currentGroup == null)
                throw new InvalidOperationException();
        }

        /// <summary>
        /// Rolls back current actions.
        /// </summary>
        public void Rollback() {
            CheckCurrentGroup();
            if(!IsEnabled)
                return;

            // The open group is detached and a fresh top-level group is opened, so actions
            // recorded by undoing land there and not in the group being rolled back. The finally
            // block restores the original group and state, which leaves that fresh group
            // unreferenced.
            HistoryActionGroup group = currentGroup;
            HistoryState oldState = state;
            currentGroup = null;
            state = HistoryState.Redoing;
            try {
                try {
                    BeginGroup(group.Name);
                    group.Undo();
                } catch {
                    // Any exception while undoing wipes the whole history and is then rethrown.
                    Clear();
                    throw;
                }

            } finally {
                currentGroup = group;
                state = oldState;
            }
        }

        #endregion

        /// <summary>
        /// Undoes all actions in undo queue..
        /// </summary>
        public void UndoAll() {
            while(CanUndo)
                Undo();
        }

        /// <summary>
        /// Undoes the latest operation.
        /// </summary>
        public void Undo() {
            // With a group open, Undo rolls that group back and leaves the undo stack untouched.
            if(currentGroup != null) {
                Rollback();
                return;
            }

            if(undoStack.Count == 0)
                return;

            // The state is set before the group opens so that DoEndGroup files the recorded
            // actions on the redo stack.
            state = HistoryState.Undoing;

            IHistoryAction undo = undoStack.PopLast();
            try {
                try {
                    var g = BeginGroup(undo.Name);
                    undo.Undo();
                    EndGroup(g);
                    OnNavigated(undo, true);
                } catch {
                    Clear();
                    throw;
                }

            } finally {
                // Runs even on failure, so the manager never stays in the Undoing state or keeps a
                // half-built group.
                currentGroup = null;
                state = HistoryState.Idle;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether there is at least one 
        /// action that can be undone.
        /// </summary>
        public bool CanUndo {
            get {
                return undoStack.Count > 0;
            }
        }

        /// <summary>
        /// Gets the list of all undo actions.
        /// </summary>
        public List<IHistoryAction> Undos { get { return undoStack; } }

        /// <summary>
        /// Redoes all actions.
        /// </summary>
        public void RedoAll() {
            while(CanRedo)
                Redo();
        }

        /// <summary>
        /// Redoes the latest operation.
        /// </summary>
        public void Redo() {
            if(redoStack.Count == 0)
                return;
            state = HistoryState.Redoing;

            IHistoryAction redo = redoStack.PopLast();
            try {
                // Redo entries are groups recorded while undoing. Calling their Undo replays those
                // recorded actions, and the Redoing state sends what they record back to the undo
                // stack.
                if(redo is HistoryActionGroup) {
                    var redoGroup = (redo as HistoryActionGroup);
                    var g = BeginGroup(redoGroup.Name);
                    redoGroup.Undo();
                    EndGroup(g);
                } else if(redo.CanRedo) {
                    redo.Redo();
                }

                OnNavigated(redo, false);
            } catch {
                Clear();
                throw;
            } finally {
                currentGroup = null;
                state = HistoryState.Idle;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether there is at least one 
        /// action that can be redone.
        /// </summary>
        public bool CanRedo {
            get {
                // Unlike CanUndo, redo is unavailable while a group is open.
                if(currentGroup != null)
                    return false;

                if(redoStack.Count == 0)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Clears the history.
        /// </summary>
        public void Clear() {
            // Changed is raised even when both stacks were already empty.
            undoStack.Clear();
            redoStack.Clear();
            currentGroup = null;
            OnChanged();
        }

        /// <summary>
        /// Adds undo action to the list.
        /// </summary>
        /// <param name="action">The undo action.</param>
        public void Add(Action action, string actionName = null, bool autoStartSession = true) {
            // The enabled check comes before the null check, so a null action is silently ignored
            // while suspended.
            if(!IsEnabled)
                return;
            if(action == null)
                throw new ArgumentNullException("action");

            // With autoStartSession false, the action is kept only inside an already open session
            // and is otherwise dropped.
            if(!autoStartSession && !IsInSession)
                return;

            // Wrapping the action in its own group nests it into an open session, or makes it a
            // single undo entry when no session is open.
            var s = BeginGroup(actionName);
            currentGroup.Add(action);
            EndGroup(s);
        }

        /// <summary>
        /// Adds undo action to the list.
        /// </summary>
        /// <param name="action">The undo action.</param>
        public void Add(IHistoryAction action) {
            if(!IsEnabled)
                return;
            if(action == null)
                throw new ArgumentNullException("action");

            var s = BeginGroup("");
            currentGroup.Add(action);
            EndGroup(s);
        }

        #region IHistoryTrackable

        /// <summary>
        /// Gets a value that indicates whether the history manage is enabled.
        /// </summary>
        public bool IsEnabled { get { return !Suspender.IsActive; } }

        HistoryManager IHistoryTrackable.HistoryManager {
            get {
                return this;
            }
        }
        #endregion

        private void CheckCapacity() {
            // Both stacks are limited to the same capacity.
            if(capacity == Infinite)
                return;

            undoStack.TrimStartByCapacity(capacity);
            redoStack.TrimStartByCapacity(capacity);
        }

        /// <summary>
        /// Gets or sets max number of history entries that can be saved.
        /// Default: HistoryManager.Infinite
        /// </summary>
        public int Capacity {
            get {
                return capacity;
            }
            set {
                // Only -1 (Infinite), 0 and positive values are accepted. Setting the current
                // value again skips trimming and the event.
                if(value < Infinite)
                    throw new ArgumentOutOfRangeException("Capacity");
                if(capacity == value)
                    return;
                capacity = value;
                CheckCapacity();

                if(capacity == 0)
                    OnChanged();
            }
        }

        #endregion

        #region State
        [NonSerialized]
        HistoryActionGroup currentGroup;

        enum HistoryState {
            Idle,
            Undoing,
            Redoing
        }

        [NonSerialized]
        HistoryState state;

        /// <summary>
        /// Gets a value that indicates whether the current state
        /// is <b>undoing</b>.
        /// </summary>
        public bool IsUndoing {
            get {
                return state == HistoryState.Undoing;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the current state
        /// is <b>undoing</b> or <b>redoing</b>.
        /// </summary>
        public bool IsNavigating {
            get {
                switch(state) {
                    case HistoryState.Redoing:
                    case HistoryState.Undoing:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the current state
        /// is <b>redoing</b>.
        /// </summary>
        public bool IsRedoing {
            get {
                return state == HistoryState.Redoing;
            }
        }
        #endregion

        #region Static

        /// <summary>
        /// Begins new history group (group session).
        /// </summary>
        public static HistoryActionGroup BeginGroup(IHistoryTrackable target, string name = null) {
            // A null target, or one without a manager, gives null. EndGroup(target, null) accepts
            // that null, so the pair can be used unconditionally.
            if(!HasHistoryManager(target))
                return null;
            return target.HistoryManager.BeginGroup(name);
        }

        /// <summary>
        /// Adds an undo action to the list.
        /// </summary>
        public static void Add(IHistoryTrackable target, IHistoryAction action) {
            if(!HasHistoryManager(target))
                return;
            target.HistoryManager.Add(action);
        }

        /// <summary>
        /// Adds an undo action to the list.
        /// </summary>
        public static void AddChild(IHistoryTrackable target, System.Action undo) {
            // Passes autoStartSession false, so the undo is recorded only inside an open session.
            Add(target, undo, null, false);
        }

        /// <summary>
        /// Adds an undo action to the list.
        /// </summary>
        public static void Add(IHistoryTrackable target, System.Action undo, string actionName = null, bool autoStartSession = true) {
            if(!HasHistoryManager(target))
                return;
            target.HistoryManager.Add(undo, actionName, autoStartSession);
        }

        public static bool HasHistoryManager(IHistoryTrackable target) {
            return((target != null) && (target.HistoryManager != null));
        }

        public static bool HasSession(IHistoryTrackable target) {
            return(HasHistoryManager(target) && target.HistoryManager.IsInSession);
        }

        /// <summary>
        /// Ends opened history group (group session).
        /// </summary>
        public static void EndGroup(IHistoryTrackable target, HistoryActionGroup group) {
            if(group == null)
                return;
            if(!HasHistoryManager(target))
                return;
            target.HistoryManager.EndGroup(group);
        }

        internal static bool IsHistoryEnabled(IHistoryTrackable source) {
            if(source == null)
                return false;
            var history = source.HistoryManager;
            if(history == null)
                return false;
            return history.IsEnabled;
        }
        #endregion
    }
}
