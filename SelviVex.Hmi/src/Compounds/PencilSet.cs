/*
 * Shows one pencil set as a row: a name, a chart mode and up to four variable names, with a select
 * button and an optional overwrite button. The constructor parses a six-element string array into
 * these values and fills the labels. The read-only properties return the parsed values. Clicks on
 * either button are raised again as the control's own events, and painting adds a separator line
 * at the bottom.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
  public partial class PencilSet : UserControl
    {
        #region Events

        public event EventHandler SelectButtonClick;
        public event EventHandler OverwriteButtonClick;

        #endregion

        #region Fields

        private ChartType _mode;
        private string _name;
        private PencilConfig[] _variables;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the title of the Pencil Set.
        /// </summary>
        public string Description
        {
            get { return _name; }
        }

        /// <summary>
        /// Gets the chart mode for this Pencil Set.
        /// </summary>
        public ChartType ChartMode
        {
            get { return _mode; }
        }

        /// <summary>
        /// Gets the variables monitored by this Pencil Set.
        /// </summary>
        public PencilConfig[] Variables
        {
            get { return _variables; }
        }

        /// <summary>
        /// Gets or sets True if control has the overwrite button
        /// </summary>
        public bool UseOverwrite
        {
            get
            {
                return btnOverwrite.Visible;
            }
            set
            {
                btnOverwrite.Visible = value;
                // Repaints the control after the button's visibility changes.
                Invalidate();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PencilSet class.
        /// </summary>
        public PencilSet(string[] varsConfig)
        {
            if (varsConfig == null)
            {
                throw new ArgumentNullException("varsConfig");
            }

            if (varsConfig.Length != 6)
            {
                throw new ArgumentException("Array must have 6 elements", "varsConfig");
            }

            // Must run before the label assignments below, because it creates the labels.
            InitializeComponent();

            _name = varsConfig[0];
            _mode = Util.GetChartTypeEnum(varsConfig[1]);
            // Elements 2 to 5 hold the four pencil configs, element 0 is the name and element 1 is
            // the chart type.
            _variables = new PencilConfig[4];
            lblName.Text = _name;
            lblChartMode.Text = Util.GetChartTypeName(_mode);
            string varsText = "";
            for (int i = 0; i < varsConfig.Length - 2; i++)
            {
                _variables[i] = PencilConfig.Parse(varsConfig[i + 2]);
                // Variables named "None" stay in the array but are left out of the label text.
                if (_variables[i].Variable != "None")
                {
                    varsText += _variables[i].Variable + ", ";
                }
            }
            // Drops the trailing ", ": for example A, None, B, None gives "A, B, " and then "A,
            // B". If every variable is "None", the text stays empty.
            lblVariables.Text = varsText.Length >= 2 ? varsText.Remove(varsText.Length - 2) : varsText;
        }

        #endregion

        #region Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Color.Gainsboro))
            {
                // Draws a one-pixel gray separator along the bottom row.
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (SelectButtonClick != null)
            {
                // Raised with this control as sender, so subscribers get the PencilSet rather than
                // the button.
                SelectButtonClick(this, EventArgs.Empty);
            }
        }

        private void btnOverwrite_Click(object sender, EventArgs e)
        {
            if (OverwriteButtonClick != null)
            {
                OverwriteButtonClick(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
