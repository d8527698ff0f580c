/*
 * Maps a checkbox's three-state value, or a tree node's expanded flag, to the matching system
 * visual style element, and can wrap the checkbox element in a renderer.
 */
using System.Windows.Forms.VisualStyles;

namespace GalroNix.Windows.Forms.Visual
{
    public static class SystemVisualStyleManager
    {
        public static VisualStyleRenderer GetCheckBoxRenderer(bool? state) {
            var element = GetCheckBoxElement(state);
            if (element != null)
                return new VisualStyleRenderer(element);
            return null;
        }
    
        public static VisualStyleElement GetCheckBoxElement(bool? state) {
            // A null state gives the mixed glyph, true gives checked and false gives unchecked;
            // for example, passing null returns MixedNormal.
            if(!state.HasValue)
                return VisualStyleElement.Button.CheckBox.MixedNormal;
            if(state.Value==true)
                 return VisualStyleElement.Button.CheckBox.CheckedNormal;
            else return VisualStyleElement.Button.CheckBox.UncheckedNormal;
        }

        public static VisualStyleElement GetTreeViewElement(bool isExpanded) {
            if(isExpanded)
                return VisualStyleElement.TreeView.Glyph.Opened;
            return VisualStyleElement.TreeView.Glyph.Closed;
        }

			
    }
}
