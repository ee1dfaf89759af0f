/*
 * A titled group box that switches between three layouts. Contracted and Expanded take the bounds
 * stored for them and show only the children whose Tag names that mode; Normal keeps the current
 * bounds and shows every child. In the designer, every move or resize of the box is written into
 * the stored bounds for the current mode. At run time those bounds are multiplied by the scale
 * factor the base class accumulates. ModeChanged is raised only when the mode actually changes,
 * and switchMode flips between the two sized modes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public class CustomExpandableGroupBox : CustomGroupBox
    {
        #region Events
        public event EventHandler ModeChanged;
        #endregion

        #region Public Properties
        /// <summary>
        /// Order matters in the setter: _mode is updated before Bounds is assigned. Assigning
        /// Bounds raises Move and Resize, and in the designer the rebound handler would otherwise
        /// store the new bounds in the previous mode's slot.
        /// </summary>
        public gpbMode Mode
        {
            get { return _mode; }
            set
            {
                Rectangle rect = this.Bounds;
                switch (value)
                {
                    case gpbMode.Contracted:
                        rect = contractedBounds;
                        foreach (Control c in this.Controls)
                        {
                            // Tag is cast to string, so a child's Tag must be null or a string or
                            // the cast throws. Children with any other string keep their
                            // visibility.
                            if (((string)c.Tag) == "Expanded")
                                c.Visible = false;
                            else if (((string)c.Tag) == "Contracted")
                                c.Visible = true;
                        }
                        break;
                    case gpbMode.Expanded:
                        rect = expandedBounds;
                        foreach (Control c in this.Controls)
                        {
                            if (((string)c.Tag) == "Expanded")
                                c.Visible = true;
                            else if (((string)c.Tag) == "Contracted")
                                c.Visible = false;
                        }
                        // Brings the enlarged box in front of its siblings so it overlaps them
                        // instead of being hidden under them.
                        this.BringToFront();

                        break;
                    // Normal keeps the current Bounds, which are already in screen units, so they
                    // are not scaled below.
                    case gpbMode.Normal:
                        foreach (Control c in this.Controls)
                        {
                            c.Visible = true;
                        }
                        break;
                }

                // Stored bounds are in unscaled units: with a scale factor of 1.25,
                // ContractedBounds (8, 16, 200, 40) becomes (10, 20, 250, 50). The designer works
                // unscaled, so scaling is skipped there.
                if (!this.DesignMode && value != gpbMode.Normal)
                {
                    
                    rect.Height = (int)(rect.Height * _scaleFactor.Height);
                    rect.Width = (int)(rect.Width * _scaleFactor.Width);
                    rect.X = (int)(rect.X * _scaleFactor.Width);
                    rect.Y = (int)(rect.Y * _scaleFactor.Height);
                }
                gpbMode oldMode = _mode;
                _mode = value;
                this.Bounds = rect;
                if (oldMode != value)
                {
                    _mode = value;
                    if (ModeChanged != null)
                    {
                        ModeChanged(this, EventArgs.Empty);
                    }
                }
                // Repaints even when the mode is unchanged, since bounds and child visibility have
                // been reapplied.
                this.Invalidate();
                
            }
        }

        /// <summary>
        /// Localizable, so the designer writes these bounds to resources when the form is
        /// localizable.
        /// </summary>
        [Localizable(true)]
        public Rectangle ContractedBounds
        {
            get { return contractedBounds; }
            set { contractedBounds = value; }
        }

        [Localizable(true)]
        public Rectangle ExpandedBounds
        {
            get { return expandedBounds; }
            set { expandedBounds = value; }
        }

        /// <summary>
        /// Clearing it forces Normal mode; setting it to true leaves the mode as it is.
        /// </summary>
        public bool Expandable
        {
            get { return _expandable; }
            set { _expandable = value;
            if (!_expandable)
                Mode = gpbMode.Normal;}
        }
        #endregion

        #region Constructor
        
        public CustomExpandableGroupBox() : base()
        {
            InitializeComponent();

            _zOrder = this.TabIndex;
        }
        #endregion

        #region private
        private Rectangle contractedBounds;
        private Rectangle expandedBounds;
        private int _zOrder;
        private bool _expandable;
        private gpbMode _mode;
        #endregion

        #region Public Methods
        /// <summary>
        /// Toggles between Expanded and Contracted; in Normal mode it does nothing.
        /// </summary>
        public void switchMode()
        {
            switch (_mode)
            {
                case gpbMode.Expanded:
                    Mode = gpbMode.Contracted;
                    break;
                case gpbMode.Contracted:
                    Mode = gpbMode.Expanded;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Wired to Move and Resize. It acts only in the designer, copying the current Bounds into
        /// the slot for the current mode. Dragging the box in each mode thus defines
        /// ContractedBounds and ExpandedBounds; Normal records nothing.
        /// </summary>
        private void CustomExpandableGroupBox_Rebound(Object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                switch (_mode)
                {
                    case gpbMode.Expanded:
                        ExpandedBounds = this.Bounds;
                        break;
                    case gpbMode.Contracted:
                        ContractedBounds = this.Bounds;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Resize and Move hooks feed the designer bound capture in
        /// CustomExpandableGroupBox_Rebound.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Resize += new EventHandler(CustomExpandableGroupBox_Rebound);
            this.Move += new EventHandler(CustomExpandableGroupBox_Rebound);
            this.ResumeLayout(false);
        }
        #endregion


    }
}
