using System.Drawing;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint.Effects
{
    /// <summary>
    /// What an effect renders with besides its settings: the document's selection and the primary
    /// colour chosen in the palette.
    /// </summary>
    public class EffectEnvironment
    {
        private readonly PdnRegion selection;

        public EffectEnvironment(PdnRegion selection, ColorBgra primaryColor)
        {
            this.selection = selection;
            PrimaryColor = primaryColor;
        }

        public ColorBgra PrimaryColor { get; private set; }

        /// <summary>
        /// The selected area inside the bounds (a surface's, say); all of them when nothing is selected.
        /// </summary>
        public PdnRegion GetSelection(Rectangle boundingRect)
        {
            PdnRegion region = this.selection == null ? new PdnRegion(boundingRect) : this.selection.Clone();
            region.Intersect(boundingRect);
            return region;
        }
    }
}
