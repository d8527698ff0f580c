using System.Drawing;
using GalroNix.WePaint.PresentationCore;
using PluginContracts;

namespace GalroNix.WePaint.Effects
{
    /// <summary>
    /// An effect of the Effects menu: its name, icon and submenu, and the rendering of a source
    /// surface into a destination surface rectangle by rectangle. A configurable effect offers a
    /// config dialog whose token carries its settings to SetRenderInfo and Render.
    /// </summary>
    public abstract class Effect : IEffectPlugin
    {
        private readonly string name;
        private readonly Image image;
        private readonly string subMenuName;
        private readonly EffectFlags effectFlags;

        protected Effect(string name, Image image, string subMenuName, EffectFlags effectFlags)
        {
            this.name = name;
            this.image = image;
            this.subMenuName = subMenuName;
            this.effectFlags = effectFlags;
        }

        public string Name
        {
            get { return this.name; }
        }

        public Image Image
        {
            get { return this.image; }
        }

        /// <summary>
        /// The Effects submenu the effect is listed in; null lists it in the Effects menu itself.
        /// </summary>
        public string SubMenuName
        {
            get { return this.subMenuName; }
        }

        public EffectFlags EffectFlags
        {
            get { return this.effectFlags; }
        }

        public virtual EffectCategory Category
        {
            get { return EffectCategory.Effect; }
        }

        /// <summary>
        /// The selection and colours the effect renders with; set before it renders.
        /// </summary>
        public EffectEnvironment EnvironmentParameters { get; set; }

        public bool CheckForEffectFlags(EffectFlags flags)
        {
            return (this.effectFlags & flags) == flags;
        }

        /// <summary>
        /// The dialog that edits the effect's settings; an effect that is not configurable has none.
        /// </summary>
        public virtual ConfigDialog CreateConfigDialog()
        {
            return null;
        }

        /// <summary>
        /// Takes the settings and the surfaces for the Render calls that follow.
        /// </summary>
        public virtual void SetRenderInfo(EffectConfigToken parameters, RenderArgs dstArgs, RenderArgs srcArgs)
        {
        }

        public abstract void Render(EffectConfigToken parameters, RenderArgs dstArgs, RenderArgs srcArgs, Rectangle[] rois);
    }
}
