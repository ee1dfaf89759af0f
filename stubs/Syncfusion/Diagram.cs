// Stand-in for Syncfusion.Windows.Forms.Diagram (not served here): a plain control that keeps the diagram
// settings and the loaded diagram file, and draws only the file's name; the diagram itself is not rendered.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Diagram
{
    public enum PathGradientBrushStyle { Rectangle, Ellipse }

    public class Controller
    {
        public SizeF PasteOffset { get; set; }
    }

    public class DiagramGrid
    {
        public float MinPixelSpacing { get; set; }
        public bool Visible { get; set; }
    }

    public class SelectionList : System.Collections.ArrayList
    {
    }

    public class View
    {
        public View()
        {
            Grid = new DiagramGrid();
            SelectionList = new SelectionList();
        }

        public Rectangle ClientRectangle { get; set; }
        public Controller Controller { get; set; }
        public DiagramGrid Grid { get; private set; }
        public RectangleF ScrollVirtualBounds { get; set; }
        public SelectionList SelectionList { get; private set; }
    }

    public class BackgroundStyle
    {
        public PathGradientBrushStyle PathBrushStyle { get; set; }
    }

    public class DocumentScale
    {
        public string DisplayName { get; set; }
        public float Height { get; set; }
        public float Width { get; set; }
    }

    public class DocumentSize
    {
        public float Height { get; set; }
        public float Width { get; set; }
    }

    public class LineStyle
    {
        public float[] DashPattern { get; set; }
        public Color LineColor { get; set; }
    }

    public class RenderingStyle
    {
        public SmoothingMode SmoothingMode { get; set; }
    }

    public class ShadowStyle
    {
        public Color Color { get; set; }
        public Color ForeColor { get; set; }
    }

    public class Model : Component, ISupportInitialize
    {
        public Model()
        {
            BackgroundStyle = new BackgroundStyle();
            DocumentScale = new DocumentScale();
            DocumentSize = new DocumentSize();
            LineStyle = new LineStyle();
            RenderingStyle = new RenderingStyle();
            ShadowStyle = new ShadowStyle();
        }

        public Model(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public BackgroundStyle BackgroundStyle { get; private set; }
        public DocumentScale DocumentScale { get; private set; }
        public DocumentSize DocumentSize { get; private set; }
        public LineStyle LineStyle { get; private set; }
        public SizeF LogicalSize { get; set; }
        public RenderingStyle RenderingStyle { get; private set; }
        public ShadowStyle ShadowStyle { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Syncfusion.Windows.Forms.Diagram.Controls
{
    public class Diagram : Control, ISupportInitialize
    {
        private string _loadedFile;
        private int _updateLevel;

        public Diagram()
        {
            Controller = new Controller();
            View = new View();
        }

        public Diagram(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public bool AllowRaiseMouseMoveInOnDragOver { get; set; }
        public Controller Controller { get; private set; }
        public object LayoutManager { get; set; }
        public Model Model { get; set; }
        public RectangleF ScrollVirtualBounds { get; set; }
        public bool SmartSizeBox { get; set; }
        public View View { get; private set; }

        public void BeginUpdate()
        {
            _updateLevel++;
        }

        public void EndUpdate()
        {
            if (_updateLevel > 0 && --_updateLevel == 0)
                Invalidate();
        }

        /// <summary>Reads a saved diagram file; a missing or unreadable file throws, as the real control does.</summary>
        public void LoadBinary(string fileName)
        {
            File.ReadAllBytes(fileName);
            _loadedFile = fileName;
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_loadedFile != null)
                TextRenderer.DrawText(e.Graphics, Path.GetFileName(_loadedFile), Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
