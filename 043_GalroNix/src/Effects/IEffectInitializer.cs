/*
 * Contract for objects that prepare a given Effect through Initialize.
 */
namespace Effects
{
    internal interface IEffectInitializer
    {
        void Initialize(GalroNix.WeVoiceChanger.Core.Effect effect);
    }
}
