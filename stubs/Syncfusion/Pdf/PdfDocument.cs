// Stand-in for Syncfusion.Pdf (not served here): document, pages and page templates; Save hands the
// recorded drawing to PDFsharp, which writes the PDF.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf
{
    public class PdfDocument
    {
        public PdfDocument()
        {
            Pages = new PdfPageCollection(this);
            Template = new PdfDocumentTemplate();
        }

        public PdfPageCollection Pages { get; private set; }

        public PdfDocumentTemplate Template { get; private set; }

        public void Save(Stream stream)
        {
            using (PdfSharp.Pdf.PdfDocument output = new PdfSharp.Pdf.PdfDocument())
            {
                foreach (PdfPage page in Pages)
                {
                    PdfSharp.Pdf.PdfPage outPage = output.AddPage();
                    outPage.Width = XUnit.FromPoint(page.Size.Width);
                    outPage.Height = XUnit.FromPoint(page.Size.Height);
                    using (XGraphics g = XGraphics.FromPdfPage(outPage))
                    {
                        float left = PdfPage.Margin;
                        if (Template.Top != null)
                            Template.Top.Graphics.Replay(g, left, PdfPage.Margin);
                        if (Template.Bottom != null)
                            Template.Bottom.Graphics.Replay(g, left, page.Size.Height - PdfPage.Margin - Template.Bottom.Height);
                        RectangleF client = page.ClientBounds;
                        page.Graphics.Replay(g, client.X, client.Y);
                    }
                }
                output.Save(stream, false);
            }
        }
    }

    public class PdfDocumentTemplate
    {
        public PdfPageTemplateElement Top { get; set; }

        public PdfPageTemplateElement Bottom { get; set; }
    }

    public class PdfPageCollection : IEnumerable<PdfPage>
    {
        private readonly PdfDocument _document;
        private readonly List<PdfPage> _pages = new List<PdfPage>();

        internal PdfPageCollection(PdfDocument document)
        {
            _document = document;
        }

        public PdfPage Add()
        {
            PdfPage page = new PdfPage(_document);
            _pages.Add(page);
            return page;
        }

        public int Count
        {
            get { return _pages.Count; }
        }

        public PdfPage this[int index]
        {
            get { return _pages[index]; }
        }

        internal int IndexOf(PdfPage page)
        {
            return _pages.IndexOf(page);
        }

        public IEnumerator<PdfPage> GetEnumerator()
        {
            return _pages.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>An A4 page with 40-point margins; the client area also leaves out the document's top and bottom templates.</summary>
    public class PdfPage
    {
        internal const float Margin = 40f;
        private readonly PdfDocument _document;

        internal PdfPage(PdfDocument document)
        {
            _document = document;
            Graphics = new PdfGraphics();
            DefaultLayer = new PdfPageLayer(Graphics);
        }

        public SizeF Size
        {
            get { return new SizeF(595f, 842f); }
        }

        public PdfGraphics Graphics { get; private set; }

        public PdfPageLayer DefaultLayer { get; private set; }

        internal PdfDocument Document
        {
            get { return _document; }
        }

        internal RectangleF ClientBounds
        {
            get
            {
                float top = _document.Template.Top != null ? _document.Template.Top.Height : 0f;
                float bottom = _document.Template.Bottom != null ? _document.Template.Bottom.Height : 0f;
                return new RectangleF(Margin, Margin + top, Size.Width - 2 * Margin, Size.Height - 2 * Margin - top - bottom);
            }
        }

        public SizeF GetClientSize()
        {
            return ClientBounds.Size;
        }
    }

    public class PdfPageLayer
    {
        internal PdfPageLayer(PdfGraphics graphics)
        {
            Graphics = graphics;
        }

        public PdfGraphics Graphics { get; private set; }
    }

    public class PdfPageTemplateElement
    {
        public PdfPageTemplateElement(RectangleF bounds)
        {
            Bounds = bounds;
            Graphics = new PdfGraphics();
        }

        public RectangleF Bounds { get; private set; }

        public float Height
        {
            get { return Bounds.Height; }
        }

        public PdfGraphics Graphics { get; private set; }
    }
}
