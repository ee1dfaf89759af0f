using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using SelviVex.Widgets;

using SelviVex.Model;
using SelviVex.Data;
using SelviVex.Hmi.Compounds;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Dialogs
{
    partial class HeatsBrowser
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HeatsBrowser));
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.multiDayHeatsBrowser1 = new SelviVex.Hmi.Compounds.MultiDayHeatsBrowser();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Silver;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // multiDayHeatsBrowser1
            // 
            resources.ApplyResources(this.multiDayHeatsBrowser1, "multiDayHeatsBrowser1");
            this.multiDayHeatsBrowser1.BackColor = System.Drawing.Color.White;
            this.multiDayHeatsBrowser1.Name = "multiDayHeatsBrowser1";
            this.multiDayHeatsBrowser1.HeatChanged += new SelviVex.Hmi.Compounds.HeatSelectedChanged(this.multiDayHeatsBrowser1_HeatChanged);
            // 
            // HeatsBrowser
            //             
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.multiDayHeatsBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HeatsBrowser";
            this.ResumeLayout(false);
        }
        #endregion
        private SelviVex.Hmi.Compounds.MultiDayHeatsBrowser multiDayHeatsBrowser1;
        private CustomButton btnCancel;        
    }
}
