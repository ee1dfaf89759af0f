/*
 * Draws a clickable button that shows text and also carries an object Value and a HasChange flag.
 * Mouse handlers track a pressed state and a hover flag. OnPaint combines these with Enabled and
 * HasChange to choose a beveled gradient, a sunken fill or no fill, then draws the aligned text.
 * Colors come from static fields set by VisualStyle and shared by all instances. Value raises
 * ValueChanged on the synchronization context captured at construction and skips any assignment
 * equal to the current value. The text and font setters run on the calling thread.
 */
namespace SelviVex.Widgets.Data {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Represents a Windows button control.
    /// </summary>
    [Designer(typeof(DataDisplayDesigner))]
    [DefaultEvent("Click")]
    public class ObjectStringAdapterInput : ButtonBase, IDataDisplay {

        /// <summary>
        /// Shared across all instances of this class; shows DataSourcePath when the pointer enters
        /// with Shift held.
        /// </summary>
        private static ToolTip _toolTip = new ToolTip();

        private static WidgetStyle _style = WidgetStyle.Dark;
        private static Color _foreColor = Color.Yellow;
        private static Color _backColor1 = Color.DimGray;
        private static Color _backColor2 = Color.Black;
        private static LinearGradientMode _gradientMode = LinearGradientMode.Vertical;

        /// <summary>
        /// When true, OnPaint swaps foreground and background colors so the button stands out.
        /// </summary>
        private bool _hasChange;
        /// <summary>
        /// Set to Pushed by OnMouseDown and back to Normal by OnMouseUp; the shown code assigns no
        /// other value.
        /// </summary>
        private ButtonState _state;
        /// <summary>
        /// True while the pointer is over the control; in the Normal state it reverses the gradient
        /// direction.
        /// </summary>
        private bool _hl;
        private SynchronizationContext _uiCtx;

        /// <summary>
        /// Gets the size of the font in points
        /// </summary>
        [DefaultValue(10.0f)]
        public float FontSize {
            get { return this.Font.Size; }
            // Assigns the font directly without marshalling, so it must be called on the UI
            // thread; the family is always Tahoma.
            set { this.Font = new Font("Tahoma", value, this.Font.Style, GraphicsUnit.Point, 0); }
        }

        /// <summary>
        /// Gets style information applied to text rendered in the control
        /// </summary>
        [DefaultValue(typeof(FontStyle), "Regular")]
        public FontStyle FontStyle {
            get { return this.Font.Style; }
            set { this.Font = new Font("Tahoma", this.Font.Size, value, GraphicsUnit.Point, 0); }
        }

        /// <summary>
        /// Whether display have subdevices
        /// </summary>
        public bool HasChildren {
            get { return false; }
        }

