namespace SelviVex.Hmi.Compounds
{
    partial class FitCurveFormula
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FitCurveFormula));
            this.lblVarName = new System.Windows.Forms.Label();
            this.lblR2 = new System.Windows.Forms.Label();
            this.lblR2Value = new System.Windows.Forms.Label();
            this.lblForumla = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblVarName
            // 
            this.lblVarName.BackColor = System.Drawing.Color.Snow;
            resources.ApplyResources(this.lblVarName, "lblVarName");
            this.lblVarName.Name = "lblVarName";
            // 
            // lblR2
            // 
            resources.ApplyResources(this.lblR2, "lblR2");
            this.lblR2.Name = "lblR2";
            // 
            // lblR2Value
            // 
            resources.ApplyResources(this.lblR2Value, "lblR2Value");
            this.lblR2Value.Name = "lblR2Value";
            // 
            // lblForumla
            // 
            resources.ApplyResources(this.lblForumla, "lblForumla");
            this.lblForumla.Name = "lblForumla";
            // 
            // FitCurveFormula
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.lblR2Value);
            this.Controls.Add(this.lblForumla);
            this.Controls.Add(this.lblR2);
            this.Controls.Add(this.lblVarName);
            this.Name = "FitCurveFormula";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FitCurveFormula_Paint);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblVarName;
        private System.Windows.Forms.Label lblR2;
        private System.Windows.Forms.Label lblR2Value;
        private System.Windows.Forms.Label lblForumla;



    }
}
