namespace SelviVex.Hmi.Compounds.ControlDiagnostics
{
    partial class PointList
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointList));
            this.CGB1 = new SelviVex.Widgets.CustomGroupBox();
            this.lblPointNumber = new SelviVex.Widgets.CustomLabel();
            this.lblY = new SelviVex.Widgets.CustomLabel();
            this.lblX = new SelviVex.Widgets.CustomLabel();
            this.btnRemovePoints = new SelviVex.Widgets.CustomButton();
            this.flowPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.polygonPoint1 = new PolygonPoint();
            this.polygonPoint2 = new PolygonPoint();
            this.polygonPoint3 = new PolygonPoint();
            this.polygonPoint4 = new PolygonPoint();
            this.polygonPoint5 = new PolygonPoint();
            this.polygonPoint6 = new PolygonPoint();
            this.polygonPoint7 = new PolygonPoint();
            this.polygonPoint8 = new PolygonPoint();
            this.polygonPoint9 = new PolygonPoint();
            this.polygonPoint10 = new PolygonPoint();
            this.polygonPoint11 = new PolygonPoint();
            this.polygonPoint12 = new PolygonPoint();
            this.polygonPoint13 = new PolygonPoint();
            this.polygonPoint14 = new PolygonPoint();
            this.polygonPoint15 = new PolygonPoint();
            this.polygonPoint16 = new PolygonPoint();
            this.polygonPoint17 = new PolygonPoint();
            this.polygonPoint18 = new PolygonPoint();
            this.polygonPoint19 = new PolygonPoint();
            this.CGB1.SuspendLayout();
            this.flowPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CGB1
            // 
            this.CGB1.Controls.Add(this.lblPointNumber);
            this.CGB1.Controls.Add(this.lblY);
            this.CGB1.Controls.Add(this.lblX);
            this.CGB1.Controls.Add(this.btnRemovePoints);
            this.CGB1.Controls.Add(this.flowPanel1);
            resources.ApplyResources(this.CGB1, "CGB1");
            this.CGB1.Name = "CGB1";
            // 
            // lblPointNumber
            // 
            resources.ApplyResources(this.lblPointNumber, "lblPointNumber");
            this.lblPointNumber.Name = "lblPointNumber";
            this.lblPointNumber.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblY
            // 
            resources.ApplyResources(this.lblY, "lblY");
            this.lblY.Name = "lblY";
            this.lblY.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblX
            // 
            resources.ApplyResources(this.lblX, "lblX");
            this.lblX.Name = "lblX";
            this.lblX.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnRemovePoints
            // 
            this.btnRemovePoints.AllowDrop = true;
            resources.ApplyResources(this.btnRemovePoints, "btnRemovePoints");
            this.btnRemovePoints.FontSize = 9F;
            this.btnRemovePoints.Name = "btnRemovePoints";
            this.btnRemovePoints.VisualStyle = SelviVex.Widgets.ButtonStyle.DeleteTransparent;
            this.btnRemovePoints.Click += new System.EventHandler(this.btnRemovePoints_Click);
            // 
            // flowPanel1
            // 
            resources.ApplyResources(this.flowPanel1, "flowPanel1");
            this.flowPanel1.Controls.Add(this.polygonPoint1);
            this.flowPanel1.Controls.Add(this.polygonPoint2);
            this.flowPanel1.Controls.Add(this.polygonPoint3);
            this.flowPanel1.Controls.Add(this.polygonPoint4);
            this.flowPanel1.Controls.Add(this.polygonPoint5);
            this.flowPanel1.Controls.Add(this.polygonPoint6);
            this.flowPanel1.Controls.Add(this.polygonPoint7);
            this.flowPanel1.Controls.Add(this.polygonPoint8);
            this.flowPanel1.Controls.Add(this.polygonPoint9);
            this.flowPanel1.Controls.Add(this.polygonPoint10);
            this.flowPanel1.Controls.Add(this.polygonPoint11);
            this.flowPanel1.Controls.Add(this.polygonPoint12);
            this.flowPanel1.Controls.Add(this.polygonPoint13);
            this.flowPanel1.Controls.Add(this.polygonPoint14);
            this.flowPanel1.Controls.Add(this.polygonPoint15);
            this.flowPanel1.Controls.Add(this.polygonPoint16);
            this.flowPanel1.Controls.Add(this.polygonPoint17);
            this.flowPanel1.Controls.Add(this.polygonPoint18);
            this.flowPanel1.Controls.Add(this.polygonPoint19);
            this.flowPanel1.Name = "flowPanel1";
            // 
            // polygonPoint1
            // 
            resources.ApplyResources(this.polygonPoint1, "polygonPoint1");
            this.polygonPoint1.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint1.Label = "-1";
            this.polygonPoint1.Name = "polygonPoint1";
            this.polygonPoint1.ShowAddButton = true;
            this.polygonPoint1.ShowDeleteButton = true;
            // 
            // polygonPoint2
            // 
            resources.ApplyResources(this.polygonPoint2, "polygonPoint2");
            this.polygonPoint2.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint2.Label = "-1";
            this.polygonPoint2.Name = "polygonPoint2";
            this.polygonPoint2.ShowAddButton = true;
            this.polygonPoint2.ShowDeleteButton = true;
            // 
            // polygonPoint3
            // 
            resources.ApplyResources(this.polygonPoint3, "polygonPoint3");
            this.polygonPoint3.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint3.Label = "-1";
            this.polygonPoint3.Name = "polygonPoint3";
            this.polygonPoint3.ShowAddButton = true;
            this.polygonPoint3.ShowDeleteButton = true;
            // 
            // polygonPoint4
            // 
            resources.ApplyResources(this.polygonPoint4, "polygonPoint4");
            this.polygonPoint4.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint4.Label = "-1";
            this.polygonPoint4.Name = "polygonPoint4";
            this.polygonPoint4.ShowAddButton = true;
            this.polygonPoint4.ShowDeleteButton = true;
            // 
            // polygonPoint5
            // 
            resources.ApplyResources(this.polygonPoint5, "polygonPoint5");
            this.polygonPoint5.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint5.Label = "-1";
            this.polygonPoint5.Name = "polygonPoint5";
            this.polygonPoint5.ShowAddButton = true;
            this.polygonPoint5.ShowDeleteButton = true;
            // 
            // polygonPoint6
            // 
            resources.ApplyResources(this.polygonPoint6, "polygonPoint6");
            this.polygonPoint6.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint6.Label = "-1";
            this.polygonPoint6.Name = "polygonPoint6";
            this.polygonPoint6.ShowAddButton = true;
            this.polygonPoint6.ShowDeleteButton = true;
            // 
            // polygonPoint7
            // 
            resources.ApplyResources(this.polygonPoint7, "polygonPoint7");
            this.polygonPoint7.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint7.Label = "-1";
            this.polygonPoint7.Name = "polygonPoint7";
            this.polygonPoint7.ShowAddButton = true;
            this.polygonPoint7.ShowDeleteButton = true;
            // 
            // polygonPoint8
            // 
            resources.ApplyResources(this.polygonPoint8, "polygonPoint8");
            this.polygonPoint8.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint8.Label = "-1";
            this.polygonPoint8.Name = "polygonPoint8";
            this.polygonPoint8.ShowAddButton = true;
            this.polygonPoint8.ShowDeleteButton = true;
            // 
            // polygonPoint9
            // 
            resources.ApplyResources(this.polygonPoint9, "polygonPoint9");
            this.polygonPoint9.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint9.Label = "-1";
            this.polygonPoint9.Name = "polygonPoint9";
            this.polygonPoint9.ShowAddButton = true;
            this.polygonPoint9.ShowDeleteButton = true;
            // 
            // polygonPoint10
            // 
            resources.ApplyResources(this.polygonPoint10, "polygonPoint10");
            this.polygonPoint10.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint10.Label = "-1";
            this.polygonPoint10.Name = "polygonPoint10";
            this.polygonPoint10.ShowAddButton = true;
            this.polygonPoint10.ShowDeleteButton = true;
            // 
            // polygonPoint11
            // 
            resources.ApplyResources(this.polygonPoint11, "polygonPoint11");
            this.polygonPoint11.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint11.Label = "-1";
            this.polygonPoint11.Name = "polygonPoint11";
            this.polygonPoint11.ShowAddButton = true;
            this.polygonPoint11.ShowDeleteButton = true;
            // 
            // polygonPoint12
            // 
            resources.ApplyResources(this.polygonPoint12, "polygonPoint12");
            this.polygonPoint12.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint12.Label = "-1";
            this.polygonPoint12.Name = "polygonPoint12";
            this.polygonPoint12.ShowAddButton = true;
            this.polygonPoint12.ShowDeleteButton = true;
            // 
            // polygonPoint13
            // 
            resources.ApplyResources(this.polygonPoint13, "polygonPoint13");
            this.polygonPoint13.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint13.Label = "-1";
            this.polygonPoint13.Name = "polygonPoint13";
            this.polygonPoint13.ShowAddButton = true;
            this.polygonPoint13.ShowDeleteButton = true;
            // 
            // polygonPoint14
            // 
            resources.ApplyResources(this.polygonPoint14, "polygonPoint14");
            this.polygonPoint14.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint14.Label = "-1";
            this.polygonPoint14.Name = "polygonPoint14";
            this.polygonPoint14.ShowAddButton = true;
            this.polygonPoint14.ShowDeleteButton = true;
            // 
            // polygonPoint15
            // 
            resources.ApplyResources(this.polygonPoint15, "polygonPoint15");
            this.polygonPoint15.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint15.Label = "-1";
            this.polygonPoint15.Name = "polygonPoint15";
            this.polygonPoint15.ShowAddButton = true;
            this.polygonPoint15.ShowDeleteButton = true;
            // 
            // polygonPoint16
            // 
            resources.ApplyResources(this.polygonPoint16, "polygonPoint16");
            this.polygonPoint16.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint16.Label = "-1";
            this.polygonPoint16.Name = "polygonPoint16";
            this.polygonPoint16.ShowAddButton = true;
            this.polygonPoint16.ShowDeleteButton = true;
            // 
            // polygonPoint17
            // 
            resources.ApplyResources(this.polygonPoint17, "polygonPoint17");
            this.polygonPoint17.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint17.Label = "-1";
            this.polygonPoint17.Name = "polygonPoint17";
            this.polygonPoint17.ShowAddButton = true;
            this.polygonPoint17.ShowDeleteButton = true;
            // 
            // polygonPoint18
            // 
            resources.ApplyResources(this.polygonPoint18, "polygonPoint18");
            this.polygonPoint18.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint18.Label = "-1";
            this.polygonPoint18.Name = "polygonPoint18";
            this.polygonPoint18.ShowAddButton = true;
            this.polygonPoint18.ShowDeleteButton = true;
            // 
            // polygonPoint19
            // 
            resources.ApplyResources(this.polygonPoint19, "polygonPoint19");
            this.polygonPoint19.BackColor = System.Drawing.Color.Transparent;
            this.polygonPoint19.Label = "-1";
            this.polygonPoint19.Name = "polygonPoint19";
            this.polygonPoint19.ShowAddButton = true;
            this.polygonPoint19.ShowDeleteButton = true;
            // 
            // PointList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CGB1);
            this.Name = "PointList";
            resources.ApplyResources(this, "$this");
            this.CGB1.ResumeLayout(false);
            this.flowPanel1.ResumeLayout(false);
            this.flowPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private SelviVex.Widgets.CustomGroupBox CGB1;
        private System.Windows.Forms.FlowLayoutPanel flowPanel1;
        private SelviVex.Widgets.CustomButton btnRemovePoints;
        private SelviVex.Widgets.CustomLabel lblPointNumber;
        private SelviVex.Widgets.CustomLabel lblY;
        private SelviVex.Widgets.CustomLabel lblX;
        private PolygonPoint polygonPoint1;
        private PolygonPoint polygonPoint2;
        private PolygonPoint polygonPoint3;
        private PolygonPoint polygonPoint4;
        private PolygonPoint polygonPoint5;
        private PolygonPoint polygonPoint6;
        private PolygonPoint polygonPoint7;
        private PolygonPoint polygonPoint8;
        private PolygonPoint polygonPoint9;
        private PolygonPoint polygonPoint10;
        private PolygonPoint polygonPoint11;
        private PolygonPoint polygonPoint12;
        private PolygonPoint polygonPoint13;
        private PolygonPoint polygonPoint14;
        private PolygonPoint polygonPoint15;
        private PolygonPoint polygonPoint16;
        private PolygonPoint polygonPoint17;
        private PolygonPoint polygonPoint18;
        private PolygonPoint polygonPoint19;
    }
}
