using SelviVex.Widgets;

namespace SelviVex.Hmi.Screens
{
	public class HeatSheetsExplorer : BaseScreen, IView
	{
        private bool _active;
        private System.DateTime _activeStamp = System.DateTime.Now;
		private System.ComponentModel.IContainer components = null;

        public HeatSheetsExplorer()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
		}

        #region Custom

        public void BindData()
        {
            TurnoffWaitState();
            
        }

        #endregion Custom

        #region Descargado de la aplicación

        public void Unload()
        {
           
        }

        #endregion Descargado de la aplicación

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetsExplorer));
            this.gpbHeatSheetsExplorer = new SelviVex.Widgets.CustomGroupBox();
            this.heatSheetsChartSelector = new SelviVex.Hmi.Compounds.HeatSheetsChartSelector();
            this.gpbHeatSheetsExplorer.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbHeatSheetsExplorer
            // 
            resources.ApplyResources(this.gpbHeatSheetsExplorer, "gpbHeatSheetsExplorer");
            this.gpbHeatSheetsExplorer.Controls.Add(this.heatSheetsChartSelector);
            this.gpbHeatSheetsExplorer.Name = "gpbHeatSheetsExplorer";
            // 
            // heatSheetsChartSelector
            // 
            resources.ApplyResources(this.heatSheetsChartSelector, "heatSheetsChartSelector");
            this.heatSheetsChartSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.heatSheetsChartSelector.Name = "heatSheetsChartSelector";
            // 
            // HeatSheetsExplorer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gpbHeatSheetsExplorer);
            resources.ApplyResources(this, "$this");
            this.Name = "HeatSheetsExplorer";
            this.Controls.SetChildIndex(this.gpbHeatSheetsExplorer, 0);
            this.gpbHeatSheetsExplorer.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        #region Controls

        private CustomGroupBox gpbHeatSheetsExplorer;
        private Compounds.HeatSheetsChartSelector heatSheetsChartSelector;
        #endregion Controls

        #region Properties

        /// <summary>
        /// Activa o desactiva el formulario activo.
        /// </summary>
        public bool Active
        {
            get { return _active; }
            set
            {
                _active = value;
                this.Visible = _active && !IsInPopup ? ScreenManager.Instance.ActualScreenName == this.Name : _active;
                if (_active)
                    _activeStamp = System.DateTime.Now;
            }
        }

        public System.TimeSpan IdleTime
        {
            get { return System.DateTime.Now.Subtract(_activeStamp); }
        }

        #endregion Properties
	}
}
