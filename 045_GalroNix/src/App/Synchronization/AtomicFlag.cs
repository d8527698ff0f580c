/*
 * Keeps a boolean as an int that threads read and write volatilely or claim atomically by
 * exchange; equality and hashing compare only the current truth value.
 */
using System;
using System.Threading;

namespace App.Synchronization {
    public struct AtomicFlag : IEquatable<AtomicFlag> {
        /// <summary>
        /// 0 is clear and 1 is set, so a default instance starts clear; as a struct, each copy has
        /// its own state.
        /// </summary>
        int state;

        public bool Value {
            get {
                return Thread.VolatileRead(ref state) != 0;
            }
            set {
                Thread.VolatileWrite(ref state, value ? 1 : 0);
            }
        }

        public bool TryAcquire() {
            // The old value comes back, so only one caller sees 0 and wins until a release.
            return (Interlocked.Exchange(ref state, 1) == 0);
        }

        public bool Release() {
            // Returns false if the flag was already clear, such as on a second release.
            return (Interlocked.Exchange(ref state, 0) != 0);
        }

        public override int GetHashCode() {
            return Value.GetHashCode();
        }

        public override bool Equals(object obj) {
            return obj is AtomicFlag && Equals((AtomicFlag)obj);
        }

        public bool Equals(AtomicFlag other) {
            return Value == other.Value;
        }

        public static bool operator ==(AtomicFlag left, AtomicFlag right) {
            return left.Value == right.Value;
        }

        public static bool operator !=(AtomicFlag left, AtomicFlag right) {
            return left.Value != right.Value;
        }
    }
}
