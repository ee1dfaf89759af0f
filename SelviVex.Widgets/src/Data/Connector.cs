/*
 * Draws either one line or three parallel phase lines across a transparent control. Each line is a
 * two-segment path that runs from a start point through a middle point to an end point.
 * updatePoints works out all nine points from the control's size, the orientation and the three
 * switch flags. It runs on every resize and whenever one of those settings or the connector type
 * changes, and OnPaint only reads the stored points. Colour, width and caps are read at paint
 * time, so their setters only invalidate; until updatePoints first runs, every point stays at
 * (0,0).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace SelviVex.Widgets.Data
{    
    public class Connector:Control
    {
        private ConnectorEndType _connectorEnd=ConnectorEndType.ArrowEnd;
        private Color _color=Color.Black;
        private LineCap _endCap=LineCap.ArrowAnchor;
        private LineCap _startCap=LineCap.Flat;
        /// <summary>
        /// Pen width used for every drawn path.
        /// </summary>
        private float _with;
        private OrientationEnum _orietation;
        /// <summary>
        /// Per-path flags that, in the vertical layout only, make a path enter from the left edge
        /// instead of from the top.
        /// </summary>
        private bool _switchedA;
        private bool _switchedB;
        private bool _switchedC;
        private ConnectorType _type;
        /// <summary>
        /// Start, middle and end points of paths A, B and C in client coordinates; this class
        /// writes them only in updatePoints and reads them in OnPaint.
        /// </summary>
        protected Point _startPointA;
        protected Point _endPointA;
        protected Point _midPointA;
        protected Point _startPointB;
        protected Point _endPointB;
        protected Point _midPointB;
        protected Point _startPointC;
        protected Point _endPointC;
        protected Point _midPointC;
        [DefaultValue(ConnectorEndType.ArrowEnd)]
        public ConnectorEndType ConnectorEnd
        {
            get
            {
                return _connectorEnd;
            }
            set
            {
                _connectorEnd = value;
                Invalidate();
            }
        }
        [DefaultValue(typeof(Color), "Black")]
        public Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
                Invalidate();
            }
        }
        [DefaultValue(typeof(LineCap), "Flat")]
        public LineCap StartCap
        {
            get
            {
                return _startCap;
            }
            set
            {
                _startCap = value;
                Invalidate();
            
            }
        }
        [DefaultValue(typeof(LineCap), "ArrowAnchor")]
        public LineCap EndCap
        {
            get
            {
                return _endCap;
            }
            set
            {
                _endCap=value;
                Invalidate();
            
            }
        }
        [DefaultValue(1d)]
        public float ConnectorSize
        {
            get
            {
                return _with;
            }
            set
            {
                _with = value;
                Invalidate();
            }
        }
        [DefaultValue(typeof(OrientationEnum),"Horizontal")]
        public OrientationEnum Orientation
        {
            get
            {
                return _orietation;
            }
            set
            {
                _orietation = value;
                // Orientation changes the geometry, so the points are rebuilt before the repaint
                // is requested.
                updatePoints();
                Invalidate();
            }
        }
        [DefaultValue(false)]
        public bool SwitchA
        {
            get
            {
                return _switchedA;
            }
            set
            {
                _switchedA = value;
                // The switches take effect only in the vertical layout; the horizontal branch of
                // updatePoints never reads them.
                updatePoints();
                Invalidate();
            }
        }
        [DefaultValue(false)]
        public bool SwitchB
        {
            get
            {
                return _switchedB;
            }
            set
            {
                _switchedB = value;
                updatePoints();
                Invalidate();
            }
        }
        [DefaultValue(false)]
        public bool SwitchC
        {
            get
            {
                return _switchedC;
            }
            set
            {
                _switchedC = value;
                updatePoints();
                Invalidate();
            }
        }
        [DefaultValue(typeof(ConnectorType),"Single")]
        public ConnectorType ConnectorType
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                updatePoints();
                Invalidate();
            }
        }
        private System.ComponentModel.IContainer components;
        public Connector()
            : base()
        {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer lets OnPaint draw the whole
            // control without flicker. SupportsTransparentBackColor has to be set before the
            // constructor assigns a Transparent BackColor, or that assignment is rejected.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint| ControlStyles.DoubleBuffer, true);
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Each path's two segments join at the middle point into one figure, so the pen's
            // start and end caps appear only at the path's outer ends.
            GraphicsPath gp1 = new GraphicsPath();
            GraphicsPath gp2 = new GraphicsPath();
            GraphicsPath gp3 = new GraphicsPath();
            gp1.AddLine(_startPointA, _midPointA);
            gp1.AddLine(_midPointA, _endPointA);
            gp2.AddLine(_startPointB, _midPointB);
            gp2.AddLine(_midPointB, _endPointB);
            gp3.AddLine(_startPointC, _midPointC);
            gp3.AddLine(_midPointC, _endPointC);
            using (Pen p = new Pen(_color))
            {
                // The same width and caps apply to every path drawn below, so in Tri_Phase each
                // line gets the start cap at its start point and the end cap at its end point; a
                // type matching neither case leaves the control blank.
                p.Width = _with;
                p.EndCap = _endCap;
                p.StartCap = _startCap;
                // Single draws only path B, the centre line, in the Color property. Tri_Phase draws
                // A, B and C in fixed phase colours, reusing one pen whose width and caps are
                // already set.
                switch (_type)
                {
                    case ConnectorType.Single:
                        g.DrawPath(p, gp2);
                        break;
                    case ConnectorType.Tri_Phase:
                        p.Color = Color.MediumBlue;
                        g.DrawPath(p, gp1);
                        p.Color = Color.Firebrick;
                        g.DrawPath(p, gp2);
                        p.Color = Color.Green;
                        g.DrawPath(p, gp3);
                        break;
                }
            }
        }

        /// <summary>
        /// Hooked to Resize in InitializeComponent; every coordinate depends on Width and Height,
        /// so they are recomputed before repainting.
        /// </summary>
        private void Connector_Resize(object sender, EventArgs e)
        {
            updatePoints();
            Invalidate();
        }
        /// <summary>
        /// Horizontal: all three paths run from X 0 to Width at one fixed Y each, with B on Height
        /// / 2, A 10 px below and C 10 px above. Because every point of a path shares its Y, the
        /// middle points at X 10, 20 and 30 lie on a straight line.
        /// </summary>
        private void updatePoints()
        {
            if (_orietation == OrientationEnum.Horizontal)
            {
                _endPointB.X = _endPointA.X = _endPointC.X = Width;
                _endPointB.Y = _midPointB.Y = _startPointB.Y = Height / 2;
                _endPointA.Y = _midPointA.Y = _startPointA.Y = _endPointB.Y + 10;
                _endPointC.Y = _midPointC.Y = _startPointC.Y = _endPointB.Y - 10;
                _startPointB.X = _startPointA.X = _startPointC.X = 0;
                _midPointA.X = 10;
                _midPointB.X = 20;
                _midPointC.X = 30;
            }
            else
            {
                // Vertical: B runs down the centre, A 10 px to the left and C 10 px to the right,
                // all ending at the bottom edge. With Width 40 and Height 100, B is
                // (20,0)-(20,20)-(20,100), A is (10,0)-(10,30)-(10,100) and C is
                // (30,0)-(30,10)-(30,100).
                _endPointB.X = _midPointB.X = Width / 2;
                _endPointA.X = _midPointA.X = _midPointB.X - 10;
                _endPointC.X = _midPointC.X = _midPointB.X + 10;
                _endPointB.Y = _endPointA.Y = _endPointC.Y = Height;
                _midPointA.Y = 30;
                _midPointB.Y = 20;
                _midPointC.Y = 10;
                // A switched path starts at the left edge at its middle point's height, so it
                // comes in horizontally and turns down at the middle point; switched A with Width
                // 40 is (0,30)-(10,30)-(10,100). With all three switched, the middle heights 30,
                // 20 and 10 nest the legs so none crosses another.
                if (_switchedA)
                {
                    _startPointA.X = 0;
                    _startPointA.Y = _midPointA.Y;
                }
                else
                {
                    _startPointA.X = _midPointA.X;
                    _startPointA.Y = 0;
                }
                if (_switchedB)
                {
                    _startPointB.X = 0;
                    _startPointB.Y = _midPointB.Y;
                }
                else
                {
                    _startPointB.X = _midPointB.X;
                    _startPointB.Y = 0;
                }
                if (_switchedC)
                {
                    _startPointC.X = 0;
                    _startPointC.Y = _midPointC.Y;
                }
                else
                {
                    _startPointC.X = _midPointC.X;
                    _startPointC.Y = 0;
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Subscribes the resize handler that keeps the points in step with the control's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Resize += new System.EventHandler(this.Connector_Resize);
            this.ResumeLayout(false);
        }
    }
}
