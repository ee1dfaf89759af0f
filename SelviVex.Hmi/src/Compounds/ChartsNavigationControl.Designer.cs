using System;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    public partial class ChartsNavigationControl
    {
        private string _onScreen = "1";

        public event EventHandler ChartViewChanged;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnNext = new ArrowButton();
            this.btnBack = new ArrowButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dplyOnScreen = new SelviVex.Widgets.Data.StringDisplay();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(105, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(25, 35);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.toolTip.SetToolTip(this.btnNext, "Next chart view");
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            this.btnBack.Location = new System.Drawing.Point(0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(25, 35);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.toolTip.SetToolTip(this.btnBack, "Previous chart view");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // dplyOnScreen
            // 
            this.dplyOnScreen.FontSize = 12F;
            this.dplyOnScreen.Location = new System.Drawing.Point(31, 0);
            this.dplyOnScreen.Name = "dplyOnScreen";
            this.dplyOnScreen.Size = new System.Drawing.Size(68, 35);
            this.dplyOnScreen.TabIndex = 2;
            // 
            // ChartsNavigationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dplyOnScreen);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.DoubleBuffered = true;
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Name = "ChartsNavigationControl";
            this.Size = new System.Drawing.Size(133, 38);
            this.ResumeLayout(false);

        }

        #endregion

        private ArrowButton btnBack;
        private ArrowButton btnNext;
        private System.Windows.Forms.ToolTip toolTip;
        private StringDisplay dplyOnScreen;
    }
}
