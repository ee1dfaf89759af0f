#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Data;
using SelviVex.Hmi;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets;
using ZedGraph;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Client;
using System.Text;
#endregion
namespace SelviVex.Hmi.Dialogs
{
	public partial class EventLogViewer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared handlers tell pens apart by Tag: panel, remove and change tags hold the pen
		/// number, and fitting swatch tags name their checkbox.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogViewer));
			// 
			// btnChangeP1
			// 
			this.btnChangeP1.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
			this.btnChangeP1.Click += new System.EventHandler(this.btnChangePencil_Click);
			// 
			// lblPencil1Desc
			// 
			resources.ApplyResources(this.lblPencil1Desc, "lblPencil1Desc");
			this.lblPencil1Desc.BackColor = System.Drawing.Color.Transparent;
			this.lblPencil1Desc.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPencil1Desc.ForeColor = System.Drawing.Color.Black;
			this.lblPencil1Desc.Name = "lblPencil1Desc";
			// 
			// lblPencil1
			// 
			resources.ApplyResources(this.lblPencil1, "lblPencil1");
			this.lblPencil1.BackColor = System.Drawing.Color.Transparent;
			this.lblPencil1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPencil1.ForeColor = System.Drawing.Color.Black;
			this.lblPencil1.Name = "lblPencil1";
			// 
			// ckbPencil1Ph1
			// 
			this.ckbPencil1Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil1Ph1.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil1Ph1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil1Ph1, "ckbPencil1Ph1");
			this.ckbPencil1Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
			this.ckbPencil1Ph1.Name = "ckbPencil1Ph1";
			this.ckbPencil1Ph1.UseVisualStyleBackColor = false;
			this.ckbPencil1Ph1.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil1_CheckedChanged);
			this.ckbPencil1Ph1.MouseLeave += new System.EventHandler(this.ckbPencil1_MouseLeave);
			this.ckbPencil1Ph1.MouseHover += new System.EventHandler(this.ckbPencil1_MouseHover);
			// 
			// bvlPencil1Ph1
			// 
			this.bvlPencil1Ph1.BackColor = System.Drawing.Color.MediumBlue;
			this.bvlPencil1Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil1Ph1.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil1Ph1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil1Ph1, "bvlPencil1Ph1");
			this.bvlPencil1Ph1.Name = "bvlPencil1Ph1";
			this.bvlPencil1Ph1.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// bvlPencil1Ph3
			// 
			this.bvlPencil1Ph3.BackColor = System.Drawing.Color.Green;
			this.bvlPencil1Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil1Ph3.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil1Ph3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil1Ph3, "bvlPencil1Ph3");
			this.bvlPencil1Ph3.Name = "bvlPencil1Ph3";
			this.bvlPencil1Ph3.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// bvlPencil1Ph2
			// 
			this.bvlPencil1Ph2.BackColor = System.Drawing.Color.Firebrick;
			this.bvlPencil1Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil1Ph2.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil1Ph2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil1Ph2, "bvlPencil1Ph2");
			this.bvlPencil1Ph2.Name = "bvlPencil1Ph2";
			this.bvlPencil1Ph2.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// ckbPencil1Ph3
			// 
			this.ckbPencil1Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil1Ph3.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil1Ph3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil1Ph3, "ckbPencil1Ph3");
			this.ckbPencil1Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil1Ph3.ForeColor = System.Drawing.Color.Green;
			this.ckbPencil1Ph3.Name = "ckbPencil1Ph3";
			this.ckbPencil1Ph3.UseVisualStyleBackColor = false;
			this.ckbPencil1Ph3.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil1_CheckedChanged);
			this.ckbPencil1Ph3.MouseLeave += new System.EventHandler(this.ckbPencil1_MouseLeave);
			this.ckbPencil1Ph3.MouseHover += new System.EventHandler(this.ckbPencil1_MouseHover);
			// 
			// ckbPencil1Ph2
			// 
			this.ckbPencil1Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil1Ph2.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil1Ph2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil1Ph2, "ckbPencil1Ph2");
			this.ckbPencil1Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil1Ph2.ForeColor = System.Drawing.Color.Firebrick;
			this.ckbPencil1Ph2.Name = "ckbPencil1Ph2";
			this.ckbPencil1Ph2.UseVisualStyleBackColor = false;
			this.ckbPencil1Ph2.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil1_CheckedChanged);
			this.ckbPencil1Ph2.MouseLeave += new System.EventHandler(this.ckbPencil1_MouseLeave);
			this.ckbPencil1Ph2.MouseHover += new System.EventHandler(this.ckbPencil1_MouseHover);
			// 
			// rdbPencil1Ph3
			// 
			this.rdbPencil1Ph3.BackColor = System.Drawing.Color.Transparent;
			this.rdbPencil1Ph3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.rdbPencil1Ph3, "rdbPencil1Ph3");
			this.rdbPencil1Ph3.ForeColor = System.Drawing.Color.Green;
			this.rdbPencil1Ph3.Name = "rdbPencil1Ph3";
			this.rdbPencil1Ph3.TabStop = true;
			this.rdbPencil1Ph3.UseVisualStyleBackColor = false;
			this.rdbPencil1Ph3.CheckedChanged += new System.EventHandler(this.rdbPencil1_CheckedChanged);
			// 
			// rdbPencil1Ph2
			// 
			this.rdbPencil1Ph2.BackColor = System.Drawing.Color.Transparent;
			this.rdbPencil1Ph2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.rdbPencil1Ph2, "rdbPencil1Ph2");
			this.rdbPencil1Ph2.ForeColor = System.Drawing.Color.Firebrick;
			this.rdbPencil1Ph2.Name = "rdbPencil1Ph2";
			this.rdbPencil1Ph2.TabStop = true;
			this.rdbPencil1Ph2.UseVisualStyleBackColor = false;
			this.rdbPencil1Ph2.CheckedChanged += new System.EventHandler(this.rdbPencil1_CheckedChanged);
			// 
			// rdbPencil1Ph1
			// 
			this.rdbPencil1Ph1.BackColor = System.Drawing.Color.Transparent;
			this.rdbPencil1Ph1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.rdbPencil1Ph1, "rdbPencil1Ph1");
			this.rdbPencil1Ph1.ForeColor = System.Drawing.Color.MediumBlue;
			this.rdbPencil1Ph1.Name = "rdbPencil1Ph1";
			this.rdbPencil1Ph1.TabStop = true;
			this.rdbPencil1Ph1.UseVisualStyleBackColor = false;
			this.rdbPencil1Ph1.CheckedChanged += new System.EventHandler(this.rdbPencil1_CheckedChanged);
			// 
			// ckbPencil1S
			// 
			this.ckbPencil1S.AutoEllipsis = true;
			this.ckbPencil1S.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil1S.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil1S.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil1S, "ckbPencil1S");
			this.ckbPencil1S.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil1S.ForeColor = System.Drawing.Color.MediumSlateBlue;
			this.ckbPencil1S.Name = "ckbPencil1S";
			this.ckbPencil1S.UseVisualStyleBackColor = false;
			this.ckbPencil1S.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil1_CheckedChanged);
			this.ckbPencil1S.MouseLeave += new System.EventHandler(this.ckbPencil1S_MouseLeave);
			this.ckbPencil1S.MouseHover += new System.EventHandler(this.ckbPencil1S_MouseHover);
			// 
			// bvlColorP1
			// 
			this.bvlColorP1.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.bvlColorP1.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlColorP1.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlColorP1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlColorP1, "bvlColorP1");
			this.bvlColorP1.Name = "bvlColorP1";
			this.bvlColorP1.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// bvlPencil1A
			// 
			this.bvlPencil1A.BackColor = System.Drawing.Color.Fuchsia;
			this.bvlPencil1A.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil1A.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil1A.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil1A, "bvlPencil1A");
			this.bvlPencil1A.Name = "bvlPencil1A";
			this.bvlPencil1A.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// ckbPencil1A
			// 
			this.ckbPencil1A.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil1A.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil1A.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil1A, "ckbPencil1A");
			this.ckbPencil1A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil1A.ForeColor = System.Drawing.Color.Fuchsia;
			this.ckbPencil1A.Name = "ckbPencil1A";
			this.ckbPencil1A.UseVisualStyleBackColor = false;
			this.ckbPencil1A.CheckedChanged += new System.EventHandler(this.ckbPencil1Avg_CheckedChanged);
			this.ckbPencil1A.MouseLeave += new System.EventHandler(this.ckbPencil1A_MouseLeave);
			this.ckbPencil1A.MouseHover += new System.EventHandler(this.ckbPencil1A_MouseHover);
			// 
			// rdbPencil1A
			// 
			this.rdbPencil1A.AutoEllipsis = true;
			this.rdbPencil1A.BackColor = System.Drawing.Color.Transparent;
			this.rdbPencil1A.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.rdbPencil1A, "rdbPencil1A");
			this.rdbPencil1A.ForeColor = System.Drawing.Color.Black;
			this.rdbPencil1A.Name = "rdbPencil1A";
			this.rdbPencil1A.TabStop = true;
			this.rdbPencil1A.UseVisualStyleBackColor = false;
			this.rdbPencil1A.CheckedChanged += new System.EventHandler(this.rdbPencil1_CheckedChanged);
			// 
			// pnlPencil4
			// 
			this.pnlPencil4.AllowDrop = true;
			this.pnlPencil4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPencil4.Controls.Add(this.gpbFittingPencil4);
			this.pnlPencil4.Controls.Add(this.pnlMarkerType4);
			this.pnlPencil4.Controls.Add(this.ckbCol4);
			this.pnlPencil4.Controls.Add(this.bvlPencil4A);
			this.pnlPencil4.Controls.Add(this.ckbPencil4A);
			this.pnlPencil4.Controls.Add(this.btnRemove4);
			this.pnlPencil4.Controls.Add(this.btnChangeP4);
			this.pnlPencil4.Controls.Add(this.lblPencil4Desc);
			this.pnlPencil4.Controls.Add(this.lblPencil4);
			this.pnlPencil4.Controls.Add(this.bvlPencil4Ph1);
			this.pnlPencil4.Controls.Add(this.bvlPencil4Ph2);
			this.pnlPencil4.Controls.Add(this.bvlPencil4Ph3);
			this.pnlPencil4.Controls.Add(this.ckbPencil4Ph1);
			this.pnlPencil4.Controls.Add(this.ckbPencil4Ph3);
			this.pnlPencil4.Controls.Add(this.ckbPencil4Ph2);
			this.pnlPencil4.Controls.Add(this.ckbPencil4S);
			this.pnlPencil4.Controls.Add(this.bvlColorP4);
			resources.ApplyResources(this.pnlPencil4, "pnlPencil4");
			this.pnlPencil4.Name = "pnlPencil4";
			this.pnlPencil4.Tag = "4";
			this.pnlPencil4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlPencil_DragDrop);
			this.pnlPencil4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlPencil_DragEnter);
			this.pnlPencil4.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pnlPencil_GiveFeedback);
			this.pnlPencil4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlPencil_MouseDown);
			this.pnlPencil4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventLogViewer_MouseMove);
			// 
			// gpbFittingPencil4
			// 
			this.gpbFittingPencil4.BackColor = System.Drawing.Color.Transparent;
			this.gpbFittingPencil4.Controls.Add(this.blvFitting4A);
			this.gpbFittingPencil4.Controls.Add(this.blvFitting4Ph3);
			this.gpbFittingPencil4.Controls.Add(this.blvFitting4Ph2);
			this.gpbFittingPencil4.Controls.Add(this.blvFitting4Ph1);
			this.gpbFittingPencil4.Controls.Add(this.ckbCurveFit4A);
			this.gpbFittingPencil4.Controls.Add(this.ckbCurveFit4Ph3);
			this.gpbFittingPencil4.Controls.Add(this.ckbCurveFit4Ph2);
			this.gpbFittingPencil4.Controls.Add(this.ckbCurveFit4Ph1);
			this.gpbFittingPencil4.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gpbFittingPencil4, "gpbFittingPencil4");
			this.gpbFittingPencil4.Name = "gpbFittingPencil4";
			this.gpbFittingPencil4.TabStop = false;
			// 
			// blvFitting4A
			// 
			this.blvFitting4A.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.blvFitting4A.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.blvFitting4A.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.blvFitting4A.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.blvFitting4A, "blvFitting4A");
			this.blvFitting4A.Name = "blvFitting4A";
			this.blvFitting4A.Tag = "ckbCurveFit4A";
			this.blvFitting4A.Click += new System.EventHandler(this.bvlCurveFitting_Click);
			// 
			// blvFitting4Ph3
			// 
			this.blvFitting4Ph3.BackColor = System.Drawing.Color.LightGreen;
			this.blvFitting4Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.blvFitting4Ph3.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.blvFitting4Ph3.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.blvFitting4Ph3, "blvFitting4Ph3");
			this.blvFitting4Ph3.Name = "blvFitting4Ph3";
			this.blvFitting4Ph3.Tag = "ckbCurveFit4Ph3";
			this.blvFitting4Ph3.Click += new System.EventHandler(this.bvlCurveFitting_Click);
			// 
			// blvFitting4Ph2
			// 
			this.blvFitting4Ph2.BackColor = System.Drawing.Color.RosyBrown;
			this.blvFitting4Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.blvFitting4Ph2.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.blvFitting4Ph2.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.blvFitting4Ph2, "blvFitting4Ph2");
			this.blvFitting4Ph2.Name = "blvFitting4Ph2";
			this.blvFitting4Ph2.Tag = "ckbCurveFit4Ph2";
			this.blvFitting4Ph2.Click += new System.EventHandler(this.bvlCurveFitting_Click);
			// 
			// blvFitting4Ph1
			// 
			this.blvFitting4Ph1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.blvFitting4Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.blvFitting4Ph1.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.blvFitting4Ph1.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.blvFitting4Ph1, "blvFitting4Ph1");
			this.blvFitting4Ph1.Name = "blvFitting4Ph1";
			this.blvFitting4Ph1.Tag = "ckbCurveFit4Ph1";
			this.blvFitting4Ph1.Click += new System.EventHandler(this.bvlCurveFitting_Click);
			// 
			// ckbCurveFit4A
			// 
			this.ckbCurveFit4A.BackColor = System.Drawing.Color.Transparent;
			this.ckbCurveFit4A.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCurveFit4A, "ckbCurveFit4A");
			this.ckbCurveFit4A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCurveFit4A.ForeColor = System.Drawing.Color.MediumSlateBlue;
			this.ckbCurveFit4A.Name = "ckbCurveFit4A";
			this.ckbCurveFit4A.Tag = "4|a";
			this.ckbCurveFit4A.UseVisualStyleBackColor = false;
			this.ckbCurveFit4A.Click += new System.EventHandler(this.cmbCurveFitting_Click);
			// 
			// ckbCurveFit4Ph3
			// 
			this.ckbCurveFit4Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbCurveFit4Ph3.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCurveFit4Ph3, "ckbCurveFit4Ph3");
			this.ckbCurveFit4Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCurveFit4Ph3.ForeColor = System.Drawing.Color.LightGreen;
			this.ckbCurveFit4Ph3.Name = "ckbCurveFit4Ph3";
			this.ckbCurveFit4Ph3.Tag = "4|3";
			this.ckbCurveFit4Ph3.UseVisualStyleBackColor = false;
			this.ckbCurveFit4Ph3.Click += new System.EventHandler(this.cmbCurveFitting_Click);
			// 
			// ckbCurveFit4Ph2
			// 
			this.ckbCurveFit4Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbCurveFit4Ph2.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCurveFit4Ph2, "ckbCurveFit4Ph2");
			this.ckbCurveFit4Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCurveFit4Ph2.ForeColor = System.Drawing.Color.RosyBrown;
			this.ckbCurveFit4Ph2.Name = "ckbCurveFit4Ph2";
			this.ckbCurveFit4Ph2.Tag = "4|2";
			this.ckbCurveFit4Ph2.UseVisualStyleBackColor = false;
			this.ckbCurveFit4Ph2.Click += new System.EventHandler(this.cmbCurveFitting_Click);
			// 
			// ckbCurveFit4Ph1
			// 
			this.ckbCurveFit4Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbCurveFit4Ph1.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCurveFit4Ph1, "ckbCurveFit4Ph1");
			this.ckbCurveFit4Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCurveFit4Ph1.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.ckbCurveFit4Ph1.Name = "ckbCurveFit4Ph1";
			this.ckbCurveFit4Ph1.Tag = "4|1";
			this.ckbCurveFit4Ph1.UseVisualStyleBackColor = false;
			this.ckbCurveFit4Ph1.Click += new System.EventHandler(this.cmbCurveFitting_Click);
			// 
			// pnlMarkerType4
			// 
			this.pnlMarkerType4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMarkerType4.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.pnlMarkerType4, "pnlMarkerType4");
			this.pnlMarkerType4.Name = "pnlMarkerType4";
			this.pnlMarkerType4.Tag = "4|c|6";
			this.pnlMarkerType4.Click += new System.EventHandler(this.pnlMarkerType_Click);
			this.pnlMarkerType4.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMarker_Paint);
			// 
			// ckbCol4
			// 
			this.ckbCol4.BackColor = System.Drawing.Color.Transparent;
			this.ckbCol4.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCol4, "ckbCol4");
			this.ckbCol4.Cursor = System.Windows.Forms.Cursors.Default;
			this.ckbCol4.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCol4.ForeColor = System.Drawing.Color.Black;
			this.ckbCol4.Name = "ckbCol4";
			this.ckbCol4.Tag = "4";
			this.ckbCol4.UseVisualStyleBackColor = false;
			this.ckbCol4.Click += new System.EventHandler(this.ckbCol_Click);
			// 
			// bvlPencil4A
			// 
			this.bvlPencil4A.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.bvlPencil4A.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil4A.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil4A.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil4A, "bvlPencil4A");
			this.bvlPencil4A.Name = "bvlPencil4A";
			this.bvlPencil4A.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// ckbPencil4A
			// 
			this.ckbPencil4A.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil4A.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil4A.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil4A, "ckbPencil4A");
			this.ckbPencil4A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil4A.ForeColor = System.Drawing.Color.MediumSlateBlue;
			this.ckbPencil4A.Name = "ckbPencil4A";
			this.ckbPencil4A.UseVisualStyleBackColor = false;
			this.ckbPencil4A.CheckedChanged += new System.EventHandler(this.ckbPencil4Avg_CheckedChanged);
			this.ckbPencil4A.MouseLeave += new System.EventHandler(this.ckbPencil4A_MouseLeave);
			this.ckbPencil4A.MouseHover += new System.EventHandler(this.ckbPencil4A_MouseHover);
			// 
			// btnRemove4
			// 
			resources.ApplyResources(this.btnRemove4, "btnRemove4");
			this.btnRemove4.Name = "btnRemove4";
			this.btnRemove4.Tag = "4";
			this.toolTip1.SetToolTip(this.btnRemove4, resources.GetString("btnRemove4.ToolTip"));
			this.btnRemove4.VisualStyle = SelviVex.Widgets.ButtonStyle.Plastic;
			this.btnRemove4.Click += new System.EventHandler(this.btnRemovePencil_Click);
			// 
			// btnChangeP4
			// 
			this.btnChangeP4.ButtonType = SelviVex.Widgets.ButtonType.PlusMinus;
			resources.ApplyResources(this.btnChangeP4, "btnChangeP4");
			this.btnChangeP4.Name = "btnChangeP4";
			this.btnChangeP4.Tag = "4";
			this.btnChangeP4.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
			this.btnChangeP4.Click += new System.EventHandler(this.btnChangePencil_Click);
			// 
			// lblPencil4Desc
			// 
			resources.ApplyResources(this.lblPencil4Desc, "lblPencil4Desc");
			this.lblPencil4Desc.BackColor = System.Drawing.Color.Transparent;
			this.lblPencil4Desc.ForeColor = System.Drawing.Color.Black;
			this.lblPencil4Desc.Name = "lblPencil4Desc";
			// 
			// lblPencil4
			// 
			resources.ApplyResources(this.lblPencil4, "lblPencil4");
			this.lblPencil4.BackColor = System.Drawing.Color.Transparent;
			this.lblPencil4.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPencil4.ForeColor = System.Drawing.Color.Black;
			this.lblPencil4.Name = "lblPencil4";
			// 
			// bvlPencil4Ph1
			// 
			this.bvlPencil4Ph1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.bvlPencil4Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil4Ph1.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil4Ph1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil4Ph1, "bvlPencil4Ph1");
			this.bvlPencil4Ph1.Name = "bvlPencil4Ph1";
			this.bvlPencil4Ph1.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// bvlPencil4Ph2
			// 
			this.bvlPencil4Ph2.BackColor = System.Drawing.Color.RosyBrown;
			this.bvlPencil4Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil4Ph2.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil4Ph2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil4Ph2, "bvlPencil4Ph2");
			this.bvlPencil4Ph2.Name = "bvlPencil4Ph2";
			this.bvlPencil4Ph2.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// bvlPencil4Ph3
			// 
			this.bvlPencil4Ph3.BackColor = System.Drawing.Color.LightGreen;
			this.bvlPencil4Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil4Ph3.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil4Ph3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil4Ph3, "bvlPencil4Ph3");
			this.bvlPencil4Ph3.Name = "bvlPencil4Ph3";
			this.bvlPencil4Ph3.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// ckbPencil4Ph1
			// 
			this.ckbPencil4Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil4Ph1.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil4Ph1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil4Ph1, "ckbPencil4Ph1");
			this.ckbPencil4Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil4Ph1.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.ckbPencil4Ph1.Name = "ckbPencil4Ph1";
			this.ckbPencil4Ph1.UseVisualStyleBackColor = false;
			this.ckbPencil4Ph1.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil4_CheckedChanged);
			this.ckbPencil4Ph1.MouseLeave += new System.EventHandler(this.ckbPencil4_MouseLeave);
			this.ckbPencil4Ph1.MouseHover += new System.EventHandler(this.ckbPencil4_MouseHover);
			// 
			// ckbPencil4Ph3
			// 
			this.ckbPencil4Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil4Ph3.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil4Ph3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil4Ph3, "ckbPencil4Ph3");
			this.ckbPencil4Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil4Ph3.ForeColor = System.Drawing.Color.LightGreen;
			this.ckbPencil4Ph3.Name = "ckbPencil4Ph3";
			this.ckbPencil4Ph3.UseVisualStyleBackColor = false;
			this.ckbPencil4Ph3.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil4_CheckedChanged);
			this.ckbPencil4Ph3.MouseLeave += new System.EventHandler(this.ckbPencil4_MouseLeave);
			this.ckbPencil4Ph3.MouseHover += new System.EventHandler(this.ckbPencil4_MouseHover);
			// 
			// ckbPencil4Ph2
			// 
			this.ckbPencil4Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil4Ph2.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil4Ph2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil4Ph2, "ckbPencil4Ph2");
			this.ckbPencil4Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil4Ph2.ForeColor = System.Drawing.Color.RosyBrown;
			this.ckbPencil4Ph2.Name = "ckbPencil4Ph2";
			this.ckbPencil4Ph2.UseVisualStyleBackColor = false;
			this.ckbPencil4Ph2.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil4_CheckedChanged);
			this.ckbPencil4Ph2.MouseLeave += new System.EventHandler(this.ckbPencil4_MouseLeave);
			this.ckbPencil4Ph2.MouseHover += new System.EventHandler(this.ckbPencil4_MouseHover);
			// 
			// ckbPencil4S
			// 
			this.ckbPencil4S.AutoEllipsis = true;
			this.ckbPencil4S.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil4S.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbPencil4S, "ckbPencil4S");
			this.ckbPencil4S.Cursor = System.Windows.Forms.Cursors.Default;
			this.ckbPencil4S.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil4S.ForeColor = System.Drawing.Color.Fuchsia;
			this.ckbPencil4S.Name = "ckbPencil4S";
			this.ckbPencil4S.UseVisualStyleBackColor = false;
			this.ckbPencil4S.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil4_CheckedChanged);
			this.ckbPencil4S.MouseLeave += new System.EventHandler(this.ckbPencil4S_MouseLeave);
			this.ckbPencil4S.MouseHover += new System.EventHandler(this.ckbPencil4S_MouseHover);
			// 
			// bvlColorP4
			// 
			this.bvlColorP4.BackColor = System.Drawing.Color.Fuchsia;
			this.bvlColorP4.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlColorP4.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlColorP4.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlColorP4, "bvlColorP4");
			this.bvlColorP4.Name = "bvlColorP4";
			this.bvlColorP4.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// pnlPencil3
			// 
			this.pnlPencil3.AllowDrop = true;
			this.pnlPencil3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPencil3.Controls.Add(this.gpbFittingPencil3);
			this.pnlPencil3.Controls.Add(this.pnlMarkerType3);
			this.pnlPencil3.Controls.Add(this.ckbCol3);
			this.pnlPencil3.Controls.Add(this.bvlPencil3A);
			this.pnlPencil3.Controls.Add(this.ckbPencil3A);
			this.pnlPencil3.Controls.Add(this.btnRemove3);
			this.pnlPencil3.Controls.Add(this.btnChangeP3);
			this.pnlPencil3.Controls.Add(this.lblPencil3Desc);
			this.pnlPencil3.Controls.Add(this.lblPencil3);
			this.pnlPencil3.Controls.Add(this.bvlPencil3Ph2);
			this.pnlPencil3.Controls.Add(this.bvlPencil3Ph3);
			this.pnlPencil3.Controls.Add(this.ckbPencil3Ph3);
			this.pnlPencil3.Controls.Add(this.ckbPencil3Ph2);
			this.pnlPencil3.Controls.Add(this.bvlPencil3Ph1);
			this.pnlPencil3.Controls.Add(this.ckbPencil3Ph1);
			this.pnlPencil3.Controls.Add(this.ckbPencil3S);
			this.pnlPencil3.Controls.Add(this.bvlColorP3);
			this.pnlPencil3.Controls.Add(this.rdbPencil3Ph1);
			this.pnlPencil3.Controls.Add(this.rdbPencil3Ph2);
			this.pnlPencil3.Controls.Add(this.rdbPencil3Ph3);
			this.pnlPencil3.Controls.Add(this.rdbPencil3A);
			resources.ApplyResources(this.pnlPencil3, "pnlPencil3");
			this.pnlPencil3.Name = "pnlPencil3";
			this.pnlPencil3.Tag = "3";
			this.pnlPencil3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlPencil_DragDrop);
			this.pnlPencil3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlPencil_DragEnter);
			this.pnlPencil3.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pnlPencil_GiveFeedback);
			this.pnlPencil3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlPencil_MouseDown);
			this.pnlPencil3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventLogViewer_MouseMove);
			// 
			// gpbFittingPencil3
			// 
			this.gpbFittingPencil3.BackColor = System.Drawing.Color.Transparent;
			this.gpbFittingPencil3.Controls.Add(this.blvFitting3A);
			this.gpbFittingPencil3.Controls.Add(this.blvFitting3Ph3);
			this.gpbFittingPencil3.Controls.Add(this.blvFitting3Ph2);
			this.gpbFittingPencil3.Controls.Add(this.blvFitting3Ph1);
			this.gpbFittingPencil3.Controls.Add(this.ckbCurveFit3A);
			this.gpbFittingPencil3.Controls.Add(this.ckbCurveFit3Ph3);
			this.gpbFittingPencil3.Controls.Add(this.ckbCurveFit3Ph2);
			this.gpbFittingPencil3.Controls.Add(this.ckbCurveFit3Ph1);
			this.gpbFittingPencil3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gpbFittingPencil3, "gpbFittingPencil3");
			this.gpbFittingPencil3.Name = "gpbFittingPencil3";
			this.gpbFittingPencil3.TabStop = false;
			// 
			// blvFitting3A
			// 
			this.blvFitting3A.BackColor = System.Drawing.Color.Peru;
			this.blvFitting3A.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.blvFitting3A.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.blvFitting3A.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.blvFitting3A, "blvFitting3A");
			this.blvFitting3A.Name = "blvFitting3A";
			this.blvFitting3A.Tag = "ckbCurveFit3A";
			this.blvFitting3A.Click += new System.EventHandler(this.bvlCurveFitting_Click);
			// 
			// blvFitting3Ph3
			// 
			this.blvFitting3Ph3.BackColor = System.Drawing.Color.LimeGreen;
			this.blvFitting3Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.blvFitting3Ph3.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.blvFitting3Ph3.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.blvFitting3Ph3, "blvFitting3Ph3");
			this.blvFitting3Ph3.Name = "blvFitting3Ph3";
			this.blvFitting3Ph3.Tag = "ckbCurveFit3Ph3";
			this.blvFitting3Ph3.Click += new System.EventHandler(this.bvlCurveFitting_Click);
			// 
			// blvFitting3Ph2
			// 
			this.blvFitting3Ph2.BackColor = System.Drawing.Color.LightCoral;
			this.blvFitting3Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.blvFitting3Ph2.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.blvFitting3Ph2.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.blvFitting3Ph2, "blvFitting3Ph2");
			this.blvFitting3Ph2.Name = "blvFitting3Ph2";
			this.blvFitting3Ph2.Tag = "ckbCurveFit3Ph2";
			this.blvFitting3Ph2.Click += new System.EventHandler(this.bvlCurveFitting_Click);
			// 
			// blvFitting3Ph1
			// 
			this.blvFitting3Ph1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.blvFitting3Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.blvFitting3Ph1.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.blvFitting3Ph1.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.blvFitting3Ph1, "blvFitting3Ph1");
			this.blvFitting3Ph1.Name = "blvFitting3Ph1";
			this.blvFitting3Ph1.Tag = "ckbCurveFit3Ph1";
			this.blvFitting3Ph1.Click += new System.EventHandler(this.bvlCurveFitting_Click);
			// 
			// ckbCurveFit3A
			// 
			this.ckbCurveFit3A.BackColor = System.Drawing.Color.Transparent;
			this.ckbCurveFit3A.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCurveFit3A, "ckbCurveFit3A");
			this.ckbCurveFit3A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCurveFit3A.ForeColor = System.Drawing.Color.Peru;
			this.ckbCurveFit3A.Name = "ckbCurveFit3A";
			this.ckbCurveFit3A.Tag = "3|a";
			this.ckbCurveFit3A.UseVisualStyleBackColor = false;
			this.ckbCurveFit3A.Click += new System.EventHandler(this.cmbCurveFitting_Click);
			// 
			// ckbCurveFit3Ph3
			// 
			this.ckbCurveFit3Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbCurveFit3Ph3.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCurveFit3Ph3, "ckbCurveFit3Ph3");
			this.ckbCurveFit3Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCurveFit3Ph3.ForeColor = System.Drawing.Color.LimeGreen;
			this.ckbCurveFit3Ph3.Name = "ckbCurveFit3Ph3";
			this.ckbCurveFit3Ph3.Tag = "3|3";
			this.ckbCurveFit3Ph3.UseVisualStyleBackColor = false;
			this.ckbCurveFit3Ph3.Click += new System.EventHandler(this.cmbCurveFitting_Click);
			// 
			// ckbCurveFit3Ph2
			// 
			this.ckbCurveFit3Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbCurveFit3Ph2.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCurveFit3Ph2, "ckbCurveFit3Ph2");
			this.ckbCurveFit3Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCurveFit3Ph2.ForeColor = System.Drawing.Color.LightCoral;
			this.ckbCurveFit3Ph2.Name = "ckbCurveFit3Ph2";
			this.ckbCurveFit3Ph2.Tag = "3|2";
			this.ckbCurveFit3Ph2.UseVisualStyleBackColor = false;
			this.ckbCurveFit3Ph2.Click += new System.EventHandler(this.cmbCurveFitting_Click);
			// 
			// ckbCurveFit3Ph1
			// 
			this.ckbCurveFit3Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbCurveFit3Ph1.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCurveFit3Ph1, "ckbCurveFit3Ph1");
			this.ckbCurveFit3Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCurveFit3Ph1.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.ckbCurveFit3Ph1.Name = "ckbCurveFit3Ph1";
			this.ckbCurveFit3Ph1.Tag = "3|1";
			this.ckbCurveFit3Ph1.UseVisualStyleBackColor = false;
			this.ckbCurveFit3Ph1.Click += new System.EventHandler(this.cmbCurveFitting_Click);
			// 
			// pnlMarkerType3
			// 
			this.pnlMarkerType3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMarkerType3.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.pnlMarkerType3, "pnlMarkerType3");
			this.pnlMarkerType3.Name = "pnlMarkerType3";
			this.pnlMarkerType3.Tag = "3|c|6";
			this.pnlMarkerType3.Click += new System.EventHandler(this.pnlMarkerType_Click);
			this.pnlMarkerType3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMarker_Paint);
			// 
			// ckbCol3
			// 
			this.ckbCol3.BackColor = System.Drawing.Color.Transparent;
			this.ckbCol3.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbCol3, "ckbCol3");
			this.ckbCol3.Cursor = System.Windows.Forms.Cursors.Default;
			this.ckbCol3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbCol3.ForeColor = System.Drawing.Color.Black;
			this.ckbCol3.Name = "ckbCol3";
			this.ckbCol3.Tag = "3";
			this.ckbCol3.UseVisualStyleBackColor = false;
			this.ckbCol3.Click += new System.EventHandler(this.ckbCol_Click);
			// 
			// bvlPencil3A
			// 
			this.bvlPencil3A.BackColor = System.Drawing.Color.Peru;
			this.bvlPencil3A.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil3A.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil3A.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil3A, "bvlPencil3A");
			this.bvlPencil3A.Name = "bvlPencil3A";
			this.bvlPencil3A.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// ckbPencil3A
			// 
			this.ckbPencil3A.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil3A.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil3A.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil3A, "ckbPencil3A");
			this.ckbPencil3A.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil3A.ForeColor = System.Drawing.Color.Peru;
			this.ckbPencil3A.Name = "ckbPencil3A";
			this.ckbPencil3A.UseVisualStyleBackColor = false;
			this.ckbPencil3A.CheckedChanged += new System.EventHandler(this.ckbPencil3Avg_CheckedChanged);
			this.ckbPencil3A.MouseLeave += new System.EventHandler(this.ckbPencil3A_MouseLeave);
			this.ckbPencil3A.MouseHover += new System.EventHandler(this.ckbPencil3A_MouseHover);
			// 
			// btnRemove3
			// 
			resources.ApplyResources(this.btnRemove3, "btnRemove3");
			this.btnRemove3.Name = "btnRemove3";
			this.btnRemove3.Tag = "3";
			this.toolTip1.SetToolTip(this.btnRemove3, resources.GetString("btnRemove3.ToolTip"));
			this.btnRemove3.VisualStyle = SelviVex.Widgets.ButtonStyle.Plastic;
			this.btnRemove3.Click += new System.EventHandler(this.btnRemovePencil_Click);
			// 
			// btnChangeP3
			// 
			this.btnChangeP3.ButtonType = SelviVex.Widgets.ButtonType.PlusMinus;
			resources.ApplyResources(this.btnChangeP3, "btnChangeP3");
			this.btnChangeP3.Name = "btnChangeP3";
			this.btnChangeP3.Tag = "3";
			this.btnChangeP3.VisualStyle = SelviVex.Widgets.ButtonStyle.Glass;
			this.btnChangeP3.Click += new System.EventHandler(this.btnChangePencil_Click);
			// 
			// lblPencil3Desc
			// 
			resources.ApplyResources(this.lblPencil3Desc, "lblPencil3Desc");
			this.lblPencil3Desc.BackColor = System.Drawing.Color.Transparent;
			this.lblPencil3Desc.ForeColor = System.Drawing.Color.Black;
			this.lblPencil3Desc.Name = "lblPencil3Desc";
			// 
			// lblPencil3
			// 
			resources.ApplyResources(this.lblPencil3, "lblPencil3");
			this.lblPencil3.BackColor = System.Drawing.Color.Transparent;
			this.lblPencil3.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPencil3.ForeColor = System.Drawing.Color.Black;
			this.lblPencil3.Name = "lblPencil3";
			// 
			// bvlPencil3Ph2
			// 
			this.bvlPencil3Ph2.BackColor = System.Drawing.Color.LightCoral;
			this.bvlPencil3Ph2.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil3Ph2.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil3Ph2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil3Ph2, "bvlPencil3Ph2");
			this.bvlPencil3Ph2.Name = "bvlPencil3Ph2";
			this.bvlPencil3Ph2.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// bvlPencil3Ph3
			// 
			this.bvlPencil3Ph3.BackColor = System.Drawing.Color.LimeGreen;
			this.bvlPencil3Ph3.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil3Ph3.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil3Ph3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil3Ph3, "bvlPencil3Ph3");
			this.bvlPencil3Ph3.Name = "bvlPencil3Ph3";
			this.bvlPencil3Ph3.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// ckbPencil3Ph3
			// 
			this.ckbPencil3Ph3.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil3Ph3.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil3Ph3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil3Ph3, "ckbPencil3Ph3");
			this.ckbPencil3Ph3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil3Ph3.ForeColor = System.Drawing.Color.LimeGreen;
			this.ckbPencil3Ph3.Name = "ckbPencil3Ph3";
			this.ckbPencil3Ph3.UseVisualStyleBackColor = false;
			this.ckbPencil3Ph3.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil3_CheckedChanged);
			this.ckbPencil3Ph3.MouseLeave += new System.EventHandler(this.ckbPencil3_MouseLeave);
			this.ckbPencil3Ph3.MouseHover += new System.EventHandler(this.ckbPencil3_MouseHover);
			// 
			// ckbPencil3Ph2
			// 
			this.ckbPencil3Ph2.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil3Ph2.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil3Ph2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil3Ph2, "ckbPencil3Ph2");
			this.ckbPencil3Ph2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil3Ph2.ForeColor = System.Drawing.Color.LightCoral;
			this.ckbPencil3Ph2.Name = "ckbPencil3Ph2";
			this.ckbPencil3Ph2.UseVisualStyleBackColor = false;
			this.ckbPencil3Ph2.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil3_CheckedChanged);
			this.ckbPencil3Ph2.MouseLeave += new System.EventHandler(this.ckbPencil3_MouseLeave);
			this.ckbPencil3Ph2.MouseHover += new System.EventHandler(this.ckbPencil3_MouseHover);
			// 
			// bvlPencil3Ph1
			// 
			this.bvlPencil3Ph1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.bvlPencil3Ph1.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlPencil3Ph1.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlPencil3Ph1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlPencil3Ph1, "bvlPencil3Ph1");
			this.bvlPencil3Ph1.Name = "bvlPencil3Ph1";
			this.bvlPencil3Ph1.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// ckbPencil3Ph1
			// 
			this.ckbPencil3Ph1.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil3Ph1.BackColor2 = System.Drawing.Color.Empty;
			this.ckbPencil3Ph1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ckbPencil3Ph1, "ckbPencil3Ph1");
			this.ckbPencil3Ph1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil3Ph1.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.ckbPencil3Ph1.Name = "ckbPencil3Ph1";
			this.ckbPencil3Ph1.UseVisualStyleBackColor = false;
			this.ckbPencil3Ph1.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil3_CheckedChanged);
			this.ckbPencil3Ph1.MouseLeave += new System.EventHandler(this.ckbPencil3_MouseLeave);
			this.ckbPencil3Ph1.MouseHover += new System.EventHandler(this.ckbPencil3_MouseHover);
			// 
			// ckbPencil3S
			// 
			this.ckbPencil3S.AutoEllipsis = true;
			this.ckbPencil3S.BackColor = System.Drawing.Color.Transparent;
			this.ckbPencil3S.BackColor2 = System.Drawing.Color.Empty;
			resources.ApplyResources(this.ckbPencil3S, "ckbPencil3S");
			this.ckbPencil3S.Cursor = System.Windows.Forms.Cursors.Default;
			this.ckbPencil3S.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
			this.ckbPencil3S.ForeColor = System.Drawing.Color.Gold;
			this.ckbPencil3S.Name = "ckbPencil3S";
			this.ckbPencil3S.UseVisualStyleBackColor = false;
			this.ckbPencil3S.CheckedChanged += new System.EventHandler(this.ckbPhasesPencil3_CheckedChanged);
			this.ckbPencil3S.MouseLeave += new System.EventHandler(this.ckbPencil3S_MouseLeave);
			this.ckbPencil3S.MouseHover += new System.EventHandler(this.ckbPencil3S_MouseHover);
			// 
			// bvlColorP3
			// 
			this.bvlColorP3.BackColor = System.Drawing.Color.Gold;
			this.bvlColorP3.BevelStyle = SelviVex.Widgets.BevelStyle.Flat;
			this.bvlColorP3.BevelType = SelviVex.Widgets.BevelType.OneDirection;
			this.bvlColorP3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.bvlColorP3, "bvlColorP3");
			this.bvlColorP3.Name = "bvlColorP3";
			this.bvlColorP3.Click += new System.EventHandler(this.bvlPencil_Click);
			// 
			// rdbPencil3Ph1
			// 
			this.rdbPencil3Ph1.BackColor = System.Drawing.Color.Transparent;
			this.rdbPencil3Ph1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.rdbPencil3Ph1, "rdbPencil3Ph1");
			this.rdbPencil3Ph1.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.rdbPencil3Ph1.Name = "rdbPencil3Ph1";
			this.rdbPencil3Ph1.TabStop = true;
			this.rdbPencil3Ph1.UseVisualStyleBackColor = false;
			this.rdbPencil3Ph1.CheckedChanged += new System.EventHandler(this.rdbPencil3_CheckedChanged);
			this.rdbPencil3Ph1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdbPencil3_MouseDown);
			// 
			// rdbPencil3Ph2
			// 
			this.rdbPencil3Ph2.BackColor = System.Drawing.Color.Transparent;
			this.rdbPencil3Ph2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.rdbPencil3Ph2, "rdbPencil3Ph2");
			this.rdbPencil3Ph2.ForeColor = System.Drawing.Color.LightCoral;
			this.rdbPencil3Ph2.Name = "rdbPencil3Ph2";
			this.rdbPencil3Ph2.TabStop = true;
			this.rdbPencil3Ph2.UseVisualStyleBackColor = false;
			this.rdbPencil3Ph2.CheckedChanged += new System.EventHandler(this.rdbPencil3_CheckedChanged);
			this.rdbPencil3Ph2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdbPencil3_MouseDown);
			// 
			// rdbPencil3Ph3
			// 
			this.rdbPencil3Ph3.BackColor = System.Drawing.Color.Transparent;
			this.rdbPencil3Ph3.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.rdbPencil3Ph3, "rdbPencil3Ph3");
			this.rdbPencil3Ph3.ForeColor = System.Drawing.Color.LimeGreen;
			this.rdbPencil3Ph3.Name = "rdbPencil3Ph3";
			this.rdbPencil3Ph3.TabStop = true;
			this.rdbPencil3Ph3.UseVisualStyleBackColor = false;
			this.rdbPencil3Ph3.CheckedChanged += new System.EventHandler(this.rdbPencil3_CheckedChanged);
		}
	}
}
