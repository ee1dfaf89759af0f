namespace SelviVex.Hmi.Compounds.ControlDiagnostics
{
    partial class PolygonPoint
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.customlbl1 = new SelviVex.Widgets.CustomLabel();
            this.btnY = new SelviVex.Widgets.Data.NumericInput();
            this.btnX = new SelviVex.Widgets.Data.NumericInput();
            this.btnAdd = new SelviVex.Widgets.CustomButton();
            this.btnDelete = new SelviVex.Widgets.CustomButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // customlbl1
            // 
            this.customlbl1.AutoSize = true;
            this.customlbl1.BackColor2 = System.Drawing.Color.White;
            this.customlbl1.BorderColor = System.Drawing.Color.Transparent;
            this.customlbl1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customlbl1.Location = new System.Drawing.Point(29, 10);
            this.customlbl1.Name = "customlbl1";
            this.customlbl1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customlbl1.Size = new System.Drawing.Size(18, 19);
            this.customlbl1.TabIndex = 11;
            this.customlbl1.Text = "0";
            this.customlbl1.MouseEnter += new System.EventHandler(this.customlbl1_MouseEnter);
            this.customlbl1.MouseLeave += new System.EventHandler(this.customlbl1_MouseLeave);
            // 
            // btnY
            // 
            this.btnY.Format = "0";
            this.btnY.Location = new System.Drawing.Point(140, 3);
            this.btnY.MaxValue = "10000";
            this.btnY.MinValue = "-10000";
            this.btnY.Name = "btnY";
            this.btnY.Size = new System.Drawing.Size(60, 32);
            this.btnY.TabIndex = 3;
            this.btnY.Text = "Neutral Current - Y";
            this.btnY.ValueChangedUI += new System.EventHandler(this.btnY_ValueChangedUI);
            // 
            // btnX
            // 
            this.btnX.Format = "0";
            this.btnX.Location = new System.Drawing.Point(70, 3);
            this.btnX.MaxValue = "10000";
            this.btnX.MinValue = "-10000";
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(60, 32);
            this.btnX.TabIndex = 2;
            this.btnX.Text = "Stability Factor - X";
            this.btnX.ValueChangedUI += new System.EventHandler(this.btnX_ValueChangedUI);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.FontSize = 12.75F;
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd.Location = new System.Drawing.Point(208, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "+";
            this.btnAdd.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(248, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(32, 32);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "X";
            this.btnDelete.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // PolygonPoint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.customlbl1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnY);
            this.Controls.Add(this.btnX);
            this.Name = "PolygonPoint";
            this.Size = new System.Drawing.Size(285, 38);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SelviVex.Widgets.Data.NumericInput btnX;
        private SelviVex.Widgets.Data.NumericInput btnY;
        private SelviVex.Widgets.CustomLabel customlbl1;
        private SelviVex.Widgets.CustomButton btnAdd;
        private SelviVex.Widgets.CustomButton btnDelete;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
