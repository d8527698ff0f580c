/*
 * Defines obsolete hint flags for an effect; Unary (1) and Fast (2) use separate bits, so both
 * together give 3.
 */
using System;
using PluginContracts;
using GalroNix.WePaint.Effects;
using GalroNix.WePaint.PresentationCore;
namespace GalroNix.WePaint.Effects
{
    [Flags]
    [Obsolete()]
    public enum EffectTypeHint
    {
        NoHints = 0,
        Unary = 1,
        Fast = 2
    };
}
