/*
 * Supplies an animated wait cursor loaded through the Win32 LoadCursorFromFile call from a file
 * beside the executable. The cursor is created on first access and kept in a static field. When
 * the file cannot be loaded, the standard Windows Forms wait cursor is handed back instead.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Utility.Classes
{
    public class AdvancedCursors
    {
        [DllImport("User32.dll")]
        private static extern IntPtr LoadCursorFromFile(String str);

        private static Cursor _WaitCursor01;
        public static Cursor WaitCursor01
        {
            get
            {
                // Whatever Create returns, including the stock fallback, is cached, so a failed
                // load is not retried.
                if (_WaitCursor01 != null) return _WaitCursor01;
                _WaitCursor01 = new AdvancedCursors().Create(Path.Combine(Application.StartupPath, "PleaseWaitMireNix01.ani"));
                return _WaitCursor01;
            }
        }

        private Cursor Create(string filename)
        {
            try
            {
                IntPtr hState = LoadCursorFromFile(filename);
                // A zero handle means the load failed.
                if (!IntPtr.Zero.Equals(hState))
                    return new Cursor(hState);
                else
                    return Cursors.WaitCursor;
            }
            catch
            {
                return Cursors.WaitCursor;
            }
        }
    }
}
