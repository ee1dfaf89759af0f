using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Widgets.Properties;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Numeric touch keypad (written from its callers, beside HexKeypad): the Capture methods show
    /// it modally and return what the operator typed. Enter accepts only a number of the value type
    /// that lies within [min, max]; otherwise the keypad stays open and tells the limit.
    /// </summary>
    public class Keypad : Form
    {
        private readonly Label lblValue = new Label();
        private readonly Label lblMessage = new Label();
        private KeypadValueType _valueType = KeypadValueType.Double;
        private double _min = double.MinValue;
        private double _max = double.MaxValue;
        private string _value = string.Empty;
        private bool _fresh = true;

        public Keypad()
        {
            Text = "Keypad";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(248, 330);
            BackColor = Color.FromArgb(60, 60, 60);
            KeyPreview = true;

            lblValue.SetBounds(8, 8, 232, 36);
            lblValue.Name = "lblValue";
            lblValue.TextAlign = ContentAlignment.MiddleRight;
            lblValue.BackColor = Color.Black;
            lblValue.ForeColor = Color.Lime;
            lblValue.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            lblValue.BorderStyle = BorderStyle.Fixed3D;
            lblMessage.SetBounds(8, 46, 232, 20);
            lblMessage.Name = "lblMessage";
            lblMessage.ForeColor = Color.White;
            Controls.Add(lblValue);
            Controls.Add(lblMessage);

            string[,] keys = {
                { "7", "8", "9", "Backspace" },
                { "4", "5", "6", "Clear" },
                { "1", "2", "3", "-" },
                { "0", ".", "Cancel", "Enter" } };
            for (int row = 0; row < 4; row++)
                for (int col = 0; col < 4; col++)
                {
                    string k = keys[row, col];
                    var b = new CustomButton();
                    b.Name = "btn" + (k == "-" ? "Minus" : k == "." ? "Dot" : k);
                    b.Tag = k;
                    b.Text = k == "Backspace" ? "<-" : k == "Clear" ? "C" : k == "Cancel" ? "Esc" : k;
                    b.SetBounds(8 + col * 60, 72 + row * 62, 56, 56);
                    b.VisualStyle = k == "Enter" ? ButtonStyle.Action1 : k == "Cancel" ? ButtonStyle.Action2 : ButtonStyle.None;
                    b.Click += (s, e) => KeyPressed((string)((Control)s).Tag);
                    Controls.Add(b);
                }
            ShowValue();
        }

        /// <summary>The text typed so far.</summary>
        public string Value { get { return _value; } }

        private void ShowValue()
        {
            lblValue.Text = _value.Length == 0 ? "0" : _value;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsDigit(c) || c == '-' || c == '.' || c == ',') KeyPressed(c == ',' ? "." : c.ToString());
            else if (c == '\b') KeyPressed("Backspace");
            else if (c == '\r') KeyPressed("Enter");
            else if (c == (char)27) KeyPressed("Cancel");
            base.OnKeyPress(e);
        }

        /// <summary>Handles one key: a digit, ".", "-", "Backspace", "Clear", "Enter" or "Cancel".</summary>
        public void KeyPressed(string key)
        {
            switch (key)
            {
                case "Enter":
                    if (Validate(_value.Length == 0 ? "0" : _value))
                    {
                        if (_value.Length == 0) _value = "0";
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    return;
                case "Cancel":
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                case "Backspace":
                    if (_value.Length > 0) _value = _value.Substring(0, _value.Length - 1);
                    break;
                case "Clear":
                    _value = string.Empty;
                    break;
                case "-":
                    if (_min < 0) _value = _value.StartsWith("-") ? _value.Substring(1) : "-" + _value;
                    break;
                case ".":
                    if (_valueType == KeypadValueType.Double && _value.IndexOf('.') < 0)
                        _value = (_value.Length == 0 || _value == "-" ? _value + "0" : _value) + ".";
                    break;
                default:
                    if (_fresh) _value = string.Empty;
                    if (_value.Length < 20) _value += key;
                    break;
            }
            _fresh = false;
            lblMessage.Text = string.Empty;
            ShowValue();
        }

        /// <summary>Parses the text as the value type and checks it against min and max.</summary>
        private bool Validate(string text)
        {
            double v;
            bool ok = _valueType == KeypadValueType.Double
                ? double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out v)
                : TryInteger(text, out v);
            if (!ok || v > _max)
            {
                lblMessage.Text = string.Format(CultureInfo.InvariantCulture, Resources.NoGreaterThan, _max);
                lblMessage.ForeColor = Color.Firebrick;
                return false;
            }
            if (v < _min)
            {
                lblMessage.Text = string.Format(CultureInfo.InvariantCulture, Resources.NoLessThan, _min);
                lblMessage.ForeColor = Color.Firebrick;
                return false;
            }
            return true;
        }

        private bool TryInteger(string text, out double v)
        {
            long l;
            bool ok = long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)
                      && (_valueType == KeypadValueType.Long || (l >= int.MinValue && l <= int.MaxValue));
            v = l;
            return ok;
        }

        private static KeypadResult Capture(KeypadValueType type, double min, double max, string initial, string title)
        {
            using (Keypad k = new Keypad())
            {
                k._valueType = type;
                k._min = min;
                k._max = max;
                if (!string.IsNullOrEmpty(title)) k.Text = title;
                if (!string.IsNullOrEmpty(initial)) k._value = initial;
                k.ShowValue();
                DialogResult r = k.ShowDialog();
                return new KeypadResult(r, r == DialogResult.OK ? k._value : initial ?? string.Empty);
            }
        }

        private static string Str(double v) { return v.ToString("R", CultureInfo.InvariantCulture); }

        public static KeypadResult CaptureDouble(double min, double max) { return Capture(KeypadValueType.Double, min, max, null, null); }
        public static KeypadResult CaptureDouble(double min, double max, string title) { return Capture(KeypadValueType.Double, min, max, null, title); }
        public static KeypadResult CaptureDouble(double min, double max, double value, string title) { return Capture(KeypadValueType.Double, min, max, Str(value), title); }

        public static KeypadResult CaptureInteger(int min, int max) { return Capture(KeypadValueType.Integer, min, max, null, null); }
        public static KeypadResult CaptureInteger(int min, int max, string title) { return Capture(KeypadValueType.Integer, min, max, null, title); }
        public static KeypadResult CaptureInteger(int min, int max, int value, string title) { return Capture(KeypadValueType.Integer, min, max, value.ToString(CultureInfo.InvariantCulture), title); }

        public static KeypadResult CaptureLong(long min, long max, long value, string title) { return Capture(KeypadValueType.Long, min, max, value.ToString(CultureInfo.InvariantCulture), title); }
    }

    /// <summary>How the keypad closed and the text it captured, readable as the numeric types.</summary>
    public class KeypadResult
    {
        private readonly string _value;

        public KeypadResult(DialogResult dialogResult, string value)
        {
            DialogResult = dialogResult;
            _value = string.IsNullOrEmpty(value) ? "0" : value;
        }

        public DialogResult DialogResult { get; private set; }
        public string GetStringValue() { return _value; }
        public string StringValue { get { return _value; } }
        public double DoubleValue { get { return double.Parse(_value, NumberStyles.Float, CultureInfo.InvariantCulture); } }
        public int IntValue { get { return Convert.ToInt32(DoubleValue); } }
        public long LongValue { get { return long.Parse(_value, NumberStyles.Float, CultureInfo.InvariantCulture); } }
        public short ShortValue { get { return Convert.ToInt16(DoubleValue); } }
        public ushort UShortValue { get { return Convert.ToUInt16(DoubleValue); } }
    }

    /// <summary>How the Keyboard closed and the text it captured.</summary>
    public class KeyboardResult
    {
        private readonly string _value;

        public KeyboardResult(DialogResult dialogResult, string value)
        {
            DialogResult = dialogResult;
            _value = value ?? string.Empty;
        }

        public DialogResult DialogResult { get; private set; }
        public string GetStringValue() { return _value; }
        public string StringValue { get { return _value; } }
    }
}
