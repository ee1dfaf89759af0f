/*
 * Shows a resizable tool window that wraps a DataHandling compound in a panel and adds a single
 * close button. The parameterized constructor builds the controls first, then hands the compound
 * four pencil configurations, a chart mode and a phase flag through RestoreStateFromWindow. On
 * Load, the title is passed through Util.GetTitle and the compound is switched to windowed mode.
 * The close button is also the form's CancelButton, so Escape closes the window too.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Summary description for Trendviewer.
    /// </summary>
    public class NewTrendsViewer : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomButton btnClose;
        private System.Windows.Forms.Panel panel1;
        private SelviVex.Hmi.Compounds.DataHandling dataHandling1;

        public NewTrendsViewer()
        {
            InitializeComponent();
        }

        public NewTrendsViewer(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4, ChartType mode, bool threePhase)
        {
            InitializeComponent();
            // This must follow InitializeComponent, because dataHandling1 is only created there;
            // before that it is null.
            dataHandling1.RestoreStateFromWindow(pencil1, pencil2, pencil3, pencil4, mode, threePhase);
        }

        private void NewTrendsViewer_Load(object sender, System.EventArgs e)
        {
            this.Text = Util.GetTitle(this.Text);
            // Load fires after the constructor, so this overrides the false set in
            // InitializeComponent, and RestoreStateFromWindow runs while IsWindowed is still
            // false.
            dataHandling1.IsWindowed = true;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewTrendsViewer));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataHandling1 = new SelviVex.Hmi.Compounds.DataHandling();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.dataHandling1);
            this.panel1.Name = "panel1";
            // 
            // dataHandling1
            // 
            resources.ApplyResources(this.dataHandling1, "dataHandling1");
            this.dataHandling1.IsWindowed = false;
            this.dataHandling1.Name = "dataHandling1";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "";
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.CancelButton;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // NewTrendsViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnClose;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "NewTrendsViewer";
            this.Load += new System.EventHandler(this.NewTrendsViewer_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
