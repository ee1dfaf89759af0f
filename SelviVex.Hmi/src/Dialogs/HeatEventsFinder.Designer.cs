namespace SelviVex.Hmi.Dialogs
{
    partial class HeatEventsFinder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatEventsFinder));
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlClusteredEvents = new System.Windows.Forms.Panel();
            this.btnOk = new SelviVex.Widgets.CustomButton();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.workingStateControl1 = new SelviVex.Widgets.WorkingStateControl();
            this.customTimeLine1 = new SelviVex.Hmi.Compounds.CustomTimeLine();
            this.searchHeatEvents1 = new SelviVex.Hmi.Compounds.SearchHeatEvents();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlClusteredEvents
            // 
            resources.ApplyResources(this.pnlClusteredEvents, "pnlClusteredEvents");
            this.pnlClusteredEvents.Name = "pnlClusteredEvents";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Name = "btnOk";
            this.btnOk.VisualStyle = SelviVex.Widgets.ButtonStyle.Ok;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlContainer
            // 
            resources.ApplyResources(this.pnlContainer, "pnlContainer");
            this.pnlContainer.Controls.Add(this.workingStateControl1);
            this.pnlContainer.Controls.Add(this.pnlClusteredEvents);
            this.pnlContainer.Name = "pnlContainer";
            // 
            // workingStateControl1
            // 
            resources.ApplyResources(this.workingStateControl1, "workingStateControl1");
            this.workingStateControl1.BackColor = System.Drawing.Color.Transparent;
            this.workingStateControl1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.workingStateControl1.Name = "workingStateControl1";
            this.workingStateControl1.UseWaitCursor = true;
            // 
            // customTimeLine1
            // 
            resources.ApplyResources(this.customTimeLine1, "customTimeLine1");
            this.customTimeLine1.BackColor = System.Drawing.Color.White;
            this.customTimeLine1.Name = "customTimeLine1";
            this.customTimeLine1.TimeFinished = new System.DateTime(2009, 9, 15, 23, 59, 59, 0);
            this.customTimeLine1.TimeStarted = new System.DateTime(2009, 9, 15, 0, 0, 0, 1);
            // 
            // searchHeatEvents1
            // 
            resources.ApplyResources(this.searchHeatEvents1, "searchHeatEvents1");
            this.searchHeatEvents1.BackColor = System.Drawing.SystemColors.Window;
            this.searchHeatEvents1.EndTime = new System.DateTime(((long)(0)));
            this.searchHeatEvents1.EventsList = null;
            this.searchHeatEvents1.Name = "searchHeatEvents1";
            this.searchHeatEvents1.SelectedTypesOfEvents = null;
            this.searchHeatEvents1.StartTime = new System.DateTime(((long)(0)));
            this.searchHeatEvents1.TypesOfEvents = null;
            this.searchHeatEvents1.UTCEnd = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.searchHeatEvents1.UTCStart = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.searchHeatEvents1.BrowseClicked += new SelviVex.Hmi.Compounds.SearchHeatEvents.BrowseEvent(this.searchHeatEvents1_BrowseClicked);
            this.searchHeatEvents1.SearchClicked += new SelviVex.Hmi.Compounds.SearchHeatEvents.SearchEvent(this.searchHeatEvents1_SearchClicked);
            this.searchHeatEvents1.EventListFilled += new SelviVex.Hmi.Compounds.SearchHeatEvents.FillListEvent(this.searchHeatEvents1_EventListFilled);
            this.searchHeatEvents1.TimeOutRequest += new SelviVex.Hmi.Compounds.SearchHeatEvents.RequestTimedOut(this.searchHeatEvents1_TimeOutRequest);
            // 
            // HeatEventsFinder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.customTimeLine1);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.searchHeatEvents1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HeatEventsFinder";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Hmi.Compounds.SearchHeatEvents searchHeatEvents1;
        private System.Windows.Forms.Panel pnlClusteredEvents;
        private SelviVex.Widgets.CustomButton btnOk;
        private SelviVex.Hmi.Compounds.CustomTimeLine customTimeLine1;
        private System.Windows.Forms.Panel pnlContainer;
        private SelviVex.Widgets.WorkingStateControl workingStateControl1;
    }
}
