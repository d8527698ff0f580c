/*
 * Loads a cursor from a named resource stream. Each GetCursor call returns a new Cursor that the
 * caller owns; DefaultCursor is not set here.
 */
using System.Windows.Forms;
using GalroNix.WePaint;

namespace App.Resources.Cursors {
    internal static class ToolCursors {
        public static Cursor DefaultCursor;

        public static Cursor GetCursor() {
            return new Cursor(PdnResources.GetResourceStream(global::Strings.StringTable.ToolCursorResourceName()));
        }
    }
}
