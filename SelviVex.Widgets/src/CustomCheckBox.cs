using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Checkbox control with Custom drawing.
    /// </summary>
    [Description("This component is a simple checkbox with alternative draw")]
    public class CustomCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomCheckBox()
        {
            InitializeComponent();

            // The designer's AutoSize is kept in our own field and the base one is forced off, so
            // the base class never resizes the control. OnPaint does the sizing itself.
            _autoSize = base.AutoSize;
            base.AutoSize = false;
        }

        #region Properties

        private bool _autoSize = true;
        /// <summary>
        /// Property. Area of checkbox
        /// </summary>
        [Description("Control can be enlarged during checkbox drawing")]
        public override bool AutoSize
        {
            // Returns our own flag, not the base value, which stays false.
            get { return _autoSize; }
            set
            {
                _autoSize = value;
                Invalidate();
            }
        }

        private Color _backColor2 = Color.Transparent;
        /// <summary>
        /// Property. Second color for checkbox gradient effect
        /// </summary>
        [Description("")]
        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; }
        }

        private Font _font2 = new Font("Arial", 12);
        /// <summary>
        /// Property. Font for checkbox.
        /// </summary>
        [Description("")]
        public Font Font2
        {
            get { return _font2; }
            set { _font2 = value; }
        }

        /// <summary>
        /// Height of control text
        /// </summary>
        private int TextHeight
        {
            get
            {
                int height = 0;
                if (!string.IsNullOrEmpty(Text))
                {
                    using (Graphics gr = CreateGraphics())
                    {
                        // The +1 rounds the measured float height up to whole pixels. Empty or
                        // null text gives 0.
                        height = Convert.ToInt32(gr.MeasureString(Text, Font).Height) + 1;
                    }
                }
                return height;
            }
        }

        /// Width of control text
        private int TextWidth
        {
            get
            {
                int width = 0;
                if (!string.IsNullOrEmpty(Text))
                {
                    using (Graphics gr = CreateGraphics())
                    {
                        // Same rounding as TextHeight. Empty or null text gives width 0.
                        width = Convert.ToInt32(gr.MeasureString(Text, Font).Width) + 1;
                    }
                }
                return width;
            }
        }

        /// Size of the checkbox square
        private int ChbSize
        {
            get
            {
                // The check square is at most 20px and shrinks to fit a smaller client height or
                // width.
                int chbSize = Math.Min(20, ClientRectangle.Height);
                chbSize = Math.Min(chbSize, ClientRectangle.Width);
                return chbSize;
            }
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Handle OnPaint event. Paints image of the checkbox.
        /// </summary>
        /// <param name="e">Provides data about event. In this case information about paing canvas</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Clears to BackColor first so text from an earlier, larger font does not remain under
            // a transparent background.
            e.Graphics.Clear(BackColor);
            base.OnPaintBackground(e);

            int chbSize = ChbSize;
            // Calculate checkbox rectangle
            Rectangle rChb = new Rectangle(ClientRectangle.X, ClientRectangle.Y, chbSize, chbSize);
            // Calculate text rectangle
            Rectangle rTxt = new Rectangle(ClientRectangle.X + chbSize + 5, ClientRectangle.Y, ClientRectangle.Width - chbSize - 5, ClientRectangle.Height);

            // Set checkbox image
            ControlPaint.DrawCheckBox(e.Graphics, rChb, (this.Checked ? ButtonState.Checked : ButtonState.Flat) | (this.Enabled ? ButtonState.Flat : ButtonState.Flat | ButtonState.Inactive));

            // Set control size
            if (_autoSize)
            {
                // Height is at least 15px. Width is the box, a 5px gap, the text and 1px, e.g. box
                // 20 and text 60 give 20+5+60+1 = 86.
                int height = Math.Max(15, TextHeight);
                int width = ChbSize + 5 + TextWidth + 1;
                this.Size = new Size(width, height);
            }

            if (!String.IsNullOrEmpty(Text))
            {
                // Define alignment
                StringFormat format = new StringFormat();
                // ContentAlignment values are single bits (1, 2, 4, 16, 32, 64, 256, 512, 1024),
                // so log2 gives 0,1,2,4,5,6,8,9,10. Then %4 gives the column and /4 gives the row.
                // For example, MiddleCenter=32 gives 5, which maps to Center/Center, and
                // BottomRight=1024 gives 10, which maps to Far/Far.
                int alignment = (int)(System.Math.Log(((int)(this.TextAlign)), 2));
                format.Alignment = (StringAlignment)(alignment % 4);
                format.LineAlignment = (StringAlignment)(alignment / 4);
                format.Trimming = AutoEllipsis ? StringTrimming.EllipsisCharacter : StringTrimming.None;

                // Calc text size
                SizeF size = e.Graphics.MeasureString(Text, this.Font, rTxt.Width, format);
                // If our text is higher then control set new smaller font size and try again
                if (size.Height > rTxt.Height)
                {
                    bool textTooHigh = true;
                    // Text taller than its rectangle shrinks the font by 1pt per try, at most 17
                    // times and never below 1pt, stopping as soon as it fits. Assigning Font here
                    // changes the control's own Font, so the smaller size persists after this
                    // paint.
                    for (int attempt = 0; textTooHigh && attempt < 17; attempt++)
                    {
                        float fontSize = Math.Max(1, Font.Size - 1);
                        this.Font = new Font(Font.FontFamily, fontSize, Font.Style);
                        size = e.Graphics.MeasureString(Text, Font, rTxt.Width, format);
                        textTooHigh = (size.Height > rTxt.Height);
                    }
                }

                // Alpha 100 dims the text when the control is disabled.
                Color color = this.Enabled ? ForeColor : Color.FromArgb(100, ForeColor);
                // Paint text
                e.Graphics.DrawString(Text, Font, new SolidBrush(color), rTxt, format);
            }
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Font2 is created and owned by this control, so it is disposed here.
                if (_font2 != null)
                {
                    _font2.Dispose();
                    _font2 = null;
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer code
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion
    }

}
