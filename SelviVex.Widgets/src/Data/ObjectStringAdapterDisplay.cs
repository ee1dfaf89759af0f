/*
 * Shows a text string on a gradient panel and separately holds an object Value whose changes are
 * announced through ValueChanged. Text arrives through SetStringToDisplay, which marshals to the
 * UI thread when needed. OnTextChanged then invalidates, and OnPaintBackground and OnPaint draw
 * the gradient, border and aligned string. Colors and gradient come from static fields set by
 * VisualStyle, so every instance of this class shares one look. Value is never drawn: its setter
 * raises ValueChanged on the synchronization context captured in the constructor, and drops
 * repeated equal assignments except every twenty-first.
 */
namespace SelviVex.Widgets.Data {
    using System;
    using System.Threading;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;

    [DefaultEvent("ValueChanged")]
    [Designer(typeof(DataDisplayDesigner))]
    public class ObjectStringAdapterDisplay : Control, IDataDisplay {

        /// <summary>
        /// One tooltip shared by every instance of this class; it shows DataSourcePath when the
        /// pointer enters with Shift held.
        /// </summary>
        private static ToolTip _toolTip = new ToolTip();

        /// <summary>
        /// This field and the four color and gradient fields below are static and kept in step by
        /// the VisualStyle setter; their initial values match the Dark case.
        /// </summary>
        private static WidgetStyle _style = WidgetStyle.Dark;
        private static Color _foreColor = Color.Lime;
        private static Color _backColor1 = Color.FromArgb(70, 70, 70);
        private static Color _backColor2 = Color.Black;
        private static LinearGradientMode _gradientMode = LinearGradientMode.Vertical;

        /// <summary>
        /// Number of consecutive equal Value assignments dropped before one is let through again.
        /// </summary>
        const int SkipEqualUpdates = 20;

        /// <summary>
        /// Counts consecutive equal Value assignments; it is reset to 0 whenever the setter goes on
        /// to store the value and notify.
        /// </summary>
        int _equalsCounter;

        /// <summary>
        /// Context captured at construction; Value posts ValueChanged through it, so handlers run
        /// wherever this context dispatches.
        /// </summary>
        SynchronizationContext _uiCtx;

