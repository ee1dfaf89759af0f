// Stand-in for the SynapticEffect TreeListView (not served here): a tree over a WinForms TreeView whose
// nodes also show their sub-items in further columns, under a header row of ToggleColumnHeaders.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SynapticEffect.Forms
{
    public enum ColumnScaleStyle { Slide, Spring }

    public class ToggleColumnHeader
    {
        public ToggleColumnHeader()
        {
            Width = 90;
            Visible = true;
        }

        public bool Hovered { get; set; }
        public Image Image { get; set; }
        public int Index { get; set; }
        public bool Pressed { get; set; }
        public ColumnScaleStyle ScaleStyle { get; set; }
        public bool Selected { get; set; }
        public string Text { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
    }

    public class ToggleColumnHeaderCollection : Collection<ToggleColumnHeader>
    {
        public void AddRange(ToggleColumnHeader[] columns)
        {
            foreach (ToggleColumnHeader column in columns)
                Add(column);
        }
    }

    /// <summary>Texts shown in the columns after the first.</summary>
    public class TreeListSubItemCollection : Collection<string>
    {
    }

    public class TreeListNode : TreeNode
    {
        public TreeListNode()
        {
            SubItems = new TreeListSubItemCollection();
        }

        public TreeListSubItemCollection SubItems { get; private set; }

        public Font Font
        {
            get { return NodeFont ?? (TreeView != null ? TreeView.Font : Control.DefaultFont); }
            set { NodeFont = value; }
        }
    }

    public class TreeListView : UserControl
    {
        private readonly TreeView _tree;
        private readonly Panel _header;

        public TreeListView()
        {
            Columns = new ToggleColumnHeaderCollection();
            _tree = new TreeView
            {
                Dock = DockStyle.Fill,
                DrawMode = TreeViewDrawMode.OwnerDrawText,
                FullRowSelect = true,
                HideSelection = false,
                BorderStyle = BorderStyle.None,
            };
            _tree.DrawNode += Tree_DrawNode;
            _header = new Panel { Dock = DockStyle.Top, Height = 20 };
            _header.Paint += Header_Paint;
            Controls.Add(_tree);
            Controls.Add(_header);
        }

        public ToggleColumnHeaderCollection Columns { get; private set; }

        public TreeNodeCollection Nodes
        {
            get { return _tree.Nodes; }
        }

        public Color ColumnSortColor { get; set; }
        public Color ColumnTrackColor { get; set; }
        public Color GridLineColor { get; set; }
        public bool GridLines { get; set; }
        public ContextMenu HeaderMenu { get; set; }
        public ContextMenu ItemMenu { get; set; }
        public Color RowSelectColor { get; set; }
        public Color RowTrackColor { get; set; }
        public ImageList SmallImageList { get; set; }
        public ImageList StateImageList { get; set; }

        public int Indent
        {
            get { return _tree.Indent; }
            set { _tree.Indent = value; }
        }

        public int ItemHeight
        {
            get { return _tree.ItemHeight; }
            set { _tree.ItemHeight = value; _header.Height = value; }
        }

        public bool LabelEdit
        {
            get { return _tree.LabelEdit; }
            set { _tree.LabelEdit = value; }
        }

        public bool ShowLines
        {
            get { return _tree.ShowLines; }
            set { _tree.ShowLines = value; }
        }

        public bool ShowRootLines
        {
            get { return _tree.ShowRootLines; }
            set { _tree.ShowRootLines = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; if (_tree != null) _tree.BackColor = value; }
        }

        public void ExpandAll()
        {
            _tree.ExpandAll();
        }

        public void CollapseAll()
        {
            _tree.CollapseAll();
        }

        /// <summary>Left edge and width of each visible column; the last one reaches the right edge.</summary>
        private Rectangle[] ColumnBounds(int top, int height)
        {
            ToggleColumnHeader[] visible = Columns.Where(c => c.Visible).ToArray();
            Rectangle[] bounds = new Rectangle[visible.Length];
            int x = 0;
            for (int i = 0; i < visible.Length; i++)
            {
                int width = i == visible.Length - 1 ? System.Math.Max(visible[i].Width, ClientSize.Width - x) : visible[i].Width;
                bounds[i] = new Rectangle(x, top, width, height);
                x += width;
            }
            return bounds;
        }

        private void Header_Paint(object sender, PaintEventArgs e)
        {
            ToggleColumnHeader[] visible = Columns.Where(c => c.Visible).ToArray();
            Rectangle[] bounds = ColumnBounds(0, _header.Height);
            e.Graphics.Clear(SystemColors.Control);
            for (int i = 0; i < visible.Length; i++)
            {
                ControlPaint.DrawBorder3D(e.Graphics, bounds[i], Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
                TextRenderer.DrawText(e.Graphics, visible[i].Text ?? string.Empty, Font, bounds[i], ForeColor, Align(visible[i].TextAlign));
            }
        }

        private void Tree_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Bounds.IsEmpty)
                return;
            TreeListNode node = e.Node as TreeListNode;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            Color fore = selected ? SystemColors.HighlightText : _tree.ForeColor;
            Rectangle[] bounds = ColumnBounds(e.Bounds.Top, e.Bounds.Height);
            if (selected)
                using (SolidBrush brush = new SolidBrush(RowSelectColor.IsEmpty ? SystemColors.Highlight : RowSelectColor))
                    e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.Left, e.Bounds.Top, _tree.ClientSize.Width - e.Bounds.Left, e.Bounds.Height));
            Font font = e.Node.NodeFont ?? _tree.Font;
            int firstRight = bounds.Length > 0 ? bounds[0].Right : _tree.ClientSize.Width;
            TextRenderer.DrawText(e.Graphics, e.Node.Text, font,
                new Rectangle(e.Bounds.Left, e.Bounds.Top, System.Math.Max(0, firstRight - e.Bounds.Left), e.Bounds.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            ToggleColumnHeader[] visible = Columns.Where(c => c.Visible).ToArray();
            for (int i = 1; node != null && i < bounds.Length && i - 1 < node.SubItems.Count; i++)
                TextRenderer.DrawText(e.Graphics, node.SubItems[i - 1], font, bounds[i], fore,
                    Align(visible[i].TextAlign) | TextFormatFlags.EndEllipsis);
            if (GridLines)
                using (Pen pen = new Pen(GridLineColor.IsEmpty ? SystemColors.ControlLight : GridLineColor))
                    e.Graphics.DrawLine(pen, 0, e.Bounds.Bottom - 1, _tree.ClientSize.Width, e.Bounds.Bottom - 1);
        }

        private static TextFormatFlags Align(HorizontalAlignment alignment)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter;
            return alignment == HorizontalAlignment.Right ? flags | TextFormatFlags.Right
                : alignment == HorizontalAlignment.Center ? flags | TextFormatFlags.HorizontalCenter : flags;
        }
    }
}
