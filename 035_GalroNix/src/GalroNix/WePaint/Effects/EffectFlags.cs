/*
 * Defines bit-flag descriptions of an effect as a 64-bit set, plus an older int-based directive
 * set.
 */
using System;
using GalroNix.WePaint.Effects;
using GalroNix.WePaint.PresentationCore;
namespace GalroNix.WePaint.Effects
{
    [Flags]
    public enum EffectFlags : ulong
    {
        None = 0,
        Configurable = 1,
        /// <summary>
        /// Uses the highest bit of the ulong, which leaves bit 0 for Configurable, so the two can
        /// be combined.
        /// </summary>
        SingleThreaded = 0x8000000000000000UL,
    }
    [Flags]
    [Obsolete()]
    public enum EffectDirectives
    {
        None = 0,
        /// <summary>
        /// This is bit 0, not the top bit used by EffectFlags.SingleThreaded, so a raw cast between
        /// the two enums would not carry this flag over.
        /// </summary>
        SingleThreaded = 1,
    }
}
