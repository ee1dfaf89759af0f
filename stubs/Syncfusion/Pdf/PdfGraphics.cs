// Stand-in for Syncfusion.Pdf (not served here): fonts, pens, brushes, images and a retained-mode graphics
// surface whose drawing is replayed onto PDFsharp pages when the document is saved.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace Syncfusion.Pdf.Graphics
{
    public enum PdfFontFamily { Helvetica, Courier, TimesRoman }

    [Flags]
    public enum PdfFontStyle { Regular = 0, Bold = 1, Italic = 2 }

    public enum PdfTextAlignment { Left, Center, Right, Justify }

    public abstract class PdfFont
    {
        internal readonly XFont XFont;

        protected PdfFont(string family, float size, PdfFontStyle style)
        {
            SansFontResolver.Register();
            Size = size;
            Style = style;
            XFontStyleEx x = XFontStyleEx.Regular;
            if ((style & PdfFontStyle.Bold) != 0) x |= XFontStyleEx.Bold;
            if ((style & PdfFontStyle.Italic) != 0) x |= XFontStyleEx.Italic;
            XFont = new XFont(family, size, x);
        }

        public float Size { get; private set; }

        public PdfFontStyle Style { get; private set; }

        /// <summary>Line height in points.</summary>
        public float Height
        {
            get { return (float)XFont.GetHeight(); }
        }

        public SizeF MeasureString(string text)
        {
            XSize size = Measure.MeasureString(text ?? string.Empty, XFont);
            return new SizeF((float)size.Width, Math.Max((float)size.Height, Height));
        }

        private static XGraphics _measure;

        internal static XGraphics Measure
        {
            get
            {
                if (_measure == null)
                    _measure = XGraphics.CreateMeasureContext(new XSize(10000, 10000), XGraphicsUnit.Point, XPageDirection.Downwards);
                return _measure;
            }
        }
    }

    public class PdfStandardFont : PdfFont
    {
        public PdfStandardFont(PdfFontFamily fontFamily, float size)
            : this(fontFamily, size, PdfFontStyle.Regular)
        {
        }

        public PdfStandardFont(PdfFontFamily fontFamily, float size, PdfFontStyle style)
            : base(fontFamily.ToString(), size, style)
        {
            FontFamily = fontFamily;
        }

        public PdfStandardFont(PdfFont prototype, float size, PdfFontStyle style)
            : this(prototype is PdfStandardFont ? ((PdfStandardFont)prototype).FontFamily : PdfFontFamily.Helvetica, size, style)
        {
        }

        public PdfFontFamily FontFamily { get; private set; }
    }

    public class PdfPen
    {
        public PdfPen(Color color)
        {
            Color = color;
            Width = 1f;
        }

        public Color Color { get; set; }

        public float Width { get; set; }

        internal XPen ToXPen()
        {
            return Color.A == 0 ? null : new XPen(XColor.FromArgb(Color.A, Color.R, Color.G, Color.B), Width);
        }
    }

    public class PdfBrush
    {
        public PdfBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }

        internal XBrush ToXBrush()
        {
            return new XSolidBrush(XColor.FromArgb(Color.A, Color.R, Color.G, Color.B));
        }
    }

    public static class PdfBrushes
    {
        public static PdfBrush Black
        {
            get { return new PdfBrush(Color.Black); }
        }
    }

    public class PdfStringFormat
    {
        public PdfStringFormat()
        {
        }

        public PdfStringFormat(PdfTextAlignment alignment)
        {
            Alignment = alignment;
        }

        public PdfTextAlignment Alignment { get; set; }
    }

    public class PdfImage
    {
        private readonly byte[] _png;
        private readonly SizeF _physicalSize;

        private PdfImage(byte[] png, SizeF physicalSize)
        {
            _png = png;
            _physicalSize = physicalSize;
        }

        public static PdfImage FromImage(Image image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96f;
                float dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96f;
                return new PdfImage(stream.ToArray(), new SizeF(image.Width * 72f / dpiX, image.Height * 72f / dpiY));
            }
        }

        /// <summary>Size in points at the image's resolution.</summary>
        public SizeF PhysicalDimension
        {
            get { return _physicalSize; }
        }

        internal XImage ToXImage()
        {
            return XImage.FromStream(new MemoryStream(_png));
        }
    }

    /// <summary>Records drawing in coordinates of its area; PdfDocument.Save replays it at the area's origin.</summary>
    public class PdfGraphics
    {
        private readonly List<Action<XGraphics>> _commands = new List<Action<XGraphics>>();

        public void DrawString(string s, PdfFont font, PdfBrush brush, float x, float y)
        {
            DrawString(s, font, brush, x, y, 0, PdfTextAlignment.Left);
        }

        internal void DrawString(string s, PdfFont font, PdfBrush brush, float x, float y, float width, PdfTextAlignment alignment)
        {
            if (string.IsNullOrEmpty(s))
                return;
            XStringFormat format = alignment == PdfTextAlignment.Right ? XStringFormats.TopRight
                : alignment == PdfTextAlignment.Center ? XStringFormats.TopCenter : XStringFormats.TopLeft;
            _commands.Add(g => g.DrawString(s, font.XFont, brush.ToXBrush(), new XRect(x, y, width, font.Height), format));
        }

        public void DrawLine(PdfPen pen, float x1, float y1, float x2, float y2)
        {
            XPen xpen = pen.ToXPen();
            if (xpen != null)
                _commands.Add(g => g.DrawLine(xpen, x1, y1, x2, y2));
        }

        public void DrawImage(PdfImage image, float x, float y)
        {
            DrawImage(image, x, y, image.PhysicalDimension.Width, image.PhysicalDimension.Height);
        }

        public void DrawImage(PdfImage image, float x, float y, float width, float height)
        {
            _commands.Add(g => g.DrawImage(image.ToXImage(), x, y, width, height));
        }

        internal void Replay(XGraphics g, double originX, double originY)
        {
            XGraphicsState state = g.Save();
            g.TranslateTransform(originX, originY);
            foreach (Action<XGraphics> command in _commands)
                command(g);
            g.Restore(state);
        }
    }

    /// <summary>Maps every family to a sans-serif TrueType face found on this machine (Arial, Liberation Sans or DejaVu Sans).</summary>
    internal class SansFontResolver : IFontResolver
    {
        private static readonly string[] Regular = { "arial.ttf", "LiberationSans-Regular.ttf", "DejaVuSans.ttf" };
        private static readonly string[] Bold = { "arialbd.ttf", "LiberationSans-Bold.ttf", "DejaVuSans-Bold.ttf" };
        private static readonly object Sync = new object();
        private static bool _registered;

        internal static void Register()
        {
            lock (Sync)
            {
                if (_registered)
                    return;
                _registered = true;
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new SansFontResolver();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "sans-bold" : "sans", false, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            string[] names = faceName == "sans-bold" ? Bold : Regular;
            foreach (string name in names)
            {
                string path = Find(name);
                if (path != null)
                    return File.ReadAllBytes(path);
            }
            throw new FileNotFoundException("No sans-serif TrueType font (" + string.Join(", ", names) + ") found for PDF output.");
        }

        private static string Find(string fileName)
        {
            List<string> roots = new List<string>();
            string windowsFonts = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            if (!string.IsNullOrEmpty(windowsFonts)) roots.Add(windowsFonts);
            roots.Add("/usr/share/fonts");
            roots.Add("/usr/local/share/fonts");
            roots.Add(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts"));
            foreach (string root in roots)
            {
                if (!Directory.Exists(root))
                    continue;
                try
                {
                    foreach (string file in Directory.GetFiles(root, fileName, SearchOption.AllDirectories))
                        return file;
                }
                catch (Exception)
                {
                }
            }
            return null;
        }
    }
}
