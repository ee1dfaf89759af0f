namespace SelviVex.Hmi.Dialogs
{
  partial class TrendsViewer
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendsViewer));
      this.btnClose = new SelviVex.Widgets.CustomButton();
      this.customPanel1 = new SelviVex.Widgets.CustomPanel();
      this.btnExport = new SelviVex.Widgets.CustomButton();
      this.btnDragZoom = new SelviVex.Widgets.CustomButton();
      this.btnClickZoom = new SelviVex.Widgets.CustomButton();
      this.btnCursorValues = new SelviVex.Widgets.CustomButton();
      this.btnAutoScale = new SelviVex.Widgets.CustomButton();
      this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
      this.btnZoomV = new SelviVex.Widgets.CustomButton();
      this.btnUnzoom = new SelviVex.Widgets.CustomButton();
      this.btnZoomH = new SelviVex.Widgets.CustomButton();
      this.btnScaling = new SelviVex.Widgets.CustomButton();
      this.graphTrends = new SelviVex.Widgets.Data.CustomZedGraph();
      this.customPanel10 = new SelviVex.Widgets.CustomPanel();
      this.bvlColorP3 = new SelviVex.Widgets.BevelControl();
      this.btnChangeP3 = new SelviVex.Widgets.CustomButton();
      this.label63 = new System.Windows.Forms.Label();
      this.ckbPencil3Ph3 = new SelviVex.Widgets.CustomCheckBox();
      this.ckbPencil3Ph2 = new SelviVex.Widgets.CustomCheckBox();
      this.ckbPencil3Ph1 = new SelviVex.Widgets.CustomCheckBox();
      this.lblPencil3 = new System.Windows.Forms.Label();
      this.customPanel8 = new SelviVex.Widgets.CustomPanel();
      this.bvlColorP4 = new SelviVex.Widgets.BevelControl();
      this.btnChangeP4 = new SelviVex.Widgets.CustomButton();
      this.label61 = new System.Windows.Forms.Label();
      this.ckbPencil4Ph3 = new SelviVex.Widgets.CustomCheckBox();
      this.ckbPencil4Ph2 = new SelviVex.Widgets.CustomCheckBox();
      this.ckbPencil4Ph1 = new SelviVex.Widgets.CustomCheckBox();
      this.lblPencil4 = new System.Windows.Forms.Label();
      this.customPanel1.SuspendLayout();
      this.customPanel10.SuspendLayout();
      this.customPanel8.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnClose
      // 
      resources.ApplyResources(this.btnClose, "btnClose");
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Name = "btnClose";
      this.btnClose.Tag = "";
      this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Green;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // customPanel1
      // 
      resources.ApplyResources(this.customPanel1, "customPanel1");
      this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.customPanel1.Controls.Add(this.btnExport);
      this.customPanel1.Controls.Add(this.btnDragZoom);
      this.customPanel1.Controls.Add(this.btnClickZoom);
      this.customPanel1.Controls.Add(this.btnCursorValues);
      this.customPanel1.Controls.Add(this.btnAutoScale);
      this.customPanel1.Controls.Add(this.btnUnzoomAll);
      this.customPanel1.Controls.Add(this.btnZoomV);
      this.customPanel1.Controls.Add(this.btnUnzoom);
      this.customPanel1.Controls.Add(this.btnZoomH);
      this.customPanel1.Controls.Add(this.btnScaling);
      this.customPanel1.Controls.Add(this.graphTrends);
      this.customPanel1.Controls.Add(this.customPanel10);
      this.customPanel1.Controls.Add(this.customPanel8);
      this.customPanel1.Name = "customPanel1";
      // 
      // btnExport
      // 
      resources.ApplyResources(this.btnExport, "btnExport");
      this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.SaveAs;
      this.btnExport.Name = "btnExport";
      this.btnExport.StyleSize = 1.35F;
      this.btnExport.Tag = "";
      this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2007Blue;
      this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
      // 
      // btnDragZoom
      // 
      resources.ApplyResources(this.btnDragZoom, "btnDragZoom");
      this.btnDragZoom.ButtonType = SelviVex.Widgets.ButtonType.Generic;
      this.btnDragZoom.Name = "btnDragZoom";
      this.btnDragZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnDragZoom.Click += new System.EventHandler(this.btnDragZoom_Click);
      // 
      // btnClickZoom
      // 
      resources.ApplyResources(this.btnClickZoom, "btnClickZoom");
      this.btnClickZoom.ButtonType = SelviVex.Widgets.ButtonType.Generic;
      this.btnClickZoom.Name = "btnClickZoom";
      this.btnClickZoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnClickZoom.Click += new System.EventHandler(this.btnClickZoom_Click);
      // 
      // btnCursorValues
      // 
      resources.ApplyResources(this.btnCursorValues, "btnCursorValues");
      this.btnCursorValues.ButtonType = SelviVex.Widgets.ButtonType.Generic;
      this.btnCursorValues.Name = "btnCursorValues";
      this.btnCursorValues.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnCursorValues.Click += new System.EventHandler(this.btnCursorValues_Click);
      // 
      // btnAutoScale
      // 
      resources.ApplyResources(this.btnAutoScale, "btnAutoScale");
      this.btnAutoScale.ButtonType = SelviVex.Widgets.ButtonType.Generic;
      this.btnAutoScale.Name = "btnAutoScale";
      this.btnAutoScale.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnAutoScale.Click += new System.EventHandler(this.btnAutoScale_Click);
      // 
      // btnUnzoomAll
      // 
      resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
      this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
      this.btnUnzoomAll.Name = "btnUnzoomAll";
      this.btnUnzoomAll.StyleSize = 1.3F;
      this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
      // 
      // btnZoomV
      // 
      resources.ApplyResources(this.btnZoomV, "btnZoomV");
      this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
      this.btnZoomV.Name = "btnZoomV";
      this.btnZoomV.StyleSize = 1.3F;
      this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
      // 
      // btnUnzoom
      // 
      resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
      this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
      this.btnUnzoom.Name = "btnUnzoom";
      this.btnUnzoom.StyleSize = 1.3F;
      this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
      // 
      // btnZoomH
      // 
      resources.ApplyResources(this.btnZoomH, "btnZoomH");
      this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.Cancel;
      this.btnZoomH.Name = "btnZoomH";
      this.btnZoomH.StyleSize = 1.3F;
      this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
      // 
      // btnScaling
      // 
      resources.ApplyResources(this.btnScaling, "btnScaling");
      this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.Apply;
      this.btnScaling.Name = "btnScaling";
      this.btnScaling.StyleSize = 1.25F;
      this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
      // 
      // graphTrends
      // 
      resources.ApplyResources(this.graphTrends, "graphTrends");
      this.graphTrends.ClickAction = ZedGraph.ClickAction.Compound;
      this.graphTrends.ClickZoom = true;
      this.graphTrends.IsXYColorBlur = false;
      this.graphTrends.MaxUserCurvePts = int.MaxValue;
      this.graphTrends.Name = "graphTrends";
      this.graphTrends.NumberOfBins = 50;
      this.graphTrends.PointDateFormat = "hh:mm:ss.fff tt";
      this.graphTrends.PointValueFormat = "0.####";
      this.graphTrends.ShowCurvesColorStamp = true;
      this.graphTrends.SynchronizeYAxes = true;
      this.graphTrends.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
      this.graphTrends.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
      this.graphTrends.ZColorAxisScaleMinColor = System.Drawing.Color.White;
      this.graphTrends.ZColorAxisVisible = false;
      this.graphTrends.ZoomStackChanged += new System.EventHandler(this.graphTrends_ZoomStackChanged);
      // 
      // customPanel10
      // 
      resources.ApplyResources(this.customPanel10, "customPanel10");
      this.customPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.customPanel10.Controls.Add(this.bvlColorP3);
      this.customPanel10.Controls.Add(this.btnChangeP3);
      this.customPanel10.Controls.Add(this.label63);
      this.customPanel10.Controls.Add(this.ckbPencil3Ph3);
      this.customPanel10.Controls.Add(this.ckbPencil3Ph2);
      this.customPanel10.Controls.Add(this.ckbPencil3Ph1);
      this.customPanel10.Controls.Add(this.lblPencil3);
      this.customPanel10.Name = "customPanel10";
      // 
      // bvlColorP3
      // 
      resources.ApplyResources(this.bvlColorP3, "bvlColorP3");
      this.bvlColorP3.BackColor = System.Drawing.Color.Gold;
      this.bvlColorP3.BevelType = SelviVex.Widgets.BevelType.Sunken;
      this.bvlColorP3.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlColorP3.Name = "bvlColorP3";
      // 
      // btnChangeP3
      // 
      resources.ApplyResources(this.btnChangeP3, "btnChangeP3");
      this.btnChangeP3.ButtonType = SelviVex.Widgets.ButtonType.Change;
      this.btnChangeP3.Name = "btnChangeP3";
      this.btnChangeP3.Tag = "3";
      this.btnChangeP3.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      // 
      // label63
      // 
      resources.ApplyResources(this.label63, "label63");
      this.label63.BackColor = System.Drawing.Color.Transparent;
      this.label63.ForeColor = System.Drawing.Color.Black;
      this.label63.Name = "label63";
      // 
      // ckbPencil3Ph3
      // 
      resources.ApplyResources(this.ckbPencil3Ph3, "ckbPencil3Ph3");
      this.ckbPencil3Ph3.BackColor = System.Drawing.Color.Transparent;
      this.ckbPencil3Ph3.BackColor2 = System.Drawing.Color.Transparent;
      this.ckbPencil3Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
      this.ckbPencil3Ph3.ForeColor = System.Drawing.Color.LimeGreen;
      this.ckbPencil3Ph3.Name = "ckbPencil3Ph3";
      this.ckbPencil3Ph3.UseVisualStyleBackColor = false;
      // 
      // ckbPencil3Ph2
      // 
      resources.ApplyResources(this.ckbPencil3Ph2, "ckbPencil3Ph2");
      this.ckbPencil3Ph2.BackColor = System.Drawing.Color.Transparent;
      this.ckbPencil3Ph2.BackColor2 = System.Drawing.Color.Transparent;
      this.ckbPencil3Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
      this.ckbPencil3Ph2.ForeColor = System.Drawing.Color.LightCoral;
      this.ckbPencil3Ph2.Name = "ckbPencil3Ph2";
      this.ckbPencil3Ph2.UseVisualStyleBackColor = false;
      // 
      // ckbPencil3Ph1
      // 
      resources.ApplyResources(this.ckbPencil3Ph1, "ckbPencil3Ph1");
      this.ckbPencil3Ph1.BackColor = System.Drawing.Color.Transparent;
      this.ckbPencil3Ph1.BackColor2 = System.Drawing.Color.Transparent;
      this.ckbPencil3Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
      this.ckbPencil3Ph1.ForeColor = System.Drawing.Color.CornflowerBlue;
      this.ckbPencil3Ph1.Name = "ckbPencil3Ph1";
      this.ckbPencil3Ph1.UseVisualStyleBackColor = false;
      // 
      // lblPencil3
      // 
      resources.ApplyResources(this.lblPencil3, "lblPencil3");
      this.lblPencil3.BackColor = System.Drawing.Color.Transparent;
      this.lblPencil3.ForeColor = System.Drawing.Color.Black;
      this.lblPencil3.Name = "lblPencil3";
      // 
      // customPanel8
      // 
      resources.ApplyResources(this.customPanel8, "customPanel8");
      this.customPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.customPanel8.Controls.Add(this.bvlColorP4);
      this.customPanel8.Controls.Add(this.btnChangeP4);
      this.customPanel8.Controls.Add(this.label61);
      this.customPanel8.Controls.Add(this.ckbPencil4Ph3);
      this.customPanel8.Controls.Add(this.ckbPencil4Ph2);
      this.customPanel8.Controls.Add(this.ckbPencil4Ph1);
      this.customPanel8.Controls.Add(this.lblPencil4);
      this.customPanel8.Name = "customPanel8";
      // 
      // bvlColorP4
      // 
      resources.ApplyResources(this.bvlColorP4, "bvlColorP4");
      this.bvlColorP4.BackColor = System.Drawing.Color.Fuchsia;
      this.bvlColorP4.BevelType = SelviVex.Widgets.BevelType.Sunken;
      this.bvlColorP4.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlColorP4.Name = "bvlColorP4";
      // 
      // btnChangeP4
      // 
      resources.ApplyResources(this.btnChangeP4, "btnChangeP4");
      this.btnChangeP4.ButtonType = SelviVex.Widgets.ButtonType.Change;
      this.btnChangeP4.Name = "btnChangeP4";
      this.btnChangeP4.Tag = "4";
      this.btnChangeP4.VisualStyle = SelviVex.Widgets.ButtonStyle.Office2003;
      // 
      // label61
      // 
      resources.ApplyResources(this.label61, "label61");
      this.label61.BackColor = System.Drawing.Color.Transparent;
      this.label61.ForeColor = System.Drawing.Color.Black;
      this.label61.Name = "label61";
      // 
      // ckbPencil4Ph3
      // 
      resources.ApplyResources(this.ckbPencil4Ph3, "ckbPencil4Ph3");
      this.ckbPencil4Ph3.BackColor = System.Drawing.Color.Transparent;
      this.ckbPencil4Ph3.BackColor2 = System.Drawing.Color.Transparent;
      this.ckbPencil4Ph3.Font2 = new System.Drawing.Font("Arial", 12F);
      this.ckbPencil4Ph3.ForeColor = System.Drawing.Color.LightGreen;
      this.ckbPencil4Ph3.Name = "ckbPencil4Ph3";
      this.ckbPencil4Ph3.UseVisualStyleBackColor = false;
      // 
      // ckbPencil4Ph2
      // 
      resources.ApplyResources(this.ckbPencil4Ph2, "ckbPencil4Ph2");
      this.ckbPencil4Ph2.BackColor = System.Drawing.Color.Transparent;
      this.ckbPencil4Ph2.BackColor2 = System.Drawing.Color.Transparent;
      this.ckbPencil4Ph2.Font2 = new System.Drawing.Font("Arial", 12F);
      this.ckbPencil4Ph2.ForeColor = System.Drawing.Color.RosyBrown;
      this.ckbPencil4Ph2.Name = "ckbPencil4Ph2";
      this.ckbPencil4Ph2.UseVisualStyleBackColor = false;
      // 
      // ckbPencil4Ph1
      // 
      resources.ApplyResources(this.ckbPencil4Ph1, "ckbPencil4Ph1");
      this.ckbPencil4Ph1.BackColor = System.Drawing.Color.Transparent;
      this.ckbPencil4Ph1.BackColor2 = System.Drawing.Color.Transparent;
      this.ckbPencil4Ph1.Font2 = new System.Drawing.Font("Arial", 12F);
      this.ckbPencil4Ph1.ForeColor = System.Drawing.Color.LightSkyBlue;
      this.ckbPencil4Ph1.Name = "ckbPencil4Ph1";
      this.ckbPencil4Ph1.UseVisualStyleBackColor = false;
      // 
      // lblPencil4
      // 
      resources.ApplyResources(this.lblPencil4, "lblPencil4");
      this.lblPencil4.BackColor = System.Drawing.Color.Transparent;
      this.lblPencil4.ForeColor = System.Drawing.Color.Black;
      this.lblPencil4.Name = "lblPencil4";
      // 
      // TrendsViewer
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
      this.CancelButton = this.btnClose;
      this.ControlBox = false;
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.customPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "TrendsViewer";
      this.customPanel1.ResumeLayout(false);
      this.customPanel10.ResumeLayout(false);
      this.customPanel10.PerformLayout();
      this.customPanel8.ResumeLayout(false);
      this.customPanel8.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

    private SelviVex.Widgets.CustomButton btnClose;
    private SelviVex.Widgets.CustomPanel customPanel1;
    private SelviVex.Widgets.CustomButton btnScaling;
    private SelviVex.Widgets.Data.CustomZedGraph graphTrends;
    private SelviVex.Widgets.CustomPanel customPanel10;
    private SelviVex.Widgets.BevelControl bvlColorP3;
    private SelviVex.Widgets.CustomButton btnChangeP3;
    private System.Windows.Forms.Label label63;
    private SelviVex.Widgets.CustomCheckBox ckbPencil3Ph3;
    private SelviVex.Widgets.CustomCheckBox ckbPencil3Ph2;
    private SelviVex.Widgets.CustomCheckBox ckbPencil3Ph1;
    private System.Windows.Forms.Label lblPencil3;
    private SelviVex.Widgets.CustomPanel customPanel8;
    private SelviVex.Widgets.BevelControl bvlColorP4;
    private SelviVex.Widgets.CustomButton btnChangeP4;
    private System.Windows.Forms.Label label61;
    private SelviVex.Widgets.CustomCheckBox ckbPencil4Ph3;
    private SelviVex.Widgets.CustomCheckBox ckbPencil4Ph2;
    private SelviVex.Widgets.CustomCheckBox ckbPencil4Ph1;
    private System.Windows.Forms.Label lblPencil4;
    private SelviVex.Widgets.CustomButton btnDragZoom;
    private SelviVex.Widgets.CustomButton btnClickZoom;
    private SelviVex.Widgets.CustomButton btnCursorValues;
    private SelviVex.Widgets.CustomButton btnAutoScale;
    private SelviVex.Widgets.CustomButton btnUnzoomAll;
    private SelviVex.Widgets.CustomButton btnZoomV;
    private SelviVex.Widgets.CustomButton btnUnzoom;
    private SelviVex.Widgets.CustomButton btnZoomH;
    private SelviVex.Widgets.CustomButton btnExport;
  }
}
