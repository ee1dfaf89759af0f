/*
 * Shows one fitted curve's series name, formula and R² value in three labels, exposed as string
 * properties that read and write the label text directly. The InvertedColor flag only stores a
 * value and requests a repaint, after which the Paint handler swaps the Gainsboro and Snow
 * backgrounds between the control and the series name label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds
{
    public partial class FitCurveFormula : UserControl
    {
        #region Fields (1) 

        private Boolean _invertedColors = false;

        #endregion Fields 

        #region Constructors (1) 

        public FitCurveFormula()
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Properties (4) 

        public Boolean InvertedColor
        {
            get { return _invertedColors; }
            // Colors are applied only in the Paint handler, so Invalidate is what makes a new
            // setting show up right away.
            set { _invertedColors = value; this.Invalidate(); }

        }

        public String Formula
        {

            get { return lblForumla.Text; }
            set { lblForumla.Text = value; }
        }

        public String R2
        {

            get { return lblR2Value.Text; }
            set { lblR2Value.Text = value; }
        }

        public String SerieName
        {

            get { return lblVarName.Text; }
            set { lblVarName.Text = value; }
        }

        #endregion Properties 

        #region Methods (1) 

        // Private Methods (1) 

        private void FitCurveFormula_Paint(object sender, PaintEventArgs e)
        {
            // Inverted puts Snow on the control and Gainsboro on the name label, the reverse of
            // the designer defaults.
            if (_invertedColors)
            {
                this.BackColor = Color.Snow;
                lblVarName.BackColor = Color.Gainsboro;
            }
            else
            {
                this.BackColor = Color.Gainsboro;
                lblVarName.BackColor = Color.Snow;
            }
        }

        #endregion Methods 
    }
}
