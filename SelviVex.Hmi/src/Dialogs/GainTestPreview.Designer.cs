namespace SelviVex.Hmi.Dialogs
{
    partial class GainTestPreview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GainTestPreview));
            this.customGroupBox5 = new SelviVex.Widgets.CustomGroupBox();
            this.customPanel10 = new SelviVex.Widgets.CustomPanel();
            this.label116 = new System.Windows.Forms.Label();
            this.btnGTValveRespUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnGTValveRespClickZoom = new SelviVex.Widgets.CustomButton();
            this.graphGTValveResp = new SelviVex.Widgets.Data.CustomZedGraph();
            this.customPanel3 = new SelviVex.Widgets.CustomPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ckbGTAnalysisPh3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbGTAnalysisPh2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbGTAnalysisPh1 = new SelviVex.Widgets.CustomCheckBox();
            this.lblGTName = new SelviVex.Widgets.CustomLabel();
            this.btnGTLoad = new SelviVex.Widgets.CustomButton();
            this.btnGTNone = new SelviVex.Widgets.CustomButton();
            this.btnGTCancel = new SelviVex.Widgets.CustomButton();
            this.fpnlSets = new System.Windows.Forms.FlowLayoutPanel();
            this.customGroupBox5.SuspendLayout();
            this.customPanel10.SuspendLayout();
            this.customPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // customGroupBox5
            // 
            resources.ApplyResources(this.customGroupBox5, "customGroupBox5");
            this.customGroupBox5.Controls.Add(this.customPanel10);
            this.customGroupBox5.Controls.Add(this.customPanel3);
            this.customGroupBox5.Name = "customGroupBox5";
            this.customGroupBox5.TitleHeight = 18;
            // 
            // customPanel10
            // 
            resources.ApplyResources(this.customPanel10, "customPanel10");
            this.customPanel10.Controls.Add(this.label116);
            this.customPanel10.Controls.Add(this.btnGTValveRespUnzoomAll);
            this.customPanel10.Controls.Add(this.btnGTValveRespClickZoom);
            this.customPanel10.Controls.Add(this.graphGTValveResp);
            this.customPanel10.Name = "customPanel10";
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, "label116");
            this.label116.ForeColor = System.Drawing.Color.Black;
            this.label116.Name = "label116";
            // 
            // btnGTValveRespUnzoomAll
            // 
            resources.ApplyResources(this.btnGTValveRespUnzoomAll, "btnGTValveRespUnzoomAll");
            this.btnGTValveRespUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.UnzoomAll;
            this.btnGTValveRespUnzoomAll.Name = "btnGTValveRespUnzoomAll";
            this.btnGTValveRespUnzoomAll.StyleSize = 1.3F;
            this.btnGTValveRespUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Tool;
            this.btnGTValveRespUnzoomAll.Click += new System.EventHandler(this.btnGTValveRespUnzoomAll_Click);
            // 
            // btnGTValveRespClickZoom
            // 
            resources.ApplyResources(this.btnGTValveRespClickZoom, "btnGTValveRespClickZoom");
            this.btnGTValveRespClickZoom.ButtonType = SelviVex.Widgets.ButtonType.Zoom;
            this.btnGTValveRespClickZoom.Name = "btnGTValveRespClickZoom";
            this.btnGTValveRespClickZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Tool;
            this.btnGTValveRespClickZoom.Click += new System.EventHandler(this.btnGTValveRespClickZoom_Click);
            // 
            // graphGTValveResp
            // 
            resources.ApplyResources(this.graphGTValveResp, "graphGTValveResp");
            this.graphGTValveResp.ClickAction = ZedGraph.ClickAction.Zoom;
            this.graphGTValveResp.ClickZoom = true;
            this.graphGTValveResp.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            this.graphGTValveResp.DragZoom = false;
            this.graphGTValveResp.IsXYColorBlur = false;
            this.graphGTValveResp.MaxUserCurvePts = int.MaxValue;
            this.graphGTValveResp.Name = "graphGTValveResp";
            this.graphGTValveResp.NumberOfBins = 50;
            this.graphGTValveResp.PointDateFormat = "h:mm:ss.fff tt";
            this.graphGTValveResp.PointValueFormat = "0.####";
            this.graphGTValveResp.RightAutoScroll = false;
            this.graphGTValveResp.ShowCurvesColorStamp = true;
            this.graphGTValveResp.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphGTValveResp.XAxisScaleAuto = false;
            this.graphGTValveResp.XAxisScaleMin = -1D;
            this.graphGTValveResp.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphGTValveResp.XTickValuesFormat = "0.###";
            this.graphGTValveResp.Y2AxisVisible = false;
            this.graphGTValveResp.YAxisScaleAuto = false;
            this.graphGTValveResp.YAxisScaleMax = 1D;
            this.graphGTValveResp.YAxisScaleMin = -1D;
            this.graphGTValveResp.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphGTValveResp.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphGTValveResp.ZColorAxisVisible = false;
            // 
            // customPanel3
            // 
            resources.ApplyResources(this.customPanel3, "customPanel3");
            this.customPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel3.Controls.Add(this.label1);
            this.customPanel3.Controls.Add(this.ckbGTAnalysisPh3);
            this.customPanel3.Controls.Add(this.ckbGTAnalysisPh2);
            this.customPanel3.Controls.Add(this.ckbGTAnalysisPh1);
            this.customPanel3.Controls.Add(this.lblGTName);
            this.customPanel3.Name = "customPanel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // ckbGTAnalysisPh3
            // 
            resources.ApplyResources(this.ckbGTAnalysisPh3, "ckbGTAnalysisPh3");
            this.ckbGTAnalysisPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisPh3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisPh3.Checked = true;
            this.ckbGTAnalysisPh3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGTAnalysisPh3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisPh3.ForeColor = System.Drawing.Color.Green;
            this.ckbGTAnalysisPh3.Name = "ckbGTAnalysisPh3";
            this.ckbGTAnalysisPh3.Tag = "3";
            this.ckbGTAnalysisPh3.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisPh3.Click += new System.EventHandler(this.ckbAnalysisPh_Click);
            // 
            // ckbGTAnalysisPh2
            // 
            resources.ApplyResources(this.ckbGTAnalysisPh2, "ckbGTAnalysisPh2");
            this.ckbGTAnalysisPh2.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisPh2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisPh2.Checked = true;
            this.ckbGTAnalysisPh2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGTAnalysisPh2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbGTAnalysisPh2.Name = "ckbGTAnalysisPh2";
            this.ckbGTAnalysisPh2.Tag = "2";
            this.ckbGTAnalysisPh2.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisPh2.Click += new System.EventHandler(this.ckbAnalysisPh_Click);
            // 
            // ckbGTAnalysisPh1
            // 
            resources.ApplyResources(this.ckbGTAnalysisPh1, "ckbGTAnalysisPh1");
            this.ckbGTAnalysisPh1.BackColor = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisPh1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbGTAnalysisPh1.Checked = true;
            this.ckbGTAnalysisPh1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGTAnalysisPh1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbGTAnalysisPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbGTAnalysisPh1.Name = "ckbGTAnalysisPh1";
            this.ckbGTAnalysisPh1.Tag = "1";
            this.ckbGTAnalysisPh1.UseVisualStyleBackColor = false;
            this.ckbGTAnalysisPh1.Click += new System.EventHandler(this.ckbAnalysisPh_Click);
            // 
            // lblGTName
            // 
            resources.ApplyResources(this.lblGTName, "lblGTName");
            this.lblGTName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGTName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblGTName.Name = "lblGTName";
            this.lblGTName.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnGTLoad
            // 
            resources.ApplyResources(this.btnGTLoad, "btnGTLoad");
            this.btnGTLoad.Name = "btnGTLoad";
            this.btnGTLoad.VisualStyle = SelviVex.Widgets.ButtonStyle.Accept;
            this.btnGTLoad.Click += new System.EventHandler(this.btnGTLoad_Click);
            // 
            // btnGTNone
            // 
            resources.ApplyResources(this.btnGTNone, "btnGTNone");
            this.btnGTNone.Name = "btnGTNone";
            this.btnGTNone.VisualStyle = SelviVex.Widgets.ButtonStyle.Accept;
            this.btnGTNone.Click += new System.EventHandler(this.btnGTNone_Click);
            // 
            // btnGTCancel
            // 
            resources.ApplyResources(this.btnGTCancel, "btnGTCancel");
            this.btnGTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGTCancel.Name = "btnGTCancel";
            this.btnGTCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnGTCancel.Click += new System.EventHandler(this.btnGTCancel_Click);
            // 
            // fpnlSets
            // 
            resources.ApplyResources(this.fpnlSets, "fpnlSets");
            this.fpnlSets.BackColor = System.Drawing.Color.White;
            this.fpnlSets.Name = "fpnlSets";
            // 
            // GainTestPreview
            // 
            this.AcceptButton = this.btnGTLoad;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnGTCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnGTLoad);
            this.Controls.Add(this.btnGTCancel);
            this.Controls.Add(this.fpnlSets);
            this.Controls.Add(this.btnGTNone);
            this.Controls.Add(this.customGroupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GainTestPreview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.GainTestPreview_Load);
            this.customGroupBox5.ResumeLayout(false);
            this.customPanel10.ResumeLayout(false);
            this.customPanel10.PerformLayout();
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox customGroupBox5;
        private SelviVex.Widgets.CustomPanel customPanel10;
        private System.Windows.Forms.Label label116;
        private SelviVex.Widgets.CustomButton btnGTValveRespUnzoomAll;
        private SelviVex.Widgets.CustomButton btnGTValveRespClickZoom;
        private SelviVex.Widgets.Data.CustomZedGraph graphGTValveResp;
        private SelviVex.Widgets.CustomPanel customPanel3;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisPh3;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisPh2;
        private SelviVex.Widgets.CustomCheckBox ckbGTAnalysisPh1;
        private SelviVex.Widgets.CustomLabel lblGTName;
        private SelviVex.Widgets.CustomButton btnGTCancel;
        private SelviVex.Widgets.CustomButton btnGTNone;
        private SelviVex.Widgets.CustomButton btnGTLoad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel fpnlSets;
    }
}