        /// <summary>
        /// Gets or sets PX3 widgets style
        /// </summary>
        [DefaultValue(typeof(WidgetStyle), "Dark")]
        public static WidgetStyle VisualStyle {
            get { return _style; } 
            // Affects only later paints of every instance; a value outside the three cases leaves
            // the previous colors.
            set {
                _style = value;
                switch(_style) {
                    case WidgetStyle.Dark:
                        _foreColor = Color.Yellow;
                        _backColor1 = Color.DimGray;
                        _backColor2 = Color.Black;
                        _gradientMode = LinearGradientMode.Vertical;
                        break;
                    case WidgetStyle.Half:
                        _foreColor = Color.White;
                        _backColor1 = Color.Green;
                        _backColor2 = Color.DarkGreen;
                        _gradientMode = LinearGradientMode.Vertical;
                        break;
                    case WidgetStyle.Light:
                        _foreColor = Color.Black;
                        _backColor1 = Color.Gainsboro;
                        _backColor2 = Color.LightGray;
                        _gradientMode = LinearGradientMode.ForwardDiagonal;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether display output has been changed.
        /// </summary>
        [DefaultValue(false)]
        public bool HasChange {
            get { return _hasChange; } 
            set {
                _hasChange = value;
                // Repaints so the inverted colors appear or disappear.
                this.Invalidate();
            }
        }
        
        public ObjectStringAdapterInput() {
            // With StandardDoubleClick off, a quick second click raises Click again instead of
            // DoubleClick.
            this.SetStyle(ControlStyles.StandardDoubleClick, false);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer, true);

            this.Font = new Font("Tahoma", 10.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Size = new Size(80, 30);
            this.Cursor = Cursors.Hand;

            // The control must be constructed on the UI thread for ValueChanged to be delivered
            // there.
            _uiCtx = SynchronizationContext.Current;
        }

        /* Methods */
        
        public void SetStringToDisplay(string value) {
            // Sets Text on the calling thread; OnTextChanged then requests the repaint.
            this.Text = value;
        }

        /// <summary>
        /// Raises the MouseDown event.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent) {
            base.OnMouseDown(mevent);
            // Set after the base call so the repaint shows the sunken look while the button is
            // held.
            _state = ButtonState.Pushed;
            this.Invalidate();
        }

        /// <summary>
        /// Raises the MouseUp event.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent) {
            base.OnMouseUp(mevent); 
            _state = ButtonState.Normal;
            this.Invalidate();
        }
        
        /// <summary>
        /// Raises the TextChanged event.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.PaintEventArgs that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e) {
            Brush brush = null;
            Rectangle rect = this.ClientRectangle;

            // Default colors: a gradient from the first to the second background color, with text
            // in the foreground color.
            Color highlight = _backColor1;
            Color shadow = _backColor2;
            Color foreColor = _foreColor;

            // HasChange inverts the colors: the text takes the first background color and both
            // gradient ends take the foreground color. In Dark style that gives dim gray text on
            // solid yellow.
            if(_hasChange) {
                foreColor = _backColor1;
                highlight = _foreColor;
                shadow = highlight;
            }

            // A disabled button maps to Inactive, which no case handles. No fill is painted here,
            // and only the text is drawn over the existing background.
            switch(this.Enabled ? _state : ButtonState.Inactive) {
                case ButtonState.Normal:
                    // Hovering reverses the gradient ends.
                    if(_hl)
                        brush = new LinearGradientBrush(rect, shadow, highlight, _gradientMode);
                    else
                        brush = new LinearGradientBrush(rect, highlight, shadow, _gradientMode);
                    e.Graphics.FillRectangle(brush, rect);
                    // Draws the bevel: a shadow outline, white inner top and left lines, and
                    // highlight inner bottom and right lines. Black lines at Bottom-1 and Right-1
                    // then form the outer bottom and right edge inside the client area.
                    using(Pen pen = new Pen(shadow, 1.0f)) {
                        e.Graphics.DrawRectangle(pen, rect);
                        pen.Color = Color.White;
                        e.Graphics.DrawLine(pen, rect.X + 1, rect.Y + 1, rect.X + 1, rect.Bottom - 2);
                        e.Graphics.DrawLine(pen, rect.X + 1, rect.Y + 1, rect.Right - 2, rect.Y + 1);
                        pen.Color = highlight;
                        e.Graphics.DrawLine(pen, rect.X + 2, rect.Bottom - 2, rect.Right - 2, rect.Bottom - 2);
                        e.Graphics.DrawLine(pen, rect.Right - 2, rect.Y + 2, rect.Right - 2, rect.Bottom - 2);
                        pen.Color = Color.Black;
                        e.Graphics.DrawLine(pen, rect.X, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                        e.Graphics.DrawLine(pen, rect.Right - 1, rect.Y, rect.Right - 1, rect.Bottom - 1);
                    }
                    if(Focused) {
                        // The focus rectangle is inset 3 pixels so it sits inside the bevel.
                        rect.Inflate(-3, -3);
                        ControlPaint.DrawFocusRectangle(e.Graphics, rect, Color.WhiteSmoke, Color.Transparent);
                    }
                    break;

                case ButtonState.Pushed:
                case ButtonState.Checked:
                    // The pressed fill is the solid shadow color, with a sunken 3D border over the
                    // full client area.
                    brush = new SolidBrush(shadow);
                    e.Graphics.FillRectangle(brush, rect);
                    ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, Border3DStyle.Sunken);
                    break;

                case ButtonState.Flat:
                    // Flat fill uses the shadow color and draws no border.
                    brush = new SolidBrush(shadow);
                    e.Graphics.FillRectangle(brush, rect);
                    break;
            }
            // brush is still null in the Inactive case. Otherwise the fill brush is released
            // before the variable is reused for the text brush.
            if(brush != null)
                brush.Dispose();
            StringFormat format = new StringFormat();
            // Same nine-way mapping of TextAlign to horizontal and vertical StringFormat
            // alignment; for example, MiddleLeft gives Near/Center.
            switch(this.TextAlign) {
                case ContentAlignment.TopLeft:
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopCenter:
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.MiddleLeft:
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleCenter:
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleRight:
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.BottomLeft:
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomCenter:
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomRight:
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Far;
                    break;
            }
            // Text is drawn after the fill, across the whole client area, in the color chosen
            // above.
            using(brush = new SolidBrush(foreColor))
                e.Graphics.DrawString(this.Text, this.Font, brush, this.ClientRectangle, format);
        }

        /// <summary>
        /// Raises the MouseEnter event.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e) {

            // Shift alone shows the path tooltip; the hover flag is set either way for the
            // gradient.
            if(Control.ModifierKeys == Keys.Shift) {
                _toolTip.Show(_sourcePath, this);
            }
            _hl = true;
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Raises the MouseLeave event.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            _toolTip.Hide(this);
            base.OnMouseLeave(e);
            // The hover flag is cleared after the base handler runs.
            _hl = false;
        }

        /// <summary>
        /// Backing delegate for ValueChanged; the accessors only combine and remove handlers.
        /// </summary>
        private EventHandler ValueChangedEvent;

        public event EventHandler ValueChanged { 
            add { 
                ValueChangedEvent += value; 
            } 
            remove { 
                ValueChangedEvent -= value; 
            } 
        }

        /// <summary>
        /// Starts null, so a first assignment of null raises nothing.
        /// </summary>
        private object _value;

        /// <summary>
        /// Gets or sets value to display.
        /// </summary>
        [DefaultValue(null)]
        public object Value {
            get { return _value; } 
            set {
                // Every equal assignment is dropped, with no periodic re-raise; object.Equals
                // handles null on either side.
                if(object.Equals(_value, value))
                    return;

                _value = value;

                if(ValueChangedEvent != null) {
                    try {
                        // The handler runs later on the captured context and rereads the delegate,
                        // so nothing runs if all handlers were removed. Exceptions thrown by Post
                        // are ignored.
                        _uiCtx.Post(delegate { ValueChangedEvent?.Invoke(this, EventArgs.Empty); }, this);
                    }
                    catch(Exception) {
                    }
                }
            }
        }

        private string _sourcePath = string.Empty;

        /// <summary>
        /// Gets or sets a subdevice path to this display.
        /// </summary>
        [DefaultValue("")]
        public string DataSourcePath { 
            get { return _sourcePath; } 
            // In this class the path is read only as tooltip text.
            set { _sourcePath = value; } 
        }

    }
}
