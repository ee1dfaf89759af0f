/*
 * Builds a fixed tool-window dialog without a control box, filled by one resource-styled panel
 * that holds one button.
 */
#region Using Directives

using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Data;
using SelviVex.Widgets.Data;
using HmiResources = SelviVex.Hmi.Properties.Resources;

#endregion Using Directives

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Bare filter dialog with one panel holding one button. Size, text and placement come from the
    /// resources.
    /// </summary>
    public class TrendFilterSelection : Form
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private CustomPanel pnlContent;
        private CustomButton customButton1;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Unlike StoreVersion, this form is public, so callers create and show it themselves.
        /// </summary>
        public TrendFilterSelection():base()
        {
            // Creates and lays out the panel and button; both fields stay null until this runs.
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The child panel and button are disposed by the base Form through its Controls
                // collection, not through components.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        /// <summary>
        /// Layout is suspended on panel and form while resources apply, then resumed with false so
        /// no extra layout pass runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendFilterSelection));
            this.pnlContent = new SelviVex.Widgets.CustomPanel();
            this.customButton1 = new SelviVex.Widgets.CustomButton();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Controls.Add(this.customButton1);
            this.pnlContent.Name = "pnlContent";
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.Name = "customButton1";
            // 
            // TrendFilterSelection
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.pnlContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TrendFilterSelection";
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
