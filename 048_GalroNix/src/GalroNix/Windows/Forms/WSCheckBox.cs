/*
 * Extends ExCheckBox with a stored UseVisualStyleBackColor flag that nothing here reads.
 */
namespace GalroNix.Windows.Forms
{
    public class WSCheckBox : ExCheckBox
    {
        public bool UseVisualStyleBackColor { get; set; }
    }
}
