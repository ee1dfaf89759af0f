using System.Drawing;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Foreground colours of the HMI's charts (written from its callers: the electrode test
    /// screens take their phase and point colours from here).
    /// </summary>
    public static class FormStyle
    {
        public static readonly Color ForegroundColor1 = Color.Blue;
        public static readonly Color ForegroundColor2 = Color.Red;
        public static readonly Color ForegroundColor3 = Color.DodgerBlue;
        public static readonly Color ForegroundColor4 = Color.IndianRed;
        public static readonly Color ForegroundColor5 = Color.LimeGreen;
        public static readonly Color ForegroundColor7 = Color.Green;
    }
}
