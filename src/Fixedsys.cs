/*
 * Loads fonts for the editor in two separate ways. SetupFont registers a font file with the system
 * through native calls and broadcasts the font-change message to every top-level window.
 * GetFixedsysFont loads FSEX300.ttf into a private collection and builds a Font from it.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MyNotepad
{
    class Fixedsys
    {
        private const int HWND_BROADCAST = 0xFFFF;
        private const int WM_FONTCHANGE = 0x001D;

        [DllImport("coredll", EntryPoint = "AddFontResource")]
        private static extern int AddFontResource([In, MarshalAs(UnmanagedType.LPWStr)] string fontSource);

        [DllImport("coredll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Returns false only when AddFontResource reports that no font was added. The broadcast
        /// and the message box listing the installed families run in either case.
        /// </summary>
        public static bool SetupFont()
        {
            int result;

            result = AddFontResource("\\SDMEM\\MSYH.TTF");
            SendMessage((IntPtr)HWND_BROADCAST, WM_FONTCHANGE, IntPtr.Zero, IntPtr.Zero);

            InstalledFontCollection ifc = new InstalledFontCollection();
            FontFamily[] fonts = ifc.Families;
            // One box lists every installed family.
            string names = "";
            foreach (FontFamily ff in fonts)
            {
                names += (names == "" ? "" : ", ") + ff.Name;
            }
            MessageBox.Show(names);

            if (result == 0) return false;
            else return true;
        }

        /// <summary>
        /// A font from a PrivateFontCollection is usable only while that collection lives, so the
        /// last one loaded is kept here.
        /// </summary>
        private static PrivateFontCollection myFonts;

        public static Font GetFixedsysFont()
        {
            // The parameterless overload fixes the size at 12 points, the default unit of this
            // Font constructor.
            return GetFixedsysFont(12);
        }

        public static Font GetFixedsysFont(float size)
        {
            myFonts = new PrivateFontCollection();
            
            // Application.StartupPath is the folder of the running executable, so the font file
            // must sit beside it.
            myFonts.AddFontFile(Application.StartupPath + "\\FSEX300.ttf");

            Font myFont = new Font(myFonts.Families[0], size);

            return myFont;
        }
    }

}
