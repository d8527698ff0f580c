using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.RecentItemManagement;
using GalroNix.WePaint;
using GalroNix.WePaint.Effects;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.PresentationCore;
using gy;
using kf;

namespace App.Views
{
    /// <summary>
    /// Fills the Effects menu (Target) with the effects of the plug-in assemblies in the Effects
    /// folder beside the program (PluginAssemblies), in submenus by their SubMenuName, and runs a chosen effect on the
    /// active layer of the active document: a configurable one through its config dialog, which
    /// shows the effect on the image as it is set, the rest at once. An effect applied is one undo
    /// step and goes to the top of the recently used effects (View), whose entries the ribbon's
    /// recent-effects gallery runs again with the settings last applied.
    /// </summary>
    internal class EffectsMenuBinder
    {
        private WorkspaceHost workspaceHost;
        private readonly Dictionary<Type, ImageEntry> recentEntries = new Dictionary<Type, ImageEntry>();

        public ToolStripMenuItem Target { get; set; }

        public RecentItemManager<ImageEntry> View { get; set; }

        public void SetWorkspaceHost(WorkspaceHost host)
        {
            this.workspaceHost = host;
        }

        /// <summary>
        /// The effects of the plug-ins in the Effects folder, sorted by name.
        /// </summary>
        public static List<Effect> LoadEffects()
        {
            List<Effect> effects = PluginAssemblies.CreateInstances<Effect>("Effects");
            effects.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCulture));
            return effects;
        }

        public void LoadMenu()
        {
            foreach (Effect effect in LoadEffects())
            {
                if (effect.Category == EffectCategory.DoNotDisplay)
                {
                    continue;
                }
                ToolStripMenuItem menu = Target;
                if (!string.IsNullOrEmpty(effect.SubMenuName))
                {
                    menu = FindSubMenu(effect.SubMenuName);
                }
                string text = effect.CheckForEffectFlags(EffectFlags.Configurable)
                    ? string.Format(GalroNix.WePaint.Strings.Effects_Name_Format_Configurable, effect.Name)
                    : effect.Name;
                Type effectType = effect.GetType();
                ToolStripMenuItem item = new ToolStripMenuItem(text, effect.Image);
                item.Click += (sender, e) => OnEffectClick(effectType);
                menu.DropDownItems.Add(item);
            }
        }

        private ToolStripMenuItem FindSubMenu(string name)
        {
            foreach (ToolStripItem item in Target.DropDownItems)
            {
                if (item is ToolStripMenuItem && item.Text == name)
                {
                    return (ToolStripMenuItem)item;
                }
            }
            ToolStripMenuItem subMenu = new ToolStripMenuItem(name);
            Target.DropDownItems.Add(subMenu);
            return subMenu;
        }

        /// <summary>
        /// Runs the effect through its config dialog; once applied, its entry (one per effect) runs
        /// it again with these settings, and goes to the top of the recent list as the item to repeat.
        /// </summary>
        private void OnEffectClick(Type effectType)
        {
            Effect effect = (Effect)Activator.CreateInstance(effectType);
            EffectConfigToken token = null;
            if (!Run(effect, ref token, true))
            {
                return;
            }
            ImageEntry entry;
            if (!this.recentEntries.TryGetValue(effectType, out entry))
            {
                this.recentEntries[effectType] = entry = new ImageEntry { Name = effect.Name, Image = effect.Image };
            }
            entry.Run = () =>
            {
                EffectConfigToken again = token == null ? null : (EffectConfigToken)token.Clone();
                return Run((Effect)Activator.CreateInstance(effectType), ref again, false);
            };
            if (View != null)
            {
                View.Touch(entry);
            }
            this.workspaceHost.ViewModel.CommandSet.SetCurrentItem(entry);
        }

        private bool Run(Effect effect, ref EffectConfigToken token, bool configure)
        {
            cw.ActionContext context = this.workspaceHost.ActiveDocumentWorkspace;
            if (context == null)
            {
                return false;
            }
            return Apply(effect, ref token, context, ColorBgra.FromColor(this.workspaceHost.ViewModel.AppEnvironment.PrimaryColor), this.workspaceHost.FindForm(), configure);
        }

        /// <summary>
        /// Applies the effect to the context's active layer inside its selection (all of the layer
        /// when nothing is selected) as one history step. With configure, a configurable effect
        /// first shows its config dialog, rendering each change of its settings on the layer;
        /// cancelling puts the layer back as it was and applies nothing. token is the settings
        /// applied (null: the effect's defaults). False when nothing was applied.
        /// </summary>
        public static bool Apply(Effect effect, ref EffectConfigToken token, cw.ActionContext context, ColorBgra primaryColor, IWin32Window owner, bool configure)
        {
            BitmapLayer layer = context.ActiveLayer as BitmapLayer;
            if (layer == null)
            {
                return false;
            }
            Surface surface = layer.Surface;
            using (Surface original = surface.Clone())
            using (PdnRegion selection = context.Selection.CreateRegion())
            {
                effect.EnvironmentParameters = new EffectEnvironment(selection, primaryColor);
                Rectangle[] rois = selection.GetRegionScansReadOnlyInt();
                Rectangle bounds = selection.GetBoundsInt();
                Action<EffectConfigToken> render = settings =>
                {
                    surface.CopySurface(original);
                    using (RenderArgs dstArgs = new RenderArgs(surface))
                    using (RenderArgs srcArgs = new RenderArgs(original))
                    {
                        effect.SetRenderInfo(settings, dstArgs, srcArgs);
                        effect.Render(settings, dstArgs, srcArgs, rois);
                    }
                    surface.Unlock();
                    layer.Invalidate(bounds);
                };

                ConfigDialog dialog = configure ? effect.CreateConfigDialog() : null;
                if (dialog != null)
                {
                    using (dialog)
                    {
                        dialog.Text = effect.Name;
                        dialog.EffectTokenChanged += (sender, e) => render(dialog.EffectToken);
                        render(dialog.EffectToken);
                        if (dialog.ShowDialog(owner) != DialogResult.OK)
                        {
                            surface.CopySurface(original);
                            surface.Unlock();
                            layer.Invalidate(bounds);
                            return false;
                        }
                        token = dialog.EffectToken;
                    }
                }
                else
                {
                    render(token);
                }
                context.History.PushNewMemento(new BitmapHistoryMemento(effect.Name, effect.Image == null ? null : new ImageResource(effect.Image), context, context.ActiveLayerIndex, selection, original));
                return true;
            }
        }
    }
}
