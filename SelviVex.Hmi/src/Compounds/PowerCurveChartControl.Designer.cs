namespace SelviVex.Hmi.Compounds {
    partial class PowerCurveChartControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.graph = new SelviVex.Widgets.Data.CustomZedGraph();
            this.pnlOptions = new SelviVex.Widgets.CustomPanel();
            this.chartControls = new ChartControls();
            this.btnHideOptions = new SelviVex.Widgets.CustomButton();
            this.btnPreferences = new SelviVex.Widgets.CustomButton();
            this.pnlMain.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.graph);
            this.pnlMain.Controls.Add(this.pnlOptions);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(550, 400);
            this.pnlMain.TabIndex = 0;
            // 
            // graph
            // 
            this.graph.ClickAction = ZedGraph.ClickAction.Custom;
            this.graph.ClickZoom = true;
            this.graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph.Location = new System.Drawing.Point(0, 45);
            this.graph.MaxUserCurvePts = int.MaxValue;
            this.graph.Name = "graph";
            this.graph.PointDateFormat = "hh:mm:ss.fff tt";
            this.graph.PointValueFormat = "0.####";
            this.graph.ShowCurvesColorStamp = true;
            this.graph.Size = new System.Drawing.Size(550, 355);
            this.graph.TabIndex = 0;
            this.graph.Text = "customZedGraph1";
            this.graph.ZColorAxisScaleMaxColor = System.Drawing.Color.Empty;
            this.graph.ZColorAxisScaleMinColor = System.Drawing.Color.Empty;
            this.graph.ZColorAxisVisible = false;
            this.graph.MouseDownEvent += new SelviVex.Widgets.Data.CustomZedGraph.CustomZedMouseEventHandler(this._graphCursor_MouseDown);
            this.graph.MouseUpEvent += new SelviVex.Widgets.Data.CustomZedGraph.CustomZedMouseEventHandler(this._graphCursor_MouseUp);
            this.graph.MouseMoveEvent += new SelviVex.Widgets.Data.CustomZedGraph.CustomZedMouseEventHandler(this._graphCursor_MouseMove);
            this.graph.ContextMenuEvent += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.graph_ContextMenuEvent);
            // 
            // pnlOptions
            // 
            this.pnlOptions.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlOptions.BackColor2 = System.Drawing.Color.Gainsboro;
            this.pnlOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOptions.Controls.Add(this.chartControls);
            this.pnlOptions.Controls.Add(this.btnHideOptions);
            this.pnlOptions.Controls.Add(this.btnPreferences);
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptions.Location = new System.Drawing.Point(0, 0);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(550, 45);
            this.pnlOptions.TabIndex = 4;
            this.pnlOptions.Visible = false;
            // 
            // chartControls
            // 
            this.chartControls.AutoScaleButtonVisible = false;
            this.chartControls.BackColor = System.Drawing.Color.Transparent;
            this.chartControls.Dock = System.Windows.Forms.DockStyle.Right;
            this.chartControls.Graph = this.graph;
            this.chartControls.Location = new System.Drawing.Point(193, 0);
            this.chartControls.MaximumSize = new System.Drawing.Size(1000, 50);
            this.chartControls.MinimumSize = new System.Drawing.Size(357, 50);
            this.chartControls.Name = "chartControls";
            this.chartControls.Padding = new System.Windows.Forms.Padding(1);
            this.chartControls.Pencil1 = null;
            this.chartControls.Pencil2 = null;
            this.chartControls.Pencil3 = null;
            this.chartControls.Pencil4 = null;
            this.chartControls.Size = new System.Drawing.Size(357, 50);
            this.chartControls.TabIndex = 0;
            // 
            // btnHideOptions
            // 
            this.btnHideOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHideOptions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHideOptions.Location = new System.Drawing.Point(499, 11);
            this.btnHideOptions.Name = "btnHideOptions";
            this.btnHideOptions.Size = new System.Drawing.Size(32, 32);
            this.btnHideOptions.TabIndex = 4;
            this.btnHideOptions.Text = "X";
            this.btnHideOptions.Visible = false;
            this.btnHideOptions.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            // 
            // btnPreferences
            // 
            this.btnPreferences.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreferences.Location = new System.Drawing.Point(3, 2);
            this.btnPreferences.Name = "btnPreferences";
            this.btnPreferences.Size = new System.Drawing.Size(100, 40);
            this.btnPreferences.TabIndex = 3;
            this.btnPreferences.Text = "Preferences";
            this.btnPreferences.Visible = false;
            this.btnPreferences.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            // 
            // PowerCurveChartControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlMain);
            this.Name = "PowerCurveChartControl";
            this.Size = new System.Drawing.Size(550, 400);
            this.pnlMain.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private SelviVex.Widgets.Data.CustomZedGraph graph;
        private SelviVex.Widgets.CustomButton btnPreferences;
        private ChartControls chartControls;
        private SelviVex.Widgets.CustomPanel pnlOptions;
        private SelviVex.Widgets.CustomButton btnHideOptions;
    }
}