        /// <summary>
        /// Gets or sets PX3 widgets style
        /// </summary>
        [DefaultValue(typeof(WidgetStyle), "Dark")]
        public static WidgetStyle VisualStyle {
            get { return _style; } 
            // Changing the style affects the next paint of all instances but invalidates none of
            // them. A value outside the three cases updates _style only and keeps the previous
            // colors.
            set {
                _style = value;
                switch(_style) {
                    case WidgetStyle.Dark:
                        _foreColor = Color.Lime;
                        _backColor1 = Color.FromArgb(70, 70, 70);
                        _backColor2 = Color.Black;
                        _gradientMode = LinearGradientMode.Vertical;
                        break;
                    case WidgetStyle.Half:
                        _foreColor = Color.White;
                        _backColor1 = Color.Gray;
                        _backColor2 = Color.DimGray;
                        _gradientMode = LinearGradientMode.Vertical;
                        break;
                    case WidgetStyle.Light:
                        _foreColor = Color.DarkGreen;
                        _backColor1 = Color.White;
                        _backColor2 = Color.FromArgb(235, 235, 255);
                        _gradientMode = LinearGradientMode.ForwardDiagonal;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the size of the font in points
        /// </summary>
        [DefaultValue(12.0f)]
        public float FontSize {
            get { return this.Font.Size; }
            set { 
                // The font is replaced rather than mutated, always as Tahoma and keeping the
                // current style. Off the UI thread, Invoke marshals the assignment synchronously,
                // so the caller blocks until it is done.
                if(InvokeRequired == false)
                    this.Font = new Font("Tahoma", value, this.Font.Style, GraphicsUnit.Point, 0);
                else {
                    Invoke((MethodInvoker) delegate {
                        this.Font = new Font("Tahoma", value, this.Font.Style, GraphicsUnit.Point, 0);
                    });
                }
            }
        }

        /// <summary>
        /// Gets style information applied to text rendered in the control
        /// </summary>
        [DefaultValue(typeof(FontStyle), "Regular")]
        public FontStyle FontStyle {
            get { return this.Font.Style; }
            set {
                // Same marshalling as FontSize; the current size is kept and only the style
                // changes.
                if(InvokeRequired == false) {
                    this.Font = new Font("Tahoma", this.Font.Size, value, GraphicsUnit.Point, 0);
                }
                else {
                    Invoke((MethodInvoker) delegate {
                        this.Font = new Font("Tahoma", this.Font.Size, value, GraphicsUnit.Point, 0);
                    });
                }
            }
        }

        /// <summary>
        /// Whether display have subdevices
        /// </summary>
        public bool HasChildren {
            get { return false; }
        }

        ContentAlignment _textAlign = ContentAlignment.MiddleCenter;

        /// <summary>
        /// Gets or sets the alignment of the text
        /// </summary>
        [DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
        public ContentAlignment TextAlign {
            get { return _textAlign; }
            set {
                _textAlign = value;
                // Alignment is read only in OnPaint, so a repaint is requested to apply it.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the control can receive focus
        /// </summary>
        [DefaultValue(false)]
        public new bool TabStop {
            // Hides the base property with a getter only, so callers cannot turn tab focus back
            // on; the constructor sets the base value to false.
            get { return base.TabStop; }
        }

        public ObjectStringAdapterDisplay() {
            // User painting, all painting in WM_PAINT and double buffering let OnPaintBackground
            // and OnPaint draw into one buffer, which avoids flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.InitializeComponent();
            this.Font = new Font("Tahoma", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.TabStop = false;
            // The control must be constructed on the UI thread for ValueChanged to be delivered
            // there.
            this._uiCtx = SynchronizationContext.Current;
        }

        /* Methods */

        public void SetStringToDisplay(string value) {
            // Off the UI thread, the text is queued with BeginInvoke and the call returns before
            // Text changes. On the UI thread, Text is set at once. Either way, OnTextChanged
            // triggers the repaint.
            if(this.InvokeRequired) {
                BeginInvoke((MethodInvoker) (() => SetStringToDisplayInernal(value)));
            }
            else {
                this.Text = value;
            }
        }

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.PaintEventArgs that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e) {
            // Maps the nine ContentAlignment values to horizontal Alignment and vertical
            // LineAlignment. For example, BottomRight gives Far/Far and places the text in the
            // lower-right corner of the client area.
            StringFormat format = new StringFormat();
            switch(_textAlign) {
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
            // Enabled text uses the style's foreground color; disabled text is drawn with the
            // disabled-string effect, based on the first background color.
            if(this.Enabled) {
                using(Brush brush = new SolidBrush(_foreColor)) {
                    e.Graphics.DrawString(this.Text, this.Font, brush, this.ClientRectangle, format);
                }
            }
            else {
                ControlPaint.DrawStringDisabled(e.Graphics, this.Text, this.Font, _backColor1, this.ClientRectangle, format);
            }
        }

        /// <summary>
        /// Raises the PaintBackground event.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent) {
            Rectangle rect = this.ClientRectangle;
            // Skips painting when the client area is empty, because a LinearGradientBrush cannot
            // be built over a zero-width or zero-height rectangle.
            if(rect.Width <= 0 || rect.Height <= 0)
                return;
            using(LinearGradientBrush br = new LinearGradientBrush(rect, _backColor1, _backColor2, _gradientMode)) {
                pevent.Graphics.FillRectangle(br, rect);
            }
            // Dark style gets a sunken 3D edge; any other style gets a one-pixel silver line.
            if(_style == WidgetStyle.Dark)
                ControlPaint.DrawBorder3D(pevent.Graphics, rect, Border3DStyle.SunkenOuter);
            else
                ControlPaint.DrawBorder(pevent.Graphics, rect, Color.Silver, ButtonBorderStyle.Solid);

        }

        /// <summary>
        /// Raises the TextChanged event.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            // Text is painted only in OnPaint, so a change must invalidate the control to become
            // visible.
            this.Invalidate();
        }

        /// <summary>
        /// Raises the MouseEnter event.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e) {
            // The equality test means Shift alone; Shift combined with Ctrl or Alt shows no
            // tooltip.
            if(Control.ModifierKeys == Keys.Shift) {
                _toolTip.Show(_sourcePath, this);
            }
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Raises the MouseLeave event.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            // Hide is called on every leave, whether or not a tooltip was shown.
            _toolTip.Hide(this);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Backing delegate for ValueChanged; the explicit accessors only combine and remove
        /// handlers.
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
        /// Starts as an empty string, so the first assignment of an empty string counts as an equal
        /// assignment.
        /// </summary>
        private object _value = string.Empty;

        /// <summary>
        /// Gets or sets string value to display.
        /// </summary>
        [DefaultValue("")]
        public object Value {
            get { return _value; } 
            set {
                // Equal assignments are dropped until the counter reaches SkipEqualUpdates.
                // Tracing from 0: twenty equal sets return while the counter goes from 1 to 20.
                // The twenty-first sees 20 < 20 as false, falls through, resets the counter and
                // raises ValueChanged again. Any unequal value also resets the counter.
                if(object.Equals(_value, value)) {
                    if(_equalsCounter++ < SkipEqualUpdates)
                        return;
                }
                _equalsCounter = 0;

                _value = value;
                // The handler runs later on the captured context and rereads the delegate there,
                // so a handler removed in the meantime is not called. Exceptions thrown by Post
                // itself are caught and ignored.
                if(ValueChangedEvent != null) {
                    try {
                        _uiCtx.Post(delegate { ValueChangedEvent?.Invoke(this, EventArgs.Empty); }, this);
                    }
                    catch(Exception) {
                    }
                }
            }
        }

        string _sourcePath = string.Empty;

        /// <summary>
        /// Gets or sets a subdevice path to this display.
        /// </summary>
        [DefaultValue("")]
        public string DataSourcePath { 
            get { return _sourcePath; } 
            // In this class the path is read only as tooltip text.
            set { _sourcePath = value; } 
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container if one exists, then lets Control release its own
            // resources.
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        }
        #endregion

        private string GetStringValue() {
            // Returns the displayed text, not Value.
            return this.Text;
        }

        /// <summary>
        /// Sets a string to display.
        /// </summary>
        /// <param name="value">A string to display.</param>
        private void SetStringToDisplayInernal(string value) {
            // Target of the BeginInvoke in SetStringToDisplay, so it runs on the UI thread.
            this.Text = value;
        }

    }
}
