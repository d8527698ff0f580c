/*
 * Produces hot key ids as Windows global atoms and deletes them by atom. Each atom name joins the
 * current thread id in eight hex digits, the product name and the hash of the hot key's UserKeyId.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
    /// <summary>
    /// 使用 Atom 产生器，只能在一定范围内确保唯一。
    /// </summary>
    public class HotKeyAtomIdGenerator : IHotKeyIdGenerator
    {
        [DllImport("kernel32", SetLastError = true)]
        private static extern short GlobalAddAtom(String lpString);

        [DllImport("kernel32", SetLastError = true)]
        private static extern short GlobalDeleteAtom(short nAtom);

        public int GenerateId(HotKey hotKey)
        {
            string atomName = (System.AppDomain.GetCurrentThreadId()).ToString("X8") + Application.ProductName + hotKey.UserKeyId.GetHashCode().ToString();
            // GlobalAddAtom returns 0 on failure, and DeleteId skips an id of 0.
            return HotKeyAtomIdGenerator.GlobalAddAtom(atomName);
        }

        public void DeleteId(int hotkeyID)
        {
            if (hotkeyID != 0)
            {
                HotKeyAtomIdGenerator.GlobalDeleteAtom((short)hotkeyID);
            }
        }
    }
}
