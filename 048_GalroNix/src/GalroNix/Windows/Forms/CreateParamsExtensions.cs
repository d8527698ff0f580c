/*
 * Chainable helpers that OR window style bits into a CreateParams before a handle is created. Each
 * one changes the same instance and returns it, so calls such as cp.NoActivate().Layered() combine
 * their bits. Bits are only added, never cleared.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public static class CreateParamsExtensions
    {
        const int CS_DROPSHADOW = 0x00020000;

        public static CreateParams NoActivate(this CreateParams cp)
        {
            cp.ExStyle |= 0x08000000;
            return cp;
        }

        public static CreateParams NoAltTab(this CreateParams cp)
        {
            // 128 equals 0x80, written in decimal unlike the other flags.
            cp.ExStyle |= 128;
            return cp;
        }

        public static CreateParams NoMouseInput(this CreateParams cp)
        {
            cp.ExStyle |= 0x00000020;
            return cp;
        }

        public static CreateParams Layered(this CreateParams cp)
        {
            cp.ExStyle |= 0x00080000;
            return cp;
        }

        public static CreateParams DropShadow(this CreateParams cp)
        {
            cp.ClassStyle |= CS_DROPSHADOW;
            return cp;
        }

    }
}
