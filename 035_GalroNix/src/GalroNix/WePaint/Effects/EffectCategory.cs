/*
 * Lists the three categories an effect can report through an effect plugin's Category property.
 */
using System.Windows.Forms;

using GalroNix.WePaint.Effects;
using GalroNix.WePaint.PresentationCore;
using PluginContracts;
namespace GalroNix.WePaint.Effects
{
    public enum EffectCategory
    {
        Effect,
        Adjustment,
        DoNotDisplay
    }
}
