/*
 * Draws a triangular arrow button with a two-colour gradient. The arrow points in one of six
 * directions, and the two rewind directions add a narrow bar. The mouse handlers move a private
 * three-value state and call Invalidate. OnPaint reads that state to pick the gradient order and
 * outline colour, and to add a focus rectangle when focused. The Click event is passed on only
 * while that state is Clicked, and only OnMouseDown sets that state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
	[ToolboxBitmap(typeof(Button))]
		public class ArrowButton : Control
	{
		/// <summary>
		/// Paint states; because Normal is the first member, a new button starts in Normal.
		/// </summary>
		private enum States
		{
			Normal,
			MouseOver,
			Clicked,

		}
		/// <summary>
		/// These starting values match the DefaultValue attributes below, so the designer does not
		/// serialize them unless they are changed.
		/// </summary>
		ArrowButtonDirection _direction = ArrowButtonDirection.Right;
		Color _backColor1= Color.CornflowerBlue;
		Color _backColor2 = Color.LightBlue;
		private States _state;
		private System.ComponentModel.IContainer components;

		[DefaultValue(typeof(Color),"CornflowerBlue")]
		public Color BackColor1
		{
			get{return _backColor1;}
			set
			{
				_backColor1 = value;
				Invalidate();
			}
		}
		[DefaultValue(typeof(Color),"LightBlue")]
		public Color BackColor2
		{
			get{return _backColor2;}
			set
			{
				_backColor2 = value;
				Invalidate();
			}
		}
		[DefaultValue(typeof(ArrowButtonDirection),"Right")]
		public ArrowButtonDirection Direction
		{
			get{return _direction;}
			set
			{
				_direction = value;
				Invalidate();
			}
		}
		/// <summary>
		/// Hidden, and the setter discards the value, so the base BackColor stays Transparent as
		/// set in the constructor; the gradient colours come from BackColor1 and BackColor2
		/// instead.
		/// </summary>
		[Browsable(false),DefaultValue(typeof(Color),"Transparent"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public new Color BackColor
		{
			get{return base.BackColor;}
			set{}
		}

		[Browsable(false),DefaultValue(typeof(Cursors),"Hand"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public new System.Windows.Forms.Cursor Cursor
		{get{return base.Cursor;}set{base.Cursor = value;}}

		public ArrowButton()
		{
			// With StandardDoubleClick off, a quick second press does not raise DoubleClick.
			SetStyle(ControlStyles.StandardDoubleClick,false);
			SetStyle(ControlStyles.UserPaint | ControlStyles.UserMouse |ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			InitializeComponent();

			// Default footprint 25 by 40, a tall shape that suits the default Right arrow.
			this.Size = new System.Drawing.Size(25,40);
			base.BackColor = Color.Transparent;
			this.Cursor = Cursors.Hand;
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus (e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			Rectangle rect = ClientRectangle;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			// points[1] is always the tip. For Right in a 25x40 client the triangle is (0,0),
			// (25,20), (0,40).
			Point[] points = new Point[3];
			int[] rectDimensions = new int[4];
			Color color1 = _backColor1;
			Color color2 = _backColor2;
			// Each listed direction sets Vertical and swaps the colours, so in Normal state the
			// gradient runs from BackColor2 to BackColor1.
			System.Drawing.Drawing2D.LinearGradientMode mode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			switch(_direction)
			{
				case ArrowButtonDirection.Up:
					points[0]= new Point(0, rect.Height);
					points[1]= new Point(rect.Width/2,0);
					points[2]= new Point(rect.Width, rect.Height);
					mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
					color1 = _backColor2;
					color2 = _backColor1;
					break;
				case ArrowButtonDirection.Down:
					points[0]= new Point(0, 0);
					points[1]= new Point(rect.Width/2, rect.Height);
					points[2]= new Point(rect.Width, 0);
					mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
					color1 = _backColor2;
					color2 = _backColor1;
					break;
				case ArrowButtonDirection.Left:
					points[0]= new Point(rect.Width, 0);
					points[1]= new Point(0, rect.Height/2);
					points[2]= new Point(rect.Width,  rect.Bottom);
					mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
					color1 = _backColor2;
					color2 = _backColor1;
					break;
				case ArrowButtonDirection.Right:
					points[0]= new Point(0, 0);
					points[1]= new Point(rect.Width, rect.Height/2);
					points[2]= new Point(0, rect.Height);
					mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
					color1 = _backColor2;
					color2 = _backColor1;
					break;
				// The tip stops at x=7 so that a 5-pixel bar fits at x=1 on the left. The bar's
				// rectangle is stored in rectDimensions and used only for the two rewind cases.
				case ArrowButtonDirection.RewindToStart:
					points[0]= new Point(rect.Width, 0);
					points[1]= new Point(7, rect.Height/2);
					points[2]= new Point(rect.Width,  rect.Bottom);
					mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
					rectDimensions[0] = 1;rectDimensions[1]=0;
					rectDimensions[2] = 5;rectDimensions[3]=rect.Height;
					color1 = _backColor2;
					color2 = _backColor1;
					break;
				case ArrowButtonDirection.RewindToEnd:
					points[0]= new Point(0,0);
					// Mirror of RewindToStart: with width 25 the tip sits at x=18, and the bar
					// starts there and is 5 pixels wide.
					points[1]= new Point(rect.Width-7, rect.Height/2);
					points[2]= new Point(0, rect.Height);
					rectDimensions[0] = rect.Width-7;rectDimensions[1]=0;
					rectDimensions[2] = 5;rectDimensions[3]=rect.Height;
					mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
					color1 = _backColor2;
					color2 = _backColor1;
					break;
			}
			Brush brush = null;
			Pen pen = null;
			// Normal keeps the gradient order and uses a BackColor1 outline. MouseOver reverses
			// the gradient and uses a BackColor2 outline. Clicked is solid BackColor1. The brush
			// spans the whole client rectangle, so the triangle shows only part of the gradient.
			switch(_state)
			{
				case States.Normal:
					brush =  new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, mode );
					pen = new Pen(_backColor1, 2);
					break;
				case States.MouseOver:
					brush =  new System.Drawing.Drawing2D.LinearGradientBrush(rect, color2, color1, mode );
					pen = new Pen(_backColor2, 2);
					break;
				case States.Clicked:
					brush =  new System.Drawing.Drawing2D.LinearGradientBrush(rect, _backColor1, _backColor1, mode );
					pen = new Pen(_backColor1, 2);
					break;
			}
			if(_direction == ArrowButtonDirection.RewindToEnd || _direction == ArrowButtonDirection.RewindToStart)
			{
				// The rewind bar is filled with the same brush as the triangle, so both change
				// together with the state.
				Rectangle newRect = new Rectangle(rectDimensions[0],rectDimensions[1], rectDimensions[2], rectDimensions[3]);
				e.Graphics.FillRectangle(brush, newRect);
			}
			e.Graphics.FillPolygon(brush, points);
			// Only the edge from the tip to the third vertex gets an outline, for example (25,20)
			// to (0,40) for Right.
			e.Graphics.DrawLine(pen, points[1], points[2]);
			// OnGotFocus and OnLostFocus invalidate so this focus rectangle appears and
			// disappears.
			if(this.Focused)
				ControlPaint.DrawFocusRectangle(e.Graphics, rect, Color.WhiteSmoke, Color.Transparent);
			// The brush and pen are created on every paint, so they are disposed here.
			brush.Dispose();
			pen.Dispose();
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			_state = States.Normal;
			Invalidate();
			base.OnMouseLeave (e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			_state = States.MouseOver;
			Invalidate();
			base.OnMouseEnter (e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Releasing the button returns to the hover look, not to Normal; only OnMouseLeave
			// restores Normal.
			_state = States.MouseOver;
			Invalidate();
			base.OnMouseUp (e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			_state = States.Clicked;
			Invalidate();
			base.OnMouseDown (e);
		}

		protected override void OnClick(EventArgs e)
		{
			// Passes Click on only while the state is Clicked.
			if(_state==States.Clicked)
				base.OnClick (e);
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ArrowButton
			// 
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
