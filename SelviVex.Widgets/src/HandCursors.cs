/*
 * Exposes three shared cursors, each built once from embedded resource bytes wrapped in a
 * MemoryStream when the class is first used; each property returns that same instance on every
 * call.
 */
using System.Windows.Forms;
using SelviVex.Widgets.Properties;
using System.IO;

namespace SelviVex.Widgets
{
    public class HandCursors
    {
        private static Cursor _openHandCursor = new Cursor(new MemoryStream(Resources.hand));
        public static Cursor OpenHandCursor
        { get { return _openHandCursor; } }

        private static Cursor _grabHandCursor = new Cursor(new MemoryStream(Resources.grab));
        public static Cursor GrabHandCursor
        { get { return _grabHandCursor; } }

        private static Cursor _grabHandCopyCursor = new Cursor(new MemoryStream(Resources.grabcopy));
        public static Cursor GrabHandCopyCursor
        { get { return _grabHandCopyCursor; } }
    }
}
