/*
 * Shows a modal hexadecimal keypad that builds a value as a string of uppercase hex digits in
 * lblValue, then parses and range-checks it on Enter. Button clicks and keyboard keys both become
 * a token string passed to KeyPressed: clicks use each button's Tag, and keys are mapped in
 * Keypad_KeyUp. The static CaptureValue overloads create the form, set its bounds, show it, and
 * pack the dialog result with the number into HexKeypadResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Widgets.Properties;
using System.Globalization;

namespace SelviVex.Widgets
{
    public class HexKeypad : Form
    {
        /// <summary>
        /// The accepted number stays 0 until Enter passes validation. The bounds default to the
        /// full uint range, so with no limits set any entry up to FFFFFFFF is accepted.
        /// </summary>
        private uint _value;
        private uint _maxValue = uint.MaxValue;
        private uint _minValue;

        private System.ComponentModel.IContainer components;
        private CustomPanel pnlKeys;
        private CustomButton btnCancel;
        private CustomButton btnKey1;
        private CustomButton btnKey2;
        private CustomButton btnKey0;
        private CustomButton btnKey3;
        private CustomButton btnEnter;
        private CustomButton btnBackspace;
        private CustomButton btnKey4;
        private CustomButton btnKey9;
        private CustomButton btnKey5;
        private CustomButton btnKey8;
        private CustomButton btnKey6;
        private CustomButton btnKey7;
        private CustomLabel lblValue;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblMaxValue;
        private System.Windows.Forms.Label lblMinValue;
        private CustomButton customButton4;
        private CustomButton customButton3;
        private CustomButton customButton2;
        private CustomButton customButton1;
        private CustomButton customButton6;
        private CustomButton customButton5;

        public uint Value
        { get { return _value; } }

        public uint MaxValue
        {
            get { return _maxValue; }
            set
            {
                // This setter also rewrites lblMaxValue, so it needs the controls that
                // InitializeComponent creates. The bound is shown in uppercase hex after the
                // resource prefix, so 255 shows as FF.
                _maxValue = value;
                lblMaxValue.Text = Resources.Max + value.ToString("X", CultureInfo.InvariantCulture);
            }
        }

        public uint MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = (value >= 0u) ? value : 0u;
                lblMinValue.Text = Resources.Min + value.ToString("X", CultureInfo.InvariantCulture);
            }
        }


        public HexKeypad()
        {
            InitializeComponent();
            // The display starts at "0", which KeyPressed treats as the empty state and
            // overwrites.
            lblValue.Text = "0";
        }

        public HexKeypad(string title) : this() { Text = title; }


        /// <summary>
        /// Keypad keypress handler
        /// </summary>
        private void KeyPressed(string strValue)
        {
            // Tokens outside the listed cases are ignored. Starting from "0", pressing "A" gives
            // "A", then "1" gives "A1". No length cap is applied here, so an overly long entry is
            // caught only when it is parsed.
            switch (strValue)
            {
                case "0":
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                case "A":
                case "B":
                case "C":
                case "D":
                case "E":
                case "F":

                    //Overwrite default value.
                    if (lblValue.Text == "0")
                        lblValue.Text = strValue;
                    else
                        lblValue.Text += strValue;
                    break;

                case "Enter":
                    if (ValidateInputValue())
                    {
                        // This second parse runs only after ValidateInputValue parsed the same
                        // text and found it within bounds.
                        _value = uint.Parse(lblValue.Text,
                                            NumberStyles.HexNumber,
                                            CultureInfo.InvariantCulture);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    break;

                case "Backspace":
                    // Backspace never leaves the display empty: "A1" becomes "A", and "A" becomes
                    // "0".
                    if (lblValue.Text.Length > 1)
                        lblValue.Text = lblValue.Text.Remove(lblValue.Text.Length - 1);
                    else
                        lblValue.Text = "0";
                    break;

                case "Cancel":
                    // Cancel clears both the display and the stored value, so callers read 0 after
                    // a cancelled dialog.
                    lblValue.Text = "0";
                    _value = 0;
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
            }
        }


        /// <summary>
        /// Converts current value to integer and compares it to min and max thresholds.
        /// </summary>
        private bool ValidateInputValue()
        {
            // On failure this method writes a red message and returns false instead of throwing,
            // which leaves the dialog open for correction.
            string strValue = lblValue.Text;

            try
            {
                uint value = uint.Parse(strValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture);

                if (value > _maxValue)
                {
                    lblMessage.Text = string.Format(CultureInfo.InvariantCulture, Resources.NoGreaterThan, _maxValue.ToString("X"));
                    lblMessage.ForeColor = System.Drawing.Color.Firebrick;
                    return false;
                }
                else if (value < _minValue)
                {
                    lblMessage.Text = string.Format(CultureInfo.InvariantCulture, Resources.NoLessThan, _minValue.ToString("X"));
                    lblMessage.ForeColor = System.Drawing.Color.Firebrick;
                    return false;
                }

                return true;
            }
            catch
            {
                // Any parse exception, such as nine or more hex digits overflowing uint, is
                // reported with the same message as a value above MaxValue.
                lblMessage.Text = string.Format(CultureInfo.InvariantCulture, Resources.NoGreaterThan, _maxValue.ToString("X"));
                lblMessage.ForeColor = System.Drawing.Color.Firebrick;
                return false;
            }
        }


        #region Event Handlers
        private void btnKeypadClickHandler(object sender, EventArgs args)
        {
            // The Tag set on each button in InitializeComponent is the token, such as "A", "Enter"
            // or "Backspace", so every button wired to this handler must carry a Tag.
            string strValue = ((CustomButton)sender).Tag.ToString();
            KeyPressed(strValue);
        }


        /// <summary>
        /// KeyPreview is set on the form, so this receives keys even when a child button has focus.
        /// Enter and Escape are not mapped here; they reach btnEnter and btnCancel through
        /// AcceptButton and CancelButton.
        /// </summary>
        private void Keypad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) e.SuppressKeyPress = true;
            switch (e.KeyCode)
            {
                case Keys.A:
                case Keys.B:
                case Keys.C:
                case Keys.D:
                case Keys.E:
                case Keys.F:
                    // The enum names of Keys.A through Keys.F are the single letters, which match
                    // the tokens KeyPressed expects.
                    KeyPressed(Enum.GetName(typeof(Keys), e.KeyCode));
                    break;

                case Keys.D0:
                case Keys.NumPad0:
                    KeyPressed("0");
                    break;

                case Keys.D1:
                case Keys.NumPad1:
                    KeyPressed("1");
                    break;

                case Keys.D2:
                case Keys.NumPad2:
                    KeyPressed("2");
                    break;

                case Keys.D3:
                case Keys.NumPad3:
                    KeyPressed("3");
                    break;

                case Keys.D4:
                case Keys.NumPad4:
                    KeyPressed("4");
                    break;

                case Keys.D5:
                case Keys.NumPad5:
                    KeyPressed("5");
                    break;

                case Keys.D6:
                case Keys.NumPad6:
                    KeyPressed("6");
                    break;

                case Keys.D7:
                case Keys.NumPad7:
                    KeyPressed("7");
                    break;

                case Keys.D8:
                case Keys.NumPad8:
                    KeyPressed("8");
                    break;

                case Keys.D9:
                case Keys.NumPad9:
                    KeyPressed("9");
                    break;

                // Clear and Delete act like Backspace and remove one digit, not the whole entry.
                case Keys.Back:
                case Keys.Clear:
                case Keys.Delete:
                    KeyPressed("Backspace");
                    break;

                case Keys.Cancel:
                    KeyPressed("Cancel");
                    break;
            }
        }
        #endregion


        #region Utility Methods
        /// <summary>
        /// These overloads supply the full uint range and no title, and all of them end in the
        /// four-argument version.
        /// </summary>
        public static HexKeypadResult CaptureValue()
        {
            return CaptureValue(uint.MinValue, uint.MaxValue);
        }

        public static HexKeypadResult CaptureValue(uint min, uint max)
        {
            return CaptureValue(min, max, null);
        }

        public static HexKeypadResult CaptureValue(string title)
        {
            return CaptureValue(uint.MinValue, uint.MaxValue, title);
        }

        public static HexKeypadResult CaptureValue(uint min, uint max, string title)
        {
            HexKeypad k = new HexKeypad();
            if (!string.IsNullOrEmpty(title)) k.Text = title;

            k.MinValue = (min >= 0u) ? min : 0u;
            k.MaxValue = max;

            // ShowDialog blocks until KeyPressed closes the form. The value is read before
            // Dispose, so it is 0 after Cancel and the parsed number after OK.
            DialogResult result = k.ShowDialog();
            uint value = k.Value;
            k.Dispose();

            return new HexKeypadResult(result, value);
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In this layout each key's Tag is its KeyPressed token, and all keys share
        /// btnKeypadClickHandler. The form also sets AcceptButton, CancelButton and KeyPreview,
        /// which the keyboard path relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HexKeypad));
            this.pnlKeys = new CustomPanel();
            this.customButton6 = new CustomButton();
            this.customButton5 = new CustomButton();
            this.customButton4 = new CustomButton();
            this.customButton3 = new CustomButton();
            this.customButton2 = new CustomButton();
            this.customButton1 = new CustomButton();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblMaxValue = new System.Windows.Forms.Label();
            this.lblMinValue = new System.Windows.Forms.Label();
            this.btnCancel = new CustomButton();
            this.btnKey1 = new CustomButton();
            this.btnKey2 = new CustomButton();
            this.btnKey0 = new CustomButton();
            this.btnKey3 = new CustomButton();
            this.btnEnter = new CustomButton();
            this.btnBackspace = new CustomButton();
            this.btnKey4 = new CustomButton();
            this.btnKey9 = new CustomButton();
            this.btnKey5 = new CustomButton();
            this.btnKey8 = new CustomButton();
            this.btnKey6 = new CustomButton();
            this.btnKey7 = new CustomButton();
            this.lblValue = new CustomLabel();
            this.pnlKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKeys
            // 
            resources.ApplyResources(this.pnlKeys, "pnlKeys");
            this.pnlKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKeys.Controls.Add(this.customButton6);
            this.pnlKeys.Controls.Add(this.customButton5);
            this.pnlKeys.Controls.Add(this.customButton4);
            this.pnlKeys.Controls.Add(this.customButton3);
            this.pnlKeys.Controls.Add(this.customButton2);
            this.pnlKeys.Controls.Add(this.customButton1);
            this.pnlKeys.Controls.Add(this.lblMessage);
            this.pnlKeys.Controls.Add(this.lblMaxValue);
            this.pnlKeys.Controls.Add(this.lblMinValue);
            this.pnlKeys.Controls.Add(this.btnCancel);
            this.pnlKeys.Controls.Add(this.btnKey1);
            this.pnlKeys.Controls.Add(this.btnKey2);
            this.pnlKeys.Controls.Add(this.btnKey0);
            this.pnlKeys.Controls.Add(this.btnKey3);
            this.pnlKeys.Controls.Add(this.btnEnter);
            this.pnlKeys.Controls.Add(this.btnBackspace);
            this.pnlKeys.Controls.Add(this.btnKey4);
            this.pnlKeys.Controls.Add(this.btnKey9);
            this.pnlKeys.Controls.Add(this.btnKey5);
            this.pnlKeys.Controls.Add(this.btnKey8);
            this.pnlKeys.Controls.Add(this.btnKey6);
            this.pnlKeys.Controls.Add(this.btnKey7);
            this.pnlKeys.Name = "pnlKeys";
            // 
            // customButton6
            // 
            resources.ApplyResources(this.customButton6, "customButton6");
            this.customButton6.BackColor2 = System.Drawing.Color.DarkGray;
            this.customButton6.ForeColor = System.Drawing.Color.White;
            this.customButton6.Name = "customButton6";
            this.customButton6.Tag = "F";
            this.customButton6.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // customButton5
            // 
            resources.ApplyResources(this.customButton5, "customButton5");
            this.customButton5.BackColor2 = System.Drawing.Color.DarkGray;
            this.customButton5.ForeColor = System.Drawing.Color.White;
            this.customButton5.Name = "customButton5";
            this.customButton5.Tag = "E";
            this.customButton5.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // customButton4
            // 
            resources.ApplyResources(this.customButton4, "customButton4");
            this.customButton4.BackColor2 = System.Drawing.Color.DarkGray;
            this.customButton4.ForeColor = System.Drawing.Color.White;
            this.customButton4.Name = "customButton4";
            this.customButton4.Tag = "D";
            this.customButton4.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // customButton3
            // 
            resources.ApplyResources(this.customButton3, "customButton3");
            this.customButton3.BackColor2 = System.Drawing.Color.DarkGray;
            this.customButton3.ForeColor = System.Drawing.Color.White;
            this.customButton3.Name = "customButton3";
            this.customButton3.Tag = "C";
            this.customButton3.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // customButton2
            // 
            resources.ApplyResources(this.customButton2, "customButton2");
            this.customButton2.BackColor2 = System.Drawing.Color.DarkGray;
            this.customButton2.ForeColor = System.Drawing.Color.White;
            this.customButton2.Name = "customButton2";
            this.customButton2.Tag = "B";
            this.customButton2.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.BackColor2 = System.Drawing.Color.DarkGray;
            this.customButton1.ForeColor = System.Drawing.Color.White;
            this.customButton1.Name = "customButton1";
            this.customButton1.Tag = "A";
            this.customButton1.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblMessage.Name = "lblMessage";
            // 
            // lblMaxValue
            // 
            resources.ApplyResources(this.lblMaxValue, "lblMaxValue");
            this.lblMaxValue.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxValue.Name = "lblMaxValue";
            // 
            // lblMinValue
            // 
            resources.ApplyResources(this.lblMinValue, "lblMinValue");
            this.lblMinValue.BackColor = System.Drawing.Color.Transparent;
            this.lblMinValue.Name = "lblMinValue";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.Firebrick;
            this.btnCancel.BackColor2 = System.Drawing.Color.Maroon;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey1
            // 
            resources.ApplyResources(this.btnKey1, "btnKey1");
            this.btnKey1.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey1.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey1.ForeColor = System.Drawing.Color.White;
            this.btnKey1.Name = "btnKey1";
            this.btnKey1.Tag = "1";
            this.btnKey1.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey2
            // 
            resources.ApplyResources(this.btnKey2, "btnKey2");
            this.btnKey2.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey2.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey2.ForeColor = System.Drawing.Color.White;
            this.btnKey2.Name = "btnKey2";
            this.btnKey2.Tag = "2";
            this.btnKey2.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey0
            // 
            resources.ApplyResources(this.btnKey0, "btnKey0");
            this.btnKey0.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey0.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey0.ForeColor = System.Drawing.Color.White;
            this.btnKey0.Name = "btnKey0";
            this.btnKey0.Tag = "0";
            this.btnKey0.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey3
            // 
            resources.ApplyResources(this.btnKey3, "btnKey3");
            this.btnKey3.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey3.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey3.ForeColor = System.Drawing.Color.White;
            this.btnKey3.Name = "btnKey3";
            this.btnKey3.Tag = "3";
            this.btnKey3.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnEnter
            // 
            resources.ApplyResources(this.btnEnter, "btnEnter");
            this.btnEnter.BackColor = System.Drawing.Color.SteelBlue;
            this.btnEnter.BackColor2 = System.Drawing.Color.Navy;
            this.btnEnter.ForeColor = System.Drawing.Color.White;
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Tag = "Enter";
            this.btnEnter.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnBackspace
            // 
            resources.ApplyResources(this.btnBackspace, "btnBackspace");
            this.btnBackspace.BackColor2 = System.Drawing.Color.DarkGray;
            this.btnBackspace.ForeColor = System.Drawing.Color.White;
            this.btnBackspace.Name = "btnBackspace";
            this.btnBackspace.Tag = "Backspace";
            this.btnBackspace.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey4
            // 
            resources.ApplyResources(this.btnKey4, "btnKey4");
            this.btnKey4.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey4.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey4.ForeColor = System.Drawing.Color.White;
            this.btnKey4.Name = "btnKey4";
            this.btnKey4.Tag = "4";
            this.btnKey4.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey9
            // 
            resources.ApplyResources(this.btnKey9, "btnKey9");
            this.btnKey9.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey9.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey9.ForeColor = System.Drawing.Color.White;
            this.btnKey9.Name = "btnKey9";
            this.btnKey9.Tag = "9";
            this.btnKey9.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey5
            // 
            resources.ApplyResources(this.btnKey5, "btnKey5");
            this.btnKey5.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey5.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey5.ForeColor = System.Drawing.Color.White;
            this.btnKey5.Name = "btnKey5";
            this.btnKey5.Tag = "5";
            this.btnKey5.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey8
            // 
            resources.ApplyResources(this.btnKey8, "btnKey8");
            this.btnKey8.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey8.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey8.ForeColor = System.Drawing.Color.White;
            this.btnKey8.Name = "btnKey8";
            this.btnKey8.Tag = "8";
            this.btnKey8.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey6
            // 
            resources.ApplyResources(this.btnKey6, "btnKey6");
            this.btnKey6.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey6.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey6.ForeColor = System.Drawing.Color.White;
            this.btnKey6.Name = "btnKey6";
            this.btnKey6.Tag = "6";
            this.btnKey6.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey7
            // 
            resources.ApplyResources(this.btnKey7, "btnKey7");
            this.btnKey7.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey7.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey7.ForeColor = System.Drawing.Color.White;
            this.btnKey7.Name = "btnKey7";
            this.btnKey7.Tag = "7";
            this.btnKey7.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.BackColor = System.Drawing.Color.DimGray;
            this.lblValue.BackColor2 = System.Drawing.Color.Black;
            this.lblValue.ForeColor = System.Drawing.Color.Lime;
            this.lblValue.Name = "lblValue";
            this.lblValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // HexKeypad
            // 
            this.AcceptButton = this.btnEnter;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.pnlKeys);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HexKeypad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Keypad_KeyUp);
            this.pnlKeys.ResumeLayout(false);
            this.pnlKeys.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Pairs how the keypad closed with the number entered; callers check DialogResult before using
    /// Value.
    /// </summary>
    public struct HexKeypadResult
    {
        private uint _value;
        private DialogResult _dialogResult;

        public DialogResult DialogResult
        { get { return _dialogResult; } }

        public HexKeypadResult(DialogResult dialogResult, uint value)
        {
            _dialogResult = dialogResult;
            _value = value;
        }

        public uint Value
        { get { return _value; } }

        /// <summary>
        /// Gives decimal in the current culture; HexStringValue gives uppercase hex with no prefix.
        /// For example, 255 gives "255" and "FF".
        /// </summary>
        public string StringValue
        { get { return _value.ToString(CultureInfo.CurrentCulture); } }

        public string HexStringValue
        { get { return _value.ToString("X", CultureInfo.InvariantCulture); } }
    }
}
