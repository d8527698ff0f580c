/*
 * Vertical flip action that passes its localized name, its menu icon and FlipType.Vertical to
 * FlipActionBase, which does all the flipping.
 */
namespace App.Actions.Flip
{
    using GalroNix.WePaint;

    internal class FlipLayerVerticalAction
        : FlipActionBase
    {
        public static string StaticName
        {
            get
            {
                return GalroNix.WePaint.Strings.FlipLayerVerticalAction_Name;
            }
        }

        public FlipLayerVerticalAction(Layer layer)
            : base(FlipLayerVerticalAction.StaticName, PdnResources.GetImageResource("Icons.MenuLayerFlipVerticalIcon.png"), FlipType.Vertical, layer)
        {
        }
    }
}
