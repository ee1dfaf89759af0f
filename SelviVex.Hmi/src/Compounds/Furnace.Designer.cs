namespace SelviVex.Hmi.Compounds
{
    partial class Furnace
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Furnace));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.electrode3 = new SelviVex.Widgets.Data.Electrode();
            this.electrode2 = new SelviVex.Widgets.Data.Electrode();
            this.electrode1 = new SelviVex.Widgets.Data.Electrode();
            this.dplyElectrodePositionPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyElectrodePositionPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyElectrodePositionPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.dplyElectrodePosTop = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyElectrodePosBottom = new SelviVex.Widgets.Data.NumericDisplay();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.customGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.pictureBox1.Image = global::SelviVex.Hmi.Properties.Resources.EAF2;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // electrode3
            // 
            resources.ApplyResources(this.electrode3, "electrode3");
            this.electrode3.BackColor = System.Drawing.Color.Transparent;
            this.electrode3.Name = "electrode3";
            // 
            // electrode2
            // 
            resources.ApplyResources(this.electrode2, "electrode2");
            this.electrode2.BackColor = System.Drawing.Color.Transparent;
            this.electrode2.Name = "electrode2";
            // 
            // electrode1
            // 
            resources.ApplyResources(this.electrode1, "electrode1");
            this.electrode1.BackColor = System.Drawing.Color.Transparent;
            this.electrode1.Name = "electrode1";
            // 
            // dplyElectrodePositionPh1
            // 
            resources.ApplyResources(this.dplyElectrodePositionPh1, "dplyElectrodePositionPh1");
            this.dplyElectrodePositionPh1.DataSourcePath = "PhysicalFrame.ElectrodePosition1";
            this.dplyElectrodePositionPh1.Name = "dplyElectrodePositionPh1";
            this.dplyElectrodePositionPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodePositionPh1.Smooth = true;
            this.dplyElectrodePositionPh1.ValueChanged += new System.EventHandler(this.dplyElectrodePositionPh1_ValueChanged);
            // 
            // dplyElectrodePositionPh2
            // 
            resources.ApplyResources(this.dplyElectrodePositionPh2, "dplyElectrodePositionPh2");
            this.dplyElectrodePositionPh2.DataSourcePath = "PhysicalFrame.ElectrodePosition2";
            this.dplyElectrodePositionPh2.Name = "dplyElectrodePositionPh2";
            this.dplyElectrodePositionPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodePositionPh2.Smooth = true;
            this.dplyElectrodePositionPh2.ValueChanged += new System.EventHandler(this.dplyElectrodePositionPh2_ValueChanged);
            // 
            // dplyElectrodePositionPh3
            // 
            resources.ApplyResources(this.dplyElectrodePositionPh3, "dplyElectrodePositionPh3");
            this.dplyElectrodePositionPh3.DataSourcePath = "PhysicalFrame.ElectrodePosition3";
            this.dplyElectrodePositionPh3.Name = "dplyElectrodePositionPh3";
            this.dplyElectrodePositionPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodePositionPh3.Smooth = true;
            this.dplyElectrodePositionPh3.ValueChanged += new System.EventHandler(this.dplyElectrodePositionPh3_ValueChanged);
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.dplyElectrodePositionPh2);
            this.customGroupBox1.Controls.Add(this.dplyElectrodePositionPh1);
            this.customGroupBox1.Controls.Add(this.dplyElectrodePositionPh3);
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TitleHeight = 30;
            // 
            // dplyElectrodePosTop
            // 
            resources.ApplyResources(this.dplyElectrodePosTop, "dplyElectrodePosTop");
            this.dplyElectrodePosTop.DataSourcePath = "FurnaceType.ElectrodePositionTop";
            this.dplyElectrodePosTop.Name = "dplyElectrodePosTop";
            this.dplyElectrodePosTop.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodePosTop.ValueChanged += new System.EventHandler(this.numericDisplay1_ValueChanged);
            // 
            // dplyElectrodePosBottom
            // 
            resources.ApplyResources(this.dplyElectrodePosBottom, "dplyElectrodePosBottom");
            this.dplyElectrodePosBottom.DataSourcePath = "FurnaceType.ElectrodePositionBottom";
            this.dplyElectrodePosBottom.Name = "dplyElectrodePosBottom";
            this.dplyElectrodePosBottom.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyElectrodePosBottom.ValueChanged += new System.EventHandler(this.numericDisplay1_ValueChanged);
            // 
            // Furnace
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.customGroupBox1);
            this.Controls.Add(this.dplyElectrodePosBottom);
            this.Controls.Add(this.dplyElectrodePosTop);
            this.Controls.Add(this.electrode3);
            this.Controls.Add(this.electrode2);
            this.Controls.Add(this.electrode1);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Name = "Furnace";
            this.Load += new System.EventHandler(this.Furnace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.customGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SelviVex.Widgets.Data.Electrode electrode3;
        private SelviVex.Widgets.Data.Electrode electrode2;
        private SelviVex.Widgets.Data.Electrode electrode1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodePositionPh1;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodePositionPh2;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodePositionPh3;
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodePosTop;
        private SelviVex.Widgets.Data.NumericDisplay dplyElectrodePosBottom;
    }
}
