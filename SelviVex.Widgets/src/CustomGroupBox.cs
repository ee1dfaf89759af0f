/*
 * A Panel that paints itself as a group box: a gradient body from BackColor to BackColor2, a title
 * band filled with a multi-stop gradient, a shadowed caption, and an optional one-pixel border.
 * UseVisualStyle chooses whether title colours come from a static style shared by every instance
 * or from this instance's own colour properties. The static VisualStyle setter recomputes the
 * shared colours and blend, and the constructor builds the blend on first use. ScaleControl keeps
 * a running scale factor, which OnPaint and the expandable subclass use to turn design-time sizes
 * into screen sizes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Text;

namespace SelviVex.Widgets
{
    [ToolboxBitmap(typeof(GroupBox))]
    public class CustomGroupBox : Panel
    {
        /// <summary>Help topic of the control (the screens' help reads it).</summary>
        [DefaultValue(null)]
        public string HelpContextId { get; set; }

        /// <summary>
        /// Shared by all instances, together with the three static title colours and the blend
        /// below. Changing the style affects every box the next time it paints.
        /// </summary>
        private static WidgetStyle _style = WidgetStyle.Half;
        private string _title = string.Empty;
        /// <summary>
        /// In unscaled units; OnPaint multiplies it by the accumulated vertical scale.
        /// </summary>
        private int _titleHeight = 28;
      
        /// <summary>
        /// Product of every scale factor applied through ScaleControl, starting at 1. It is
        /// protected so a subclass can scale its stored bounds the same way.
        /// </summary>
        protected SizeF _scaleFactor = new SizeF(1.0f, 1.0f);
        private Color _titleBackColor1 = Color.Silver;
        private Color _titleBackColor2 = Color.Gray;
        private Color _backColor2 = Color.WhiteSmoke;
        private Color _borderColor = Color.Silver;
        private LinearGradientMode _gradientMode = LinearGradientMode.Vertical;
        private ContentAlignment _titleTextAlign = ContentAlignment.MiddleCenter;
        private BorderStyle _borderStyle = BorderStyle.FixedSingle;
        private bool _useVisualStyle = true;
        private bool _textShadow = true;

        private static Color _sTitleForeColor = Color.White;
        private static Color _sTitleFadeColor = Color.Silver;
        private static Color _sTitleBackColor = Color.Gray;
        private static ColorBlend _colorBlend;

        #region Constructor

        public CustomGroupBox() : base()
        {
            // User painting with double buffering, and background and foreground both painted
            // during WM_PAINT, so the two gradients are drawn together into one buffer.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            InitializeComponent();
            Font = new Font("Tahoma", 12, FontStyle.Bold, GraphicsUnit.Point, 0);
            ForeColor = System.Drawing.Color.White;
            BackColor = System.Drawing.Color.White;

            if (_colorBlend == null)
            {
                // Assigning the style to itself runs the static setter, which builds the shared
                // blend the first time any box is created.
                VisualStyle = VisualStyle;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Static property: the title colours and blend it sets are shared by every box, not held
        /// per control.
        /// </summary>
        [DefaultValue(typeof(WidgetStyle), "Half")]
        public static WidgetStyle VisualStyle
        {
            get { return _style; }
            set
            {
                _style = value;
                // An unlisted style leaves the previous colours in place but still rebuilds the
                // blend.
                switch (_style)
                {
                    case WidgetStyle.Dark:
                        _sTitleForeColor = Color.White;
                        _sTitleFadeColor = Color.Gray;
                        _sTitleBackColor = Color.Black;
						
                        break;
                    case WidgetStyle.Half:
                        _sTitleForeColor = Color.White;
                        _sTitleFadeColor = Color.Silver;
                        _sTitleBackColor = Color.Gray;
                        break;
                    case WidgetStyle.Light:
                        _sTitleForeColor = Color.White;
                        _sTitleFadeColor = Color.CornflowerBlue;
                        _sTitleBackColor = Color.FromArgb(5, 87, 163);
                        break;
                }
                _colorBlend = CalculateColorBlend(_sTitleBackColor, _sTitleFadeColor);
            }
        }

        /// <summary>
        /// When true, title colours and blend come from the static style. When false,
        /// TitleFadeColor, TitleBackColor and this control's ForeColor are used.
        /// </summary>
        [DefaultValue(true)]
        public bool UseVisualStyle
        {
            get { return _useVisualStyle; }
            set
            {
                _useVisualStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The appearance setters store the value and call Invalidate, so a change shows at once.
        /// </summary>
        [Category("Appearance")]
        [Localizable(true)]
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                Invalidate();
            }
        }

        /// <summary>
        /// TitleFadeColor and TitleBackColor are only used when UseVisualStyle is false; otherwise
        /// the static style colours are used.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "Silver")]
        public Color TitleFadeColor
        {
            get
            {
                return _titleBackColor1;
            }
            set
            {
                _titleBackColor1 = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "Gray")]
        public Color TitleBackColor
        {
            get
            {
                return _titleBackColor2;
            }
            set
            {
                _titleBackColor2 = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(28)]
        public int TitleHeight
        {
            get { return _titleHeight; }
            set
            {
                _titleHeight = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
        public ContentAlignment TitleTextAlign
        {
            get { return _titleTextAlign; }
            set
            {
                _titleTextAlign = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "Silver")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Redeclared to give the designer a White default; the value itself lives in the base
        /// control.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "White")]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "White")]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// End colour of the body gradient drawn in OnPaintBackground, which starts at BackColor
        /// and runs in GradientMode's direction.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "WhiteSmoke")]
        public Color BackColor2
        {
            get
            {
                return _backColor2;
            }
            set
            {
                _backColor2 = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(LinearGradientMode), "Vertical"), Description("The gradient direction used to paint the control.")]
        public LinearGradientMode GradientMode
        {
            get
            {
                return _gradientMode;
            }
            set
            {
                _gradientMode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Only FixedSingle makes OnPaint draw the border. This setter does not repaint, so a
        /// change shows at the next paint.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(BorderStyle), "FixedSingle")]
        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; }
        }

        [DefaultValue(true)]
        public bool TextShadow
        {
            get { return _textShadow; }
            set
            {
                _textShadow = value;
                Invalidate();
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Multiplies the stored factor by the new one, since dividing by 1/old is the same as
        /// multiplying by old. Scaling by 1.25 and then by 1.2 leaves 1.5.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            _scaleFactor.Width = factor.Width / (1.0f / _scaleFactor.Width);
            _scaleFactor.Height = factor.Height / (1.0f / _scaleFactor.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A zero or negative TitleHeight skips the title and the border entirely; the base
            // paint and the background still run.
            if (_titleHeight <= 0)
                return;

            // Calculate the title alignment
            StringFormat titleAlign = new StringFormat();
            // The horizontal part of the content alignment maps to Alignment and the vertical part
            // to LineAlignment: Near for left or top, Far for right or bottom.
            switch (_titleTextAlign)
            {
                case ContentAlignment.TopLeft:
                    titleAlign.Alignment = StringAlignment.Near;
                    titleAlign.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopCenter:
                    titleAlign.Alignment = StringAlignment.Center;
                    titleAlign.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                    titleAlign.Alignment = StringAlignment.Far;
                    titleAlign.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.MiddleLeft:
                    titleAlign.Alignment = StringAlignment.Near;
                    titleAlign.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleCenter:
                    titleAlign.Alignment = StringAlignment.Center;
                    titleAlign.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleRight:
                    titleAlign.Alignment = StringAlignment.Far;
                    titleAlign.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.BottomLeft:
                    titleAlign.Alignment = StringAlignment.Near;
                    titleAlign.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomCenter:
                    titleAlign.Alignment = StringAlignment.Center;
                    titleAlign.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomRight:
                    titleAlign.Alignment = StringAlignment.Far;
                    titleAlign.LineAlignment = StringAlignment.Far;
                    break;
            }

            // Create the backcolor rectangle
            Rectangle rectangle = this.ClientRectangle;
            // The title band is the top of the client area at the scaled height. A height of 28 at
            // a factor of 1.25 gives 35 pixels, rounded by Convert.ToInt32.
            rectangle.Height = System.Convert.ToInt32(_titleHeight * _scaleFactor.Height);

            // Create a linear gradient brush
            Color fadeColor = _useVisualStyle ? _sTitleFadeColor : _titleBackColor1;
            Color backColor = _useVisualStyle ? _sTitleBackColor : _titleBackColor2;

            using (LinearGradientBrush brush = new LinearGradientBrush(rectangle, fadeColor, backColor, LinearGradientMode.Vertical))
            {
                // InterpolationColors replaces the brush's two end colours with the seven-stop
                // blend. Under the visual style the shared blend is reused; otherwise a blend is
                // built from the instance colours on every paint.
                brush.InterpolationColors = _useVisualStyle ? _colorBlend : CalculateColorBlend(backColor, fadeColor);
                e.Graphics.FillRectangle(brush, rectangle);
            }

            // Draw the title shadow and forecolor texts
            if (this.Enabled)
            {
                if (_textShadow)
                {
                    // Five translucent copies are drawn around the band before the caption.
                    // Tracing the offsets gives (0,1) and (1,0) at alpha 50, then (1,1), (0,2) and
                    // (2,0) at alpha 20.
                    Rectangle shadowLocation = rectangle;
                    using (SolidBrush shadowBrush1 = new SolidBrush(Color.FromArgb(50, Color.Black)))
                    using (SolidBrush shadowBrush2 = new SolidBrush(Color.FromArgb(20, Color.Black)))
                    {
                        shadowLocation.Offset(0, 1);
                        e.Graphics.DrawString(_title, this.Font, shadowBrush1, shadowLocation, titleAlign);

                        shadowLocation.Offset(1, -1);
                        e.Graphics.DrawString(_title, this.Font, shadowBrush1, shadowLocation, titleAlign);

                        shadowLocation.Offset(0, 1);
                        e.Graphics.DrawString(_title, this.Font, shadowBrush2, shadowLocation, titleAlign);

                        shadowLocation.Offset(-1, 1);
                        e.Graphics.DrawString(_title, this.Font, shadowBrush2, shadowLocation, titleAlign);

                        shadowLocation.Offset(2, -2);
                        e.Graphics.DrawString(_title, this.Font, shadowBrush2, shadowLocation, titleAlign);
                    }
                }

                // The caption colour is the style's fore colour or this control's ForeColor,
                // following UseVisualStyle.
                using (SolidBrush forecolorBrush = new SolidBrush(_useVisualStyle ? _sTitleForeColor : this.ForeColor))
                {
                    e.Graphics.DrawString(_title, this.Font, forecolorBrush, rectangle, titleAlign);
                }
            }
            else
            {
                // A disabled box draws its caption greyed in the style fade colour, even when
                // UseVisualStyle is false, and without a shadow.
                ControlPaint.DrawStringDisabled(e.Graphics, _title, this.Font, _sTitleFadeColor, rectangle, titleAlign);
            }
            titleAlign.Dispose();

            // Draw a border if the border style is flat
            if (_borderStyle == BorderStyle.FixedSingle)
            {
                using (Pen line = new Pen(_borderColor))
                {
                    // Draws a line along the bottom of the title band, then the outline of the
                    // whole client area. Width and Height are cut by one because DrawRectangle
                    // covers one pixel more than its size.
                    e.Graphics.DrawLine(line, rectangle.X, rectangle.Height, rectangle.Width, rectangle.Height);
                    rectangle = this.ClientRectangle;
                    rectangle.Height -= 1;
                    rectangle.Width -= 1;
                    e.Graphics.DrawRectangle(line, rectangle);
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle rectangle = this.ClientRectangle;
            // A zero-sized client area is skipped because LinearGradientBrush rejects an empty
            // rectangle. The base is not called, so the gradient is the whole background.
            if (rectangle.Height > 0 && rectangle.Width > 0)
            {
                // Create a linear gradient brush
                LinearGradientBrush backBrush = new LinearGradientBrush(rectangle, BackColor, _backColor2, _gradientMode);

                // Draw the background
                e.Graphics.FillRectangle(backBrush, rectangle);

                // Clean Up
                backBrush.Dispose();
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Seven stops run from the top of the band (0) to the bottom (1). Each colour is the given
        /// percent of the way from backColor to fadeColor: the band starts halfway, reaches the
        /// fade colour at 15%, falls to the back colour at 90%, and lightens slightly near the
        /// bottom. For the Half style, Gray (128) to Silver (192), the top stop is 160 in each
        /// channel.
        /// </summary>
        private static ColorBlend CalculateColorBlend(Color backColor, Color fadeColor)
        {
            return new ColorBlend()
            {
                Positions = new[] {    0, 
                                       0.15f, 
                                       0.4f, 
                                       0.65f, 
                                       0.9f, 
                                       0.95f, 
                                       1 },
                Colors = new[] {   Blend(backColor, fadeColor, 50), 
                                    Blend(backColor, fadeColor, 100), 
                                    Blend(backColor, fadeColor, 40), 
                                    Blend(backColor, fadeColor, 10), 
                                    Blend(backColor, fadeColor, 0),
                                    Blend(backColor, fadeColor, 20), 
                                    Blend(backColor, fadeColor, 10) }
            };
        }

        /// <summary>
        /// Linear interpolation per channel, with integer division truncating toward zero: 128 to
        /// 192 at 50 gives 128 + 64 * 50 / 100 = 160. For percentages from 0 to 100 each channel
        /// stays within 0..255. Alpha is not carried, so the result is opaque.
        /// </summary>
        private static Color Blend(Color src, Color target, int percentage)
        {
            int r = src.R + (target.R - src.R) * percentage / 100;
            int g = src.G + (target.G - src.G) * percentage / 100;
            int b = src.B + (target.B - src.B) * percentage / 100;
            return Color.FromArgb(r, g, b);
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CustomGroupBox
            // 
            this.ResumeLayout(false);
        }
        #endregion
    }
}
