/*
 * Two variants of the blue skin that inherit everything except CreateLayout, which returns a
 * medium or a compact layout respectively.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonOffice2010BlueMediumSkin : RibbonOffice2010BlueSkin
    {
        public override RibbonLayout CreateLayout()
        {
            return new Office2010MediumLayout();
        }
    }

    public class RibbonOffice2010BlueCompactSkin : RibbonOffice2010BlueSkin
    {
        public override RibbonLayout CreateLayout()
        {
            return new Office2010CompactLayout();
        }
    }
}
