// Strongly typed resources of the widgets (written from their callers): the texts are in
// Resources.resx; the images the code loads are not in the tree, so they are blank.
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SelviVex.Widgets.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SelviVex.Widgets.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string All { get { return ResourceManager.GetString("All", resourceCulture); } }
        internal static string And { get { return ResourceManager.GetString("And", resourceCulture); } }
        internal static string Between { get { return ResourceManager.GetString("Between", resourceCulture); } }
        internal static string BlurFilter { get { return ResourceManager.GetString("BlurFilter", resourceCulture); } }
        internal static string Confirmation { get { return ResourceManager.GetString("Confirmation", resourceCulture); } }
        internal static string CopyPolygonFromTap { get { return ResourceManager.GetString("CopyPolygonFromTap", resourceCulture); } }
        internal static string CopyPolygonFromTapToAll { get { return ResourceManager.GetString("CopyPolygonFromTapToAll", resourceCulture); } }
        internal static string CopyToAll { get { return ResourceManager.GetString("CopyToAll", resourceCulture); } }
        internal static string DisplayAsLines { get { return ResourceManager.GetString("DisplayAsLines", resourceCulture); } }
        internal static string DisplayAsSteps { get { return ResourceManager.GetString("DisplayAsSteps", resourceCulture); } }
        internal static string Max { get { return ResourceManager.GetString("Max", resourceCulture); } }
        internal static string Min { get { return ResourceManager.GetString("Min", resourceCulture); } }
        internal static string Multiple { get { return ResourceManager.GetString("Multiple", resourceCulture); } }
        internal static string NoGreaterThan { get { return ResourceManager.GetString("NoGreaterThan", resourceCulture); } }
        internal static string NoLessThan { get { return ResourceManager.GetString("NoLessThan", resourceCulture); } }
        internal static string None { get { return ResourceManager.GetString("None", resourceCulture); } }
        internal static string OK { get { return ResourceManager.GetString("OK", resourceCulture); } }
        internal static string Undefined { get { return ResourceManager.GetString("Undefined", resourceCulture); } }
        internal static string UserName { get { return ResourceManager.GetString("UserName", resourceCulture); } }
        internal static string UserPass { get { return ResourceManager.GetString("UserPass", resourceCulture); } }

        /// <summary>Logo of the splash screen (blank).</summary>
        internal static Bitmap AMI_HMI_White { get { return new Bitmap(16, 16); } }

        /// <summary>"Please wait" image (blank).</summary>
        internal static Bitmap Wait { get { return new Bitmap(32, 32); } }

        /// <summary>Hand cursors (blank 32x32 cursors).</summary>
        internal static byte[] hand { get { return BlankCursor(); } }
        internal static byte[] grab { get { return BlankCursor(); } }
        internal static byte[] grabcopy { get { return BlankCursor(); } }

        /// <summary>A .cur file of one 32x32 monochrome image whose AND mask makes every pixel transparent.</summary>
        private static byte[] BlankCursor()
        {
            const int imageSize = 40 + 8 + 128 + 128;
            byte[] b = new byte[6 + 16 + imageSize];
            b[2] = 2; b[4] = 1;                       // ICONDIR: type cursor, one image
            b[6] = 32; b[7] = 32;                     // entry: 32x32
            b[10] = 16; b[12] = 16;                   // hot spot 16,16
            BitConverter.GetBytes(imageSize).CopyTo(b, 14);
            BitConverter.GetBytes(22).CopyTo(b, 18);
            int o = 22;
            BitConverter.GetBytes(40).CopyTo(b, o);   // BITMAPINFOHEADER
            BitConverter.GetBytes(32).CopyTo(b, o + 4);
            BitConverter.GetBytes(64).CopyTo(b, o + 8);
            b[o + 12] = 1; b[o + 14] = 1;             // planes 1, 1 bit per pixel
            BitConverter.GetBytes(256).CopyTo(b, o + 20);
            o += 40;
            b[o + 4] = 255; b[o + 5] = 255; b[o + 6] = 255; // palette: black, white
            o += 8 + 128;                             // XOR mask all zero
            for (int i = 0; i < 128; i++) b[o + i] = 0xFF;  // AND mask: transparent
            return b;
        }
    }
}
