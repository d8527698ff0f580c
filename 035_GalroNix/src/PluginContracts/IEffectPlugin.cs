/*
 * Defines the contract an effect plugin implements: it reports its name, image, category, submenu
 * and flags, creates a configuration dialog, and renders from a config token into destination
 * render args using source args. SetRenderInfo receives the same token and args as Render but not
 * Render's rectangle array.
 */
using System.ComponentModel;
using GalroNix.WePaint.Effects;

namespace PluginContracts
{
    public interface IEffectPlugin
    {
        /// <summary>
        /// This is the only member with a setter, so the environment can be assigned from outside
        /// the plugin.
        /// </summary>
        EffectEnvironment EnvironmentParameters { get; set; }

        EffectCategory Category { get; }
        string SubMenuName { get; }

        ConfigDialog CreateConfigDialog();
        GalroNix.WePaint.Effects.EffectFlags EffectFlags { get; }

        /// <summary>
        /// Accepts a combined value such as Configurable | SingleThreaded.
        /// </summary>
        bool CheckForEffectFlags(GalroNix.WePaint.Effects.EffectFlags effectFlags);
        void SetRenderInfo(EffectConfigToken parameters, GalroNix.WePaint.PresentationCore.RenderArgs dstArgs, GalroNix.WePaint.PresentationCore.RenderArgs srcArgs);
        void Render(EffectConfigToken parameters, GalroNix.WePaint.PresentationCore.RenderArgs dstArgs, GalroNix.WePaint.PresentationCore.RenderArgs srcArgs, System.Drawing.Rectangle[] rois);

        System.Drawing.Image Image { get; }

        string Name { get; }
    }
}
