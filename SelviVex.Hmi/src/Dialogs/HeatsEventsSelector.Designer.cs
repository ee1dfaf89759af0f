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
    partial class HeatsEventsSelector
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HeatsEventsSelector));
            this.pnlHeatIds = new SelviVex.Widgets.CustomPanel();
            this.ckbSelectAllEvents = new SelviVex.Widgets.CustomCheckBox();
            this.btnSystemTrip = new SelviVex.Widgets.CustomButton();
            this.btnBreakerTrip = new SelviVex.Widgets.CustomButton();
            this.btnArcingOnTop = new SelviVex.Widgets.CustomButton();
            this.btnAutoLower = new SelviVex.Widgets.CustomButton();
            this.btnCaveIn = new SelviVex.Widgets.CustomButton();
            this.btnNcc = new SelviVex.Widgets.CustomButton();
            this.btnUserEvents = new SelviVex.Widgets.CustomButton();
            this.btnSinglePhasing = new SelviVex.Widgets.CustomButton();
            this.btnShortElectrode = new SelviVex.Widgets.CustomButton();
            this.heatTimeLine = new SelviVex.Hmi.Compounds.HeatTimeLine();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.pnlHeatIds.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeatIds
            // 
            resources.ApplyResources(this.pnlHeatIds, "pnlHeatIds");
            this.pnlHeatIds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeatIds.Controls.Add(this.ckbSelectAllEvents);
            this.pnlHeatIds.Controls.Add(this.btnSystemTrip);
            this.pnlHeatIds.Controls.Add(this.btnBreakerTrip);
            this.pnlHeatIds.Controls.Add(this.btnArcingOnTop);
            this.pnlHeatIds.Controls.Add(this.btnAutoLower);
            this.pnlHeatIds.Controls.Add(this.btnCaveIn);
            this.pnlHeatIds.Controls.Add(this.btnNcc);
            this.pnlHeatIds.Controls.Add(this.btnUserEvents);
            this.pnlHeatIds.Controls.Add(this.btnSinglePhasing);
            this.pnlHeatIds.Controls.Add(this.btnShortElectrode);
            this.pnlHeatIds.Controls.Add(this.heatTimeLine);
            this.pnlHeatIds.Name = "pnlHeatIds";
            // 
            // ckbSelectAllEvents
            // 
            resources.ApplyResources(this.ckbSelectAllEvents, "ckbSelectAllEvents");
            this.ckbSelectAllEvents.BackColor = System.Drawing.Color.Transparent;
            this.ckbSelectAllEvents.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbSelectAllEvents.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbSelectAllEvents.ForeColor = System.Drawing.Color.Black;
            this.ckbSelectAllEvents.Name = "ckbSelectAllEvents";
            this.ckbSelectAllEvents.UseVisualStyleBackColor = false;
            this.ckbSelectAllEvents.Click += new System.EventHandler(this.ckbSelectAllEvents_Click);
            // 
            // btnSystemTrip
            // 
            resources.ApplyResources(this.btnSystemTrip, "btnSystemTrip");
            this.btnSystemTrip.AltTag = "SystemTrip";
            this.btnSystemTrip.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnSystemTrip.Name = "btnSystemTrip";
            this.btnSystemTrip.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnSystemTrip.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // btnBreakerTrip
            // 
            resources.ApplyResources(this.btnBreakerTrip, "btnBreakerTrip");
            this.btnBreakerTrip.AltTag = "BreakerTrip";
            this.btnBreakerTrip.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnBreakerTrip.Name = "btnBreakerTrip";
            this.btnBreakerTrip.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnBreakerTrip.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // btnArcingOnTop
            // 
            resources.ApplyResources(this.btnArcingOnTop, "btnArcingOnTop");
            this.btnArcingOnTop.AltTag = "ArcingOnTop";
            this.btnArcingOnTop.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnArcingOnTop.Name = "btnArcingOnTop";
            this.btnArcingOnTop.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnArcingOnTop.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // btnAutoLower
            // 
            resources.ApplyResources(this.btnAutoLower, "btnAutoLower");
            this.btnAutoLower.AltTag = "AutoLower";
            this.btnAutoLower.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnAutoLower.Name = "btnAutoLower";
            this.btnAutoLower.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnAutoLower.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // btnCaveIn
            // 
            resources.ApplyResources(this.btnCaveIn, "btnCaveIn");
            this.btnCaveIn.AltTag = "CaveIn";
            this.btnCaveIn.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnCaveIn.Checked = true;
            this.btnCaveIn.Name = "btnCaveIn";
            this.btnCaveIn.State = System.Windows.Forms.ButtonState.Checked;
            this.btnCaveIn.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnCaveIn.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // btnNcc
            // 
            resources.ApplyResources(this.btnNcc, "btnNcc");
            this.btnNcc.AltTag = "Ncc";
            this.btnNcc.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnNcc.Checked = true;
            this.btnNcc.Name = "btnNcc";
            this.btnNcc.State = System.Windows.Forms.ButtonState.Checked;
            this.btnNcc.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnNcc.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // btnUserEvents
            // 
            resources.ApplyResources(this.btnUserEvents, "btnUserEvents");
            this.btnUserEvents.AltTag = "UserEvent";
            this.btnUserEvents.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnUserEvents.Name = "btnUserEvents";
            this.btnUserEvents.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnUserEvents.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // btnSinglePhasing
            // 
            resources.ApplyResources(this.btnSinglePhasing, "btnSinglePhasing");
            this.btnSinglePhasing.AltTag = "SinglePhasing";
            this.btnSinglePhasing.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnSinglePhasing.Name = "btnSinglePhasing";
            this.btnSinglePhasing.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnSinglePhasing.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // btnShortElectrode
            // 
            resources.ApplyResources(this.btnShortElectrode, "btnShortElectrode");
            this.btnShortElectrode.AltTag = "ShortElectrode";
            this.btnShortElectrode.ButtonType = SelviVex.Widgets.ButtonType.Check;
            this.btnShortElectrode.Name = "btnShortElectrode";
            this.btnShortElectrode.VisualStyle = SelviVex.Widgets.ButtonStyle.HMIBlackButton;
            this.btnShortElectrode.Click += new System.EventHandler(this.btnEvents_Click);
            // 
            // heatTimeLine
            // 
            resources.ApplyResources(this.heatTimeLine, "heatTimeLine");
            this.heatTimeLine.BackColor = System.Drawing.Color.Transparent;
            this.heatTimeLine.MultiSelection = true;
            this.heatTimeLine.Name = "heatTimeLine";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Silver;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.ActionButton;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // HeatsEventsSelector
            //             
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlHeatIds);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "HeatsEventsSelector";
            this.Load += new System.EventHandler(this.HeatsEventsSelector_Load);
            this.SizeChanged += new System.EventHandler(this.HeatsEventsSelector_SizeChanged);
            this.pnlHeatIds.ResumeLayout(false);
            this.pnlHeatIds.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private CustomPanel pnlHeatIds;
        private HeatTimeLine heatTimeLine;
        private CustomButton btnCancel;
        private CustomButton btnOK;
        private CustomButton btnSystemTrip;
        private CustomButton btnBreakerTrip;
        private CustomButton btnArcingOnTop;
        private CustomButton btnAutoLower;
        private CustomButton btnCaveIn;
        private CustomButton btnNcc;
        private CustomButton btnUserEvents;
        private CustomButton btnSinglePhasing;
        private CustomButton btnShortElectrode;
        private CustomCheckBox ckbSelectAllEvents;
        
    }
}
