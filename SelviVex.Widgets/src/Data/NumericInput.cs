using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Numeric input widget (written from its callers, beside StringInput and NumericDisplay): shows
    /// its Value with Format, and on Click (unless ManualInputUI) opens the Keypad limited to
    /// MinValue..MaxValue (invariant-culture strings; empty means the NumericType's range). An
    /// accepted value is converted to NumericType, raised through PreviewInputValueUI (where the
    /// model manager writes it to DataSourcePath), stored, and announced by ValueChangedUI.
    /// </summary>
    [Designer(typeof(DataDisplayDesigner))]
    [DefaultEvent("ValueChangedUI")]
    public class NumericInput : ButtonBase, IDataInput, IDataDisplay
    {
        private static ToolTip _toolTip = new ToolTip();

        private object _value = 0;
        private string _sourcePath = string.Empty;
        private string _format = "0.0#";
        private string _minValue = string.Empty;
        private string _maxValue = string.Empty;
        private NumericType _numericType = NumericType.Double;
        private bool _manualInputUI;
        private bool _hasChange;
        private bool _highlight;
        private bool _highlightText;
        private bool _forceFlatStyle;
        private Color _color = Color.Yellow;
        private string _stringToDisplay;
        private ButtonState _state = ButtonState.Normal;
        private SynchronizationContext _uiCtx;

        public NumericInput()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Size = new Size(80, 30);
            _uiCtx = SynchronizationContext.Current;
        }

        #region properties

        [DefaultValue(10f)]
        public float FontSize
        {
            get { return Font.Size; }
            set { Font = new Font("Tahoma", value, Font.Style, GraphicsUnit.Point, 0); }
        }

        [DefaultValue(typeof(FontStyle), "Regular")]
        public FontStyle FontStyle
        {
            get { return Font.Style; }
            set { Font = new Font("Tahoma", Font.Size, value, GraphicsUnit.Point, 0); }
        }

        /// <summary>Gets false, so screen walkers treat the input as a leaf.</summary>
        public new bool HasChildren { get { return false; } }

        [DefaultValue("0.0#")]
        public string Format
        {
            get { return _format; }
            set { _format = value; Invalidate(); }
        }

        /// <summary>Lowest value the keypad accepts, as an invariant-culture number; empty for the type's minimum.</summary>
        [DefaultValue("")]
        public string MinValue
        {
            get { return _minValue; }
            set { _minValue = value ?? string.Empty; }
        }

        /// <summary>Highest value the keypad accepts, as an invariant-culture number; empty for the type's maximum.</summary>
        [DefaultValue("")]
        public string MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value ?? string.Empty; }
        }

        [DefaultValue(typeof(NumericType), "Double")]
        public NumericType NumericType
        {
            get { return _numericType; }
            set { _numericType = value; }
        }

        /// <summary>Red frame when set.</summary>
        [DefaultValue(false)]
        public bool Highlight
        {
            get { return _highlight; }
            set { _highlight = value; Invalidate(); }
        }

        /// <summary>Draws the number in Color instead of the style colour.</summary>
        [DefaultValue(false)]
        public bool HighlightText
        {
            get { return _highlightText; }
            set { _highlightText = value; Invalidate(); }
        }

        /// <summary>Number colour used while HighlightText is set.</summary>
        public Color Color
        {
            get { return _color; }
            set { _color = value; Invalidate(); }
        }

        /// <summary>Paints the input flat, as a disabled one, while set.</summary>
        [DefaultValue(false)]
        public bool ForceFlatStyle
        {
            get { return _forceFlatStyle; }
            set { _forceFlatStyle = value; Invalidate(); }
        }

        /// <summary>Help topic of the input (the screens' help reads it).</summary>
        [DefaultValue(null)]
        public string HelpContextId { get; set; }

        /// <summary>Names of the tabs whose help texts describe the input.</summary>
        [DefaultValue(null)]
        public string[] TabControlTexts { get; set; }

        public double DoubleValue { get { return Convert.ToDouble(_value, CultureInfo.InvariantCulture); } }
        public float SingleValue { get { return Convert.ToSingle(_value, CultureInfo.InvariantCulture); } }
        public int IntValue { get { return Convert.ToInt32(_value, CultureInfo.InvariantCulture); } }
        public long LongValue { get { return Convert.ToInt64(_value, CultureInfo.InvariantCulture); } }
        public short ShortValue { get { return Convert.ToInt16(_value, CultureInfo.InvariantCulture); } }

        /// <summary>Shows this text instead of the number until the next Value arrives.</summary>
        public void SetStringToDisplay(string text)
        {
            _stringToDisplay = text;
            Invalidate();
        }

        #endregion

        #region IDataDisplay / IDataInput

        public event EventHandler ValueChanged;

        [Browsable(false)]
        public event PreviewInputValueUIEventHandler PreviewInputValueUI;

        [Description("Occurs after value was changed by user interface (Keypad dialog)")]
        public event EventHandler ValueChangedUI;

        [DefaultValue(0)]
        public object Value
        {
            get { return _value; }
            set
            {
                if (value == null || DesignMode) return;
                if (value is bool) value = Convert.ToInt32((bool)value);
                if (!(value is double || value is int || value is uint || value is short || value is ushort ||
                      value is float || value is long || value is ulong || value is byte || value is sbyte || value is decimal))
                    return;
                _stringToDisplay = null;
                if (_value.Equals(value)) return;
                _value = value;
                Invalidate();
                if (ValueChanged != null)
                {
                    try { _uiCtx.Post(state => ValueChanged?.Invoke(state, EventArgs.Empty), this); }
                    catch (Exception) { }
                }
            }
        }

        [DefaultValue("")]
        public string DataSourcePath
        {
            get { return _sourcePath; }
            set { _sourcePath = value; }
        }

        [DefaultValue(false)]
        public bool ManualInputUI
        {
            get { return _manualInputUI; }
            set { _manualInputUI = value; }
        }

        [DefaultValue(false)]
        public bool HasChange
        {
            get { return _hasChange; }
            set { _hasChange = value; Invalidate(); }
        }

        #endregion

        #region keypad

        private bool IsInteger { get { return _numericType != NumericType.Double && _numericType != NumericType.Single; } }

        private void Limits(out double min, out double max)
        {
            switch (_numericType)
            {
                case NumericType.Short: min = short.MinValue; max = short.MaxValue; break;
                case NumericType.UShort: min = 0; max = ushort.MaxValue; break;
                case NumericType.Integer: case NumericType.Int: min = int.MinValue; max = int.MaxValue; break;
                case NumericType.UInteger: case NumericType.Hexadecimal: min = 0; max = uint.MaxValue; break;
                case NumericType.LongPositive: min = 0; max = long.MaxValue; break;
                case NumericType.Long: min = long.MinValue; max = long.MaxValue; break;
                case NumericType.ULong: min = 0; max = long.MaxValue; break;
                case NumericType.Single: min = float.MinValue; max = float.MaxValue; break;
                default: min = double.MinValue; max = double.MaxValue; break;
            }
            double v;
            if (double.TryParse(_minValue, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) min = Math.Max(min, v);
            if (double.TryParse(_maxValue, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) max = Math.Min(max, v);
        }

        /// <summary>Converts a keypad text to the boxed NumericType.</summary>
        private object ToNumericType(string text)
        {
            double d = double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            switch (_numericType)
            {
                case NumericType.Short: return Convert.ToInt16(d);
                case NumericType.UShort: return Convert.ToUInt16(d);
                case NumericType.Integer: case NumericType.Int: return Convert.ToInt32(d);
                case NumericType.UInteger: case NumericType.Hexadecimal: return Convert.ToUInt32(d);
                case NumericType.LongPositive: return long.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
                case NumericType.Long: return long.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
                case NumericType.ULong: return ulong.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
                case NumericType.Single: return Convert.ToSingle(d);
                default: return d;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_manualInputUI) return;

            double min, max;
            Limits(out min, out max);
            KeypadResult r = IsInteger
                ? Keypad.CaptureLong((long)Math.Ceiling(min), (long)Math.Floor(max), Convert.ToInt64(DoubleValue), Text)
                : Keypad.CaptureDouble(min, max, DoubleValue, Text);
            if (r.DialogResult != DialogResult.OK) return;

            object value = ToNumericType(r.GetStringValue());
            PreviewInputValueUI?.Invoke(this, new PreviewInputValueUIEventArgs(value));
            _stringToDisplay = null;
            _value = value;
            Invalidate();
            ValueChangedUI?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region painting

        private string FormattedValue
        {
            get
            {
                if (_stringToDisplay != null) return _stringToDisplay;
                IFormattable f = _value as IFormattable;
                try { return f != null ? f.ToString(_format, CultureInfo.CurrentCulture) : _value.ToString(); }
                catch (FormatException) { return _value.ToString(); }
            }
        }

        protected override void OnMouseDown(MouseEventArgs mevent) { base.OnMouseDown(mevent); _state = ButtonState.Pushed; Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs mevent) { base.OnMouseUp(mevent); _state = ButtonState.Normal; Invalidate(); }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (ModifierKeys == Keys.Shift) _toolTip.Show(_sourcePath, this);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _toolTip.Hide(this);
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            Color back1 = Color.DimGray, back2 = Color.Black, fore = Color.Yellow;
            if (_hasChange) { back1 = back2 = Color.Yellow; fore = Color.Black; }
            bool flat = !Enabled || _forceFlatStyle;
            if (flat) { back1 = back2 = Color.FromArgb(70, 70, 70); fore = Color.Silver; }

            if (_state == ButtonState.Pushed && !flat)
            {
                using (var b = new SolidBrush(back2)) e.Graphics.FillRectangle(b, r);
                ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.Sunken);
            }
            else
            {
                using (var b = new LinearGradientBrush(r, back1, back2, LinearGradientMode.Vertical)) e.Graphics.FillRectangle(b, r);
                if (!flat) ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.Raised);
            }
            if (_highlight) ControlPaint.DrawBorder(e.Graphics, r, Color.Red, ButtonBorderStyle.Solid);

            var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            if (TextAlign == ContentAlignment.MiddleLeft) f.Alignment = StringAlignment.Near;
            else if (TextAlign == ContentAlignment.MiddleRight) f.Alignment = StringAlignment.Far;
            using (var b = new SolidBrush(_highlightText ? _color : fore))
                e.Graphics.DrawString(FormattedValue, Font, b, r, f);
        }

        #endregion
    }
}
