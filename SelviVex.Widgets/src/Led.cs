/*
 * A round indicator lamp, drawn as an antialiased ellipse with a diagonal gradient from a light
 * shade to a dark shade of the chosen LedColor. Active holds the logical state, while _showOn
 * holds what is painted. The two differ only while blinking, when a 250 ms timer flips _showOn for
 * an active lamp. Both colour helpers read LedColor and _showOn, so each state change only
 * invalidates and OnPaint picks the shades.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace SelviVex.Widgets
{
    public class Led:Control
    {
        private LedColor _color = LedColor.Green;
        private bool _active = false;
        private bool _blinkActive = false;
        /// <summary>
        /// The lit state actually painted; it follows _active except while the blink timer is
        /// toggling it.
        /// </summary>
        private bool _showOn;
        private Timer timerBlink;
        private System.ComponentModel.IContainer components;

        [DefaultValue(false)]
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Resetting _showOn here means a blinking lamp restarts its cycle in the lit
                // phase, and an inactive lamp shows off at once.
                _showOn = _active = value;
                // DataLed sets it on the Modbus thread: the repaint is queued on the UI thread.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)Invalidate);
                else
                    Invalidate();
            }
        }
        [DefaultValue(false)]
        public bool BlinkActive
        {
            get
            {
                return _blinkActive;
            }
            set
            {
                _blinkActive = value;
                // Stopping the blink discards any half-cycle state, so the lamp shows its real
                // state again.
                if (!_blinkActive)
                    _showOn = _active;
                // The timer is never started in the designer, so a lamp with BlinkActive set stays
                // steady at design time.
                if (!DesignMode)
                    timerBlink.Enabled = _blinkActive;
                Invalidate();
            }
        }
        [DefaultValue(typeof(LedColor), "Green")]
        public LedColor LedColor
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
        [DefaultValue(typeof(Color), "Transparent")]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        public Led()
            : base()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            InitializeComponent();
            this.BackColor = Color.Transparent;
            // The 22 x 22 default gives a 20 x 20 circle after the 1 px inset in OnPaint.
            Size = new Size(22, 22);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The 1 px inset on each side keeps the antialiased rim inside the client area.
            Rectangle bounds = new Rectangle(1, 1, Width - 2, Height - 2);
            Color lightColor = GetLighColor();
            Color fadeColor = GetFadeColor();
            using (Brush FSBrush = new LinearGradientBrush(bounds, lightColor, fadeColor, LinearGradientMode.ForwardDiagonal))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(FSBrush, bounds);
            }
        }

        /// <summary>
        /// The ellipse and its gradient depend on the size, so any resize redraws the lamp.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Invalidate();
        }

        private void timerBlink_Tick(object sender, EventArgs e)
        {
            // While the lamp is active, each 250 ms tick flips the painted state, giving a 500 ms
            // on-off cycle; an inactive lamp is forced off, so it never blinks.
            _showOn = _active?!_showOn:false;
            Invalidate();            
        }


        /// <summary>
        /// Returns the bright end of the gradient. GreenRed shows red when off and lime when on,
        /// and RedGreen is the reverse, so these two never go dark.
        /// </summary>
        private Color GetLighColor()
        {
            switch (_color)
            {
                case LedColor.Green:
                    if (!_showOn)
                        return Color.Green;
                    else
                        return Color.Lime;
                case LedColor.Red:
                    if (!_showOn)
                        return Color.Firebrick; 
                    else
                        return Color.Red;
                case LedColor.Amber:
                    if (!_showOn)
                        return Color.DarkOrange;
                    else
                        return Color.Gold;
                case LedColor.GreenRed:
                    if (!_showOn)
                        return Color.Red;
                    else
                        return Color.Lime;
                case LedColor.RedGreen:
                    if (!_showOn)
                        return Color.Lime;
                    else
                        return Color.Red;
                default:
                    // The other colours are named after the lit colour; Off and unnamed ones stay dark.
                    Color named = Color.FromName(_color.ToString());
                    if (!named.IsKnownColor) return Color.DimGray;
                    return _showOn ? named : ControlPaint.Dark(named);
            }
        }
        /// <summary>
        /// Returns the dark end of the gradient: black for an off single-colour lamp and a deeper
        /// shade of the lit colour when on. GreenRed and RedGreen pair dark red with dark green to
        /// match GetLighColor, and every other colour fades to black.
        /// </summary>
        private Color GetFadeColor()
        {

            switch (_color)
            {
                case LedColor.Green:
                    if (!_showOn)
                        return Color.Black;
                    else
                        return Color.Green;
                case LedColor.Red:
                    if (!_showOn)
                        return Color.Black; 
                    else
                        return Color.DarkRed;
                case LedColor.Amber:
                    if (!_showOn)
                        return Color.Black;
                    else
                        return Color.DarkOrange;
                case LedColor.GreenRed:
                    if (!_showOn)
                        return Color.DarkRed;
                    else
                        return Color.DarkGreen;
                case LedColor.RedGreen:
                    if (!_showOn)
                        return Color.DarkGreen;
                    else
                        return Color.DarkRed;
                default:
                    return Color.Black;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerBlink = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerBlink
            // 
            this.timerBlink.Interval = 250;
            this.timerBlink.Tick += new System.EventHandler(this.timerBlink_Tick);
            // 
            // Led
            // 
            this.ResumeLayout(false);
        }
    }
}
