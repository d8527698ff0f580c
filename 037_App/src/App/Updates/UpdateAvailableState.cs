/*
 * Represents the step where an update has been found and the user's answer is awaited. Continue
 * moves to a state that carries the update information on, Cancel moves to a cancel state, and any
 * other input throws ArgumentException.
 */
using System;
using GalroNix.Framework.ComponentModel;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.Updates;

namespace App.Updates {
    internal class UpdateAvailableState : f.StateBase, bv.IStateInputHandler {
        private fs.UpdateInfo _newVersionInfo;

        public fs.UpdateInfo NewVersionInfo {
            get { return _newVersionInfo; }
        }

        public override void OnEnteredState() {
        }

        public override void ProcessInput(object action, out GalroNix.WePaint.PresentationCore.State newState) {
            // Equals is called on the input itself, so a null action throws NullReferenceException
            // before either case is checked.
            if (action.Equals(UpdatesAction.Continue)) {
                newState = new bw.ContinueUpdateState(_newVersionInfo);
            } else if (action.Equals(UpdatesAction.Cancel)) {
                newState = new it.CancelUpdateState();
            } else {
                throw new ArgumentException();
            }
        }

        public UpdateAvailableState(fs.UpdateInfo updateInfo)
            : base(false, true, MarqueeStyle.None) {
            _newVersionInfo = updateInfo;
        }
    }
}
