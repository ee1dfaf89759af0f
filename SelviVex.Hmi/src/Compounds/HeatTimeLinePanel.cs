/*
 * Draws a 24-hour timeline backdrop: an hour axis above and below seven alternating shaded rows,
 * all painted in OnPaint on a transparent, double-buffered panel. The constructor must set its
 * paint styles before the transparent BackColor, and since pixel positions are fixed, only the
 * width scales with the control.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds
{
    public class HeatTimeLinePanel : System.Windows.Forms.Panel
    {

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hides the base property and discards assignments, so setting it through this type leaves
        /// the base border unchanged.
        /// </summary>
        [DefaultValue(typeof(System.Windows.Forms.BorderStyle), "None"), Category("Appearance")]  
        public new System.Windows.Forms.BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { }
        }
      
        public HeatTimeLinePanel()
        {
            // SupportsTransparentBackColor must be on before the Transparent BackColor below,
            // which WinForms otherwise rejects; the other styles paint everything off-screen to
            // stop flicker.
            SetStyle(ControlStyles.UserPaint
               | ControlStyles.SupportsTransparentBackColor
               | ControlStyles.AllPaintingInWmPaint
               | ControlStyles.DoubleBuffer, true);
            InitializeComponent();

            BackColor = System.Drawing.Color.Transparent;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle cArea = ClientRectangle;
            // Integer division leaves spare pixels at the right: with Width 490, tick is 20, hour
            // marks fall at x 1 to 461 and the closing mark at 488.
            int tick = Width /24;
            e.Graphics.DrawLine(System.Drawing.Pens.Black, 1, 10, cArea.Width - 2, 10);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, 1, 258, cArea.Width - 2, 258);

            for (int i = 0; i < 24; i++)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.Black, 1 + (tick * i), 6, 1 + (tick * i), 10);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, 1 + (tick * i), 258, 1 + (tick * i), 262);

                if ((i % 2) == 0)
                {

                    using (System.Drawing.Brush bush = new System.Drawing.SolidBrush(System.Drawing.Color.Black))
                    {
                        using (System.Drawing.Font font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0))
                        {
                            // Only even hours get labels; each is shifted 6 px left to centre
                            // under its mark, except 00, which would clip at the left edge.
                            e.Graphics.DrawString(i.ToString("00"), font, bush, (tick * i) - (i == 0 ? 1 : 6), 266f);
                        }
                    }
                    

                }
               
            }

            e.Graphics.DrawLine(System.Drawing.Pens.Black, cArea.Width - 2, 6, cArea.Width - 2 , 10);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, cArea.Width - 2, 258, cArea.Width - 2, 262);

            
            for (int i = 0; i <7; i++)
            {
                // Rows 33 px tall run from y 18 to 249, clear of the bottom axis at 258; an x of
                // -1 hides the left outline.
                System.Drawing.Rectangle recUnit = new System.Drawing.Rectangle(-1, 18 + (i * 33), cArea.Width, 33);
                
                using (System.Drawing.Brush bush = new System.Drawing.SolidBrush((i % 2) == 0 ? System.Drawing.Color.WhiteSmoke : System.Drawing.Color.White))
                {
                    e.Graphics.FillRectangle(bush, recUnit);
                }
                e.Graphics.DrawRectangle(System.Drawing.Pens.Gainsboro, recUnit);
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
        }
    }
}
