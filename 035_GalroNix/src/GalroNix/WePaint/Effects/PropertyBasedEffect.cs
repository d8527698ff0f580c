using System.Drawing;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.PresentationCore.IndirectUI;
using GalroNix.WePaint.PropertySystem;

namespace GalroNix.WePaint.Effects
{
    /// <summary>
    /// An effect whose settings are properties (numbers in a range, switches): its config dialog
    /// is made from them and from the ControlInfo the effect gives for them.
    /// </summary>
    public abstract class PropertyBasedEffect : Effect
    {
        protected PropertyBasedEffect(string name, Image image, string subMenuName, EffectFlags effectFlags)
            : base(name, image, subMenuName, effectFlags)
        {
        }

        /// <summary>
        /// The destination and source surfaces of the render under way.
        /// </summary>
        protected RenderArgs DstArgs { get; private set; }

        protected RenderArgs SrcArgs { get; private set; }

        /// <summary>
        /// The effect's properties, each at its default.
        /// </summary>
        public PropertyCollection CreatePropertyCollection()
        {
            return OnCreatePropertyCollection();
        }

        protected abstract PropertyCollection OnCreatePropertyCollection();

        public ControlInfo CreateConfigUI(PropertyCollection props)
        {
            return OnCreateConfigUI(props);
        }

        protected virtual ControlInfo OnCreateConfigUI(PropertyCollection props)
        {
            return CreateDefaultConfigUI(props);
        }

        protected static ControlInfo CreateDefaultConfigUI(PropertyCollection props)
        {
            return ControlInfo.CreateDefault(props);
        }

        public override ConfigDialog CreateConfigDialog()
        {
            if (!CheckForEffectFlags(EffectFlags.Configurable))
            {
                return null;
            }
            PropertyCollection props = CreatePropertyCollection();
            return new PropertyBasedEffectConfigDialog(props, CreateConfigUI(props));
        }

        public sealed override void SetRenderInfo(EffectConfigToken parameters, RenderArgs dstArgs, RenderArgs srcArgs)
        {
            PropertyBasedEffectConfigToken token = parameters as PropertyBasedEffectConfigToken
                ?? new PropertyBasedEffectConfigToken(CreatePropertyCollection());
            OnSetRenderInfo(token, dstArgs, srcArgs);
        }

        /// <summary>
        /// An effect reads its settings here; the base keeps the surfaces.
        /// </summary>
        protected virtual void OnSetRenderInfo(PropertyBasedEffectConfigToken newToken, RenderArgs dstArgs, RenderArgs srcArgs)
        {
            DstArgs = dstArgs;
            SrcArgs = srcArgs;
        }

        public sealed override void Render(EffectConfigToken parameters, RenderArgs dstArgs, RenderArgs srcArgs, Rectangle[] rois)
        {
            OnRender(rois, 0, rois.Length);
        }

        /// <summary>
        /// Renders rois[startIndex] up to rois[startIndex + length - 1].
        /// </summary>
        protected abstract void OnRender(Rectangle[] rois, int startIndex, int length);
    }
}
