namespace SelviVex.Hmi.Dialogs
{
    partial class BrowseHeatEventsCalendar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowseHeatEventsCalendar));
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlHeatEvents = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new SelviVex.Widgets.CustomButton();
            this.customButton1 = new SelviVex.Widgets.CustomButton();
            this.pnlContainer = new SelviVex.Widgets.CustomPanel();
            this.heatEventsTimeLine1 = new SelviVex.Hmi.Compounds.HeatEventsTimeLine();
            this.heatEventsBrowserCalendar1 = new SelviVex.Hmi.Compounds.HeatEventsBrowserCalendar();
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
            // pnlHeatEvents
            // 
            resources.ApplyResources(this.pnlHeatEvents, "pnlHeatEvents");
            this.pnlHeatEvents.Name = "pnlHeatEvents";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.VisualStyle = SelviVex.Widgets.ButtonStyle.Accept;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.Name = "customButton1";
            this.customButton1.VisualStyle = SelviVex.Widgets.ButtonStyle.Accept;
            this.customButton1.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlContainer
            // 
            resources.ApplyResources(this.pnlContainer, "pnlContainer");
            this.pnlContainer.BackColor = System.Drawing.SystemColors.Control;
            this.pnlContainer.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlContainer.Controls.Add(this.heatEventsTimeLine1);
            this.pnlContainer.Controls.Add(this.pnlHeatEvents);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.WaitTimedOut += new SelviVex.Widgets.timedOut(this.customPanel1_WaitTimedOut);
            // 
            // heatEventsTimeLine1
            // 
            resources.ApplyResources(this.heatEventsTimeLine1, "heatEventsTimeLine1");
            this.heatEventsTimeLine1.AllDay = false;
            this.heatEventsTimeLine1.BackColor = System.Drawing.Color.White;
            this.heatEventsTimeLine1.EventsColors = null;
            this.heatEventsTimeLine1.heatSheetHeader = null;
            this.heatEventsTimeLine1.Name = "heatEventsTimeLine1";
            this.heatEventsTimeLine1.ScreenResizing = false;
            this.heatEventsTimeLine1.SelectedDate = new System.DateTime(2010, 7, 20, 8, 28, 58, 749);
            this.heatEventsTimeLine1.TypesOfEvents = null;
            this.heatEventsTimeLine1.eventsFinished += new SelviVex.Hmi.Compounds.EventsFinishedPainting(this.heatEventsTimeLine1_eventsFinished);
            this.heatEventsTimeLine1.selectAllEvents += new SelviVex.Hmi.Compounds.SelectAllEvents(this.heatEventsTimeLine1_selectAllEvents);
            this.heatEventsTimeLine1.CurrentHeatSelected += new SelviVex.Hmi.Compounds.CurrHeatSel(this.heatEventsTimeLine1_CurrentHeatSelected);
            this.heatEventsTimeLine1.CurrentHeatSelectionFinished += new SelviVex.Hmi.Compounds.CurrHeatSelFinished(this.heatEventsTimeLine1_CurrentHeatSelectionFinished);
            this.heatEventsTimeLine1.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawHeatLineIndicator_Paint);
            // 
            // heatEventsBrowserCalendar1
            // 
            resources.ApplyResources(this.heatEventsBrowserCalendar1, "heatEventsBrowserCalendar1");
            this.heatEventsBrowserCalendar1.BackColor = System.Drawing.Color.White;
            this.heatEventsBrowserCalendar1.Name = "heatEventsBrowserCalendar1";
            this.heatEventsBrowserCalendar1.ScreenRezising = false;
            this.heatEventsBrowserCalendar1.heatChanged += new SelviVex.Hmi.Compounds.HeatSelectedChangedEventHandler(this.heatEventsBrowserCalendar1_heatChanged);
            this.heatEventsBrowserCalendar1.AllDayEventsSelected += new SelviVex.Hmi.Compounds.AllDayEvents(this.heatEventsBrowserCalendar1_AllDayEventsSelected);
            this.heatEventsBrowserCalendar1.finishedPaiting += new SelviVex.Hmi.Compounds.FinishedPainting(this.heatEventsBrowserCalendar1_finishedPaiting);
            this.heatEventsBrowserCalendar1.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawHeatLineIndicator_Paint);
            // 
            // BrowseHeatEventsCalendar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.heatEventsBrowserCalendar1);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BrowseHeatEventsCalendar";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BrowseHeatEventsCalendar_Load);
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Hmi.Compounds.HeatEventsBrowserCalendar heatEventsBrowserCalendar1;
        private SelviVex.Hmi.Compounds.HeatEventsTimeLine heatEventsTimeLine1;
        private System.Windows.Forms.Panel pnlHeatEvents;
        private System.Windows.Forms.Label label1;
        private SelviVex.Widgets.CustomButton btnOk;
        private SelviVex.Widgets.CustomButton customButton1;
        private SelviVex.Widgets.CustomPanel pnlContainer;
    }
}
