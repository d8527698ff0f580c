/*
 * Contract for controls that receive a j.t instance and raise ValueChanged.
 */
namespace Controls
{
    internal interface ISliderControl
    {
        void Initialize(j.t slider);

        event System.EventHandler ValueChanged;
    }
}
