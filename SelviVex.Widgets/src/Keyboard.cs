/*
 * Implements a modal on-screen keyboard that collects one line of text, optionally shown as
 * asterisks or checked against a regular expression. On-screen clicks pick each key's Tag or
 * AltTag according to the Shift and CapsLock flags. Physical keystrokes are classified in KeyDown
 * and delivered in the KeyPress that follows. Both paths feed KeyPressed, which edits lblValue,
 * mirrors its length as asterisks in lblPassword and carries out the Enter, Clear, Cancel,
 * Backspace, Shift and CapsLock commands. The static CaptureString and CapturePassword helpers all
 * go through CreateShowKeyboard, which configures an instance, shows it modally, reads Value and
 * then disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public partial class Keyboard : Form
    {
        #region Private Members

        /// <summary>
        /// El valor final que el usuario introdujo
        /// en el Keyboard.
        /// </summary>
        private string _value;
        /// <summary>
        /// El tamaño máximo de la cadena a introducir
        /// por el usuario (default 60).
        /// </summary>
        private int _maxLength = 60;
        /// <summary>
        /// Nombre de la tecla especial detectada
        /// en el último evento KeyDown.
        /// </summary>
        private string specialKey = String.Empty;
        /// <summary>
        /// ¿Estamos introduciendo una contraseña?
        /// </summary>
        private KeyboardMode _mode;
        /// <summary>
        /// ¿Está activo el teclado el modo de mayúsculas?
        /// </summary>
        private bool _caps;
        /// <summary>
        /// ¿Está activo el teclado el modo shift?
        /// </summary>
        private bool _shift;
        /// <summary>
        /// Expresión regular que define el formato
        /// del control.
        /// </summary>
        private Regex _pattern;
        /// <summary>
        /// ¿Debe procesarse el siguiente evento KeyPress?
        /// </summary>
        private bool performKeyPress;
        #endregion // Private Members

        #region Public Properties
        /// <summary>
        /// ¿Cuál es el máximo tamaño de la cadena a retornar?
        /// </summary>
        public int MaxLength
        {
            get
            {
                return _maxLength;
            }
            // There is no range check here. A value of 0 or less makes every typed character beep
            // in KeyPressed, because length + 1 can never fit. CreateShowKeyboard assigns it only
            // when the requested length is above 0, so passing 0 there keeps the default of 60.
            set
            {
                _maxLength = value;
            }
        }

        /// <summary>
        /// ¿Estamos en modo de contraseña?
        /// </summary>
        public KeyboardMode Mode
        {
            get { return _mode; }
            // The setter only stores the mode. Switching to the asterisk label is done by
            // CreateShowKeyboard, so setting Mode on an instance shown directly leaves the plain
            // text visible.
            set { _mode = value; }
        }

        /// <summary>
        /// Valor final que el usuario introdujo en
        /// el teclado.
        /// </summary>
        public string Value
        {
            // This is null until Enter or Cancel is handled, unless an initial value was supplied.
            // Enter stores the label text and Cancel stores an empty string.
            get { return _value; }
        }

        #endregion // Public States

        #region Constructors

        public Keyboard() : base()
        {
            InitializeComponent();

            KeyPreview = true;


            // This matches culture names such as pt-BR or fr-FR; a neutral name like pt without
            // the hyphen does not match. The Ñ key then becomes Ç, with Tag as the shifted or caps
            // form and AltTag as the plain form read by btnKey_Click.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name.Contains("pt-") || System.Globalization.CultureInfo.CurrentUICulture.Name.Contains("fr-"))
            {
                btnKeyÑ.Tag = btnKeyÑ.Text = "Ç";
                btnKeyÑ.AltTag = "ç";
            }
        }

        public Keyboard(string title)
            : this()
        {
            Text = title;
        }

        public Keyboard(string title, string initialValue)
            : this(title)
        {
            // The shown text and the returned value are set together, so Value holds the initial
            // text even if the dialog closes without Enter or Cancel.
            lblValue.Text = _value = initialValue;
        }

        #endregion // Constructors

        #region Private Methods

        /// <summary>
        /// Builds the current culture's long time pattern with milliseconds added. For example
        /// h:mm:ss tt becomes h:mm:ss.fff tt, and HH:mm:ss becomes HH:mm:ss.fff.
        /// </summary>
        public static string ExtendedLongTimePattern()
        {
            string result = System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            if (System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern.EndsWith("tt"))
            {
                result = System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern.Replace(" tt", ".fff tt");
            }
            else
            {
                result = System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern + ".fff";
            }
            return result;

        }

        /// <summary>
        /// This is a special validation used when the regex text is exactly SystemDateTime. The
        /// first space-separated token must match the culture's short date pattern exactly, and
        /// then the whole text must parse as a date and time with the current culture. Any other
        /// pattern, or an empty label, gives false, so callers fall back to the regex.
        /// </summary>
        private bool TryParseSystemDateTime(string pattern)
        {
            DateTime result;
            if (pattern == "SystemDateTime" && !String.IsNullOrEmpty(lblValue.Text))
            {
                // verificar si la fecha corresponde
                string[] splits = lblValue.Text.Split(' ');
                if (splits != null && splits.Length > 0)
                {
                    // Only the date part is held to the exact format here; the time part is left
                    // to the more lenient whole-text parse below.
                    string date = splits[0];
                    string datePattern = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                    if (DateTime.TryParseExact(date, datePattern, System.Globalization.DateTimeFormatInfo.CurrentInfo, System.Globalization.DateTimeStyles.None, out result))
                    {
                        string extendedLongTime = ExtendedLongTimePattern();
                        string dateTimePattern = datePattern + " " + extendedLongTime;
                        return DateTime.TryParse(lblValue.Text, System.Globalization.DateTimeFormatInfo.CurrentInfo, System.Globalization.DateTimeStyles.None, out result);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This is the central handler for both on-screen and physical input. Every command name
        /// returns early, so only the default branch, a typed character, reaches the code after the
        /// switch.
        /// </summary>
        private void KeyPressed(string strValue)
        {
            switch (strValue)
            {
                case "Enter":
                    if (_pattern != null)
                    {
                       
                        // Match succeeds on any substring unless the pattern is anchored. For
                        // example \d+ accepts abc1, so whole-text rules need ^ and $.
                        if (TryParseSystemDateTime(_pattern.ToString()) || _pattern.Match(lblValue.Text).Success)
                        {
                            _value = lblValue.Text;
                            // Setting DialogResult on the modal form supplies the value that
                            // ShowDialog in CreateShowKeyboard returns.
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            // Invalid text keeps the dialog open; lblValue_TextChanged has already
                            // coloured it red.
                            System.Media.SystemSounds.Exclamation.Play();
                        }
                    }
                    else
                    {
                        _value = lblValue.Text;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    return;
                case "Clear":
                    // Clear empties both labels but leaves _value and the dialog as they are.
                    lblValue.Text = lblPassword.Text = String.Empty;
                    return;
                case "Cancel":
                    lblValue.Text = lblPassword.Text = String.Empty;
                    _value = string.Empty;
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                case "Backspace":
                    // A length of 0 would make Remove(-1) throw, so lengths 0 and 1 both take the
                    // branch that simply empties both labels.
                    if (lblValue.Text.Length > 1)
                    {
                        lblValue.Text = lblValue.Text.Remove(lblValue.Text.Length - 1);
                        // The masked label is rebuilt from the new length, so five characters
                        // become five asterisks and the real characters never appear there.
                        lblPassword.Text = String.Empty.PadLeft(lblValue.Text.Length, '*');
                    }
                    else
                    {
                        lblValue.Text = lblPassword.Text = String.Empty;
                    }
                    return;
                case "Shift":
                    // Shift and CapsLock only flip flags that btnKey_Click reads on the next
                    // click.
                    _shift = !_shift;
                    return;
                case "CapsLock":
                    _caps = !_caps;
                    return;
                default:
                    // With the default limit of 60, a 59-character text accepts one more character
                    // (60 <= 60), while a 60-character text beeps (61 > 60).
                    if (lblValue.Text.Length + 1 <= _maxLength)
                    {
                        lblValue.Text += strValue;
                        lblPassword.Text = String.Empty.PadLeft(lblValue.Text.Length, '*');
                    }
                    else
                    {
                        System.Media.SystemSounds.Exclamation.Play();
                    }
                    break;
            }
            // This is reached only after a character was typed. Shift is one-shot and is released
            // after the next character, whereas CapsLock stays on until it is pressed again.
            btnKeyShift.Checked = false;
            _shift = false;
        }

        #endregion // Private Methods

        #region Event Handlers
        /// <summary>
        /// Every on-screen key shares this handler; a key's Tag is its shifted or capital form and
        /// its AltTag the plain form. For btnKey1 (Tag !, AltTag 1) a plain click types 1, while
        /// Shift or CapsLock types !. Keys without an AltTag, such as Enter, Space or Clear, always
        /// send their Tag, which is how command names reach KeyPressed.
        /// </summary>
        private void btnKey_Click(object sender, EventArgs args)
        {
            // Obtenemos el control que disparó el evento.
            CustomButton sender1 = (CustomButton)sender;
            
            //Read alterbale key from tag attribute
            string strValue;
            if (_shift || _caps || String.IsNullOrEmpty(sender1.AltTag))
            {
                strValue = sender1.Tag.ToString();
            }
            else
            {
                strValue = sender1.AltTag;
            }
            

            // despachar el manejador
            KeyPressed(strValue);
        }

        /// <summary>
        /// Classifies the physical key so that the following KeyPress knows what to do. Printable
        /// keys let KeyPress use the typed character, a few keys map to command names, and any
        /// other key suppresses the next KeyPress. This state stays in performKeyPress and
        /// specialKey until the next KeyDown.
        /// </summary>
        private void Keyboard_KeyDown(object sender, KeyEventArgs e)
        {
            // Handle Keys not managed by KeyPress
            switch (e.KeyCode)
            {
                case Keys.Space:
                case Keys.D0:
                case Keys.A:
                case Keys.B:
                case Keys.C:
                case Keys.D:
                case Keys.E:
                case Keys.F:
                case Keys.G:
                case Keys.H:
                case Keys.I:
                case Keys.J:
                case Keys.K:
                case Keys.L:
                case Keys.M:
                case Keys.N:
                case Keys.O:
                case Keys.P:
                case Keys.Q:
                case Keys.R:
                case Keys.S:
                case Keys.T:
                case Keys.U:
                case Keys.V:
                case Keys.W:
                case Keys.X:
                case Keys.Y:
                case Keys.Z:
                case Keys.NumPad0:
                case Keys.NumPad1:
                case Keys.NumPad2:
                case Keys.NumPad3:
                case Keys.NumPad4:
                case Keys.NumPad5:
                case Keys.NumPad6:
                case Keys.NumPad7:
                case Keys.NumPad8:
                case Keys.NumPad9:
                case Keys.Multiply:
                case Keys.Add:
                case Keys.Subtract:
                case Keys.Decimal:
                case Keys.Divide:
                case Keys.OemBackslash:
                case Keys.OemSemicolon:
                case Keys.Oemplus:
                case Keys.Oemcomma:
                case Keys.OemMinus:
                case Keys.OemPipe:
                case Keys.OemPeriod:
                case Keys.OemQuotes:
                case Keys.OemQuestion:
                case Keys.Oemtilde:
                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                case Keys.D4:
                case Keys.D5:
                case Keys.D6:
                case Keys.D7:
                case Keys.D8:
                case Keys.D9:
                    performKeyPress = true;
                    specialKey = String.Empty;
                    break;
                case Keys.Back:
                    performKeyPress = true;
                    specialKey = "Backspace";
                    break;
                case Keys.Return:
                    performKeyPress = true;
                    specialKey = "Enter";
                    break;
                case Keys.Clear:
                case Keys.Delete:
                    performKeyPress = true;
                    specialKey = "Clear";
                    break;
                case Keys.Escape:
                    performKeyPress = true;
                    specialKey = "Cancel";
                    break;
                default:
                    performKeyPress = false;
                    specialKey = String.Empty;
                    break;
            }
            e.Handled = true;
        }

        /// <summary>
        /// This runs after Keyboard_KeyDown for the same keystroke. KeyChar already reflects the
        /// physical Shift and Caps state, so the on-screen flags do not change it. Marking the
        /// event handled keeps the character from reaching the focused control.
        /// </summary>
        private void Keyboard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (performKeyPress)
            {
                if (String.IsNullOrEmpty(specialKey))
                {
                    KeyPressed(e.KeyChar.ToString());
                }
                else
                {
                    KeyPressed(specialKey);
                }
            }
            e.Handled = true;
        }
        #endregion // Event Handlers

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects empty text, hence the guard.
            if (!String.IsNullOrEmpty(lblValue.Text))
                Clipboard.SetText(lblValue.Text);
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pasted text replaces the whole value and goes straight into the label, so
            // lblValue_TextChanged recolours it.
            if (Clipboard.ContainsText())
                lblValue.Text = Clipboard.GetText();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This is re-evaluated each time the menu opens, so Paste is enabled only while the
            // clipboard holds text.
            pasteToolStripMenuItem.Enabled = Clipboard.ContainsText();
        }

        /// <summary>
        /// Gives live feedback: lime when the text passes the SystemDateTime check or the regex,
        /// red otherwise. Without a pattern, the colour set at design time stays.
        /// </summary>
        private void lblValue_TextChanged(object sender, EventArgs e)
        {
            if (_pattern != null)
            {
                if (TryParseSystemDateTime(_pattern.ToString()))
                {
                    lblValue.ForeColor = System.Drawing.Color.Lime;
                }
                else
                {
                    lblValue.ForeColor = _pattern.IsMatch(lblValue.Text) ? System.Drawing.Color.Lime : System.Drawing.Color.Red;
                }
            }
        }

        #region Public Static Methods
        #region KeyboardResult returning Methods
        /// <summary>
        /// The CaptureString overloads fill in defaults: an empty title and initial value, 0 for
        /// the length (which keeps the default 60) and no pattern. All of them end in
        /// CreateShowKeyboard.
        /// </summary>
        public static KeyboardResult CaptureString()
        {
            return CaptureString(String.Empty);
        }

        public static KeyboardResult CaptureString(string title)
        {
            return CaptureString(title, String.Empty);
        }

        public static KeyboardResult CaptureString(string title, string initialValue)
        {
            return CaptureString(title, initialValue, 0);
        }
        
        public static KeyboardResult CaptureString(string title, int maxLength)
        {
            return CaptureString(title, String.Empty, maxLength);
        }

        public static KeyboardResult CaptureString(string title, string initialValue, int maxLength)
        {
            return CreateShowKeyboard(KeyboardMode.Normal, title, initialValue, maxLength, null);
        }

        public static KeyboardResult CaptureString(Regex pattern)
        {
            return CaptureString(String.Empty, pattern);
        }

        public static KeyboardResult CaptureString(string title, Regex pattern)
        {
            return CaptureString(title, String.Empty, pattern);
        }

        public static KeyboardResult CaptureString(string title, string initialValue, Regex pattern)
        {
            return CreateShowKeyboard(KeyboardMode.Normal, title, initialValue, 0, pattern);
        }

        public static KeyboardResult CapturePassword(string title)
        {
            // Password mode starts empty and shows only asterisks. The real text is still held in
            // the hidden lblValue and returned in the result.
            return CreateShowKeyboard(KeyboardMode.Password, title, null, 0, null);
        }

        private static KeyboardResult CreateShowKeyboard(KeyboardMode mode, string title, string initialValue, int maxLength, Regex pattern)
        {
            Keyboard kb = new Keyboard();
            kb.Mode = mode;
            if (maxLength > 0)
            {
                kb.MaxLength = maxLength;
            }
            // The pattern is set before the initial text, so the TextChanged handler colours the
            // initial value against it.
            kb._pattern = pattern;
            if (mode == KeyboardMode.Password)
            {
                kb.lblValue.Visible = false;
                kb.lblPassword.Visible = true;
            }

            if (!String.IsNullOrEmpty(title))
            {
                kb.Text = title;
            }

            if (!String.IsNullOrEmpty(initialValue))
            {
                kb.lblValue.Text = kb._value = initialValue;
                kb.lblPassword.Text = String.Empty.PadLeft(initialValue.Length, '*');
            }

            // This call blocks until KeyPressed closes the form with OK or Cancel.
            DialogResult result = kb.ShowDialog();
            // Value is read before the form is disposed, and only the string and the dialog result
            // leave this method.
            string buffer = kb.Value;

            //We must call Dispose to close 
            //native handles.
            kb.Dispose();

            return new KeyboardResult(result, buffer);
        }
        #endregion // KeyboardResult returning Methods
        #endregion // Public Static Methods
        
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu, before the form itself
            // is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
