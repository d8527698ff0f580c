/*
 * Hands out hot key ids from a static counter shared by every instance, starting at 0; DeleteId
 * releases nothing.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
    public class HotKeySelfIdGenerator : IHotKeyIdGenerator
    {
        /// <summary>
        ///  hotkey's identify，
        /// </summary>
        public static int CurrentId;

        public int GenerateId(HotKey hotKey)
        {
            return CurrentId++;
        }

        public void DeleteId(int id)
        {
        }
    }
}
