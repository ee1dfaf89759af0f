using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System;

namespace SelviVex.Hmi.Compounds {
    partial class ModbusInputsViewer {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle ();
            this.progressBar = new System.Windows.Forms.ProgressBar ();
            this.dataGrid = new System.Windows.Forms.DataGridView ();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colBit = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colRawValue = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colDiv = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colUnits = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colLog = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colComments = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit ();
            this.SuspendLayout ();
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBar.Location = new System.Drawing.Point (244, 294);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size (500, 50);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 4;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font ("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.colAddress,
            this.colBit,
            this.colName,
            this.colRawValue,
            this.colDiv,
            this.colValue,
            this.colUnits,
            this.colLog,
            this.colComments,
            this.colDataType});
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point (0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font ("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb (((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGrid.Size = new System.Drawing.Size (989, 638);
            this.dataGrid.TabIndex = 3;
            // 
            // colAddress
            // 
            this.colAddress.DataPropertyName = "Address";
            this.colAddress.HeaderText = "Address";
            this.colAddress.MinimumWidth = 100;
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            // 
            // colBit
            // 
            this.colBit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colBit.DataPropertyName = "Bit";
            this.colBit.HeaderText = "Bit";
            this.colBit.Name = "colBit";
            this.colBit.ReadOnly = true;
            this.colBit.Width = 50;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.MinimumWidth = 250;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 250;
            // 
            // colRawValue
            // 
            this.colRawValue.DataPropertyName = "RawValue";
            this.colRawValue.HeaderText = "Raw Value";
            this.colRawValue.Name = "colRawValue";
            this.colRawValue.ReadOnly = true;
            this.colRawValue.Width = 101;
            // 
            // colDiv
            // 
            this.colDiv.DataPropertyName = "Div";
            this.colDiv.HeaderText = "Div";
            this.colDiv.Name = "colDiv";
            this.colDiv.ReadOnly = true;
            this.colDiv.Width = 53;
            // 
            // colValue
            // 
            this.colValue.DataPropertyName = "Value";
            dataGridViewCellStyle2.Format = "0.0###";
            dataGridViewCellStyle2.NullValue = null;
            this.colValue.DefaultCellStyle = dataGridViewCellStyle2;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Width = 69;
            // 
            // colUnits
            // 
            this.colUnits.DataPropertyName = "Units";
            this.colUnits.HeaderText = "Units";
            this.colUnits.Name = "colUnits";
            this.colUnits.ReadOnly = true;
            this.colUnits.Width = 65;
            // 
            // colLog
            // 
            this.colLog.DataPropertyName = "Log";
            this.colLog.HeaderText = "Log";
            this.colLog.Name = "colLog";
            this.colLog.ReadOnly = true;
            this.colLog.Width = 56;
            // 
            // colComments
            // 
            this.colComments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colComments.DataPropertyName = "Comments";
            this.colComments.HeaderText = "Comments";
            this.colComments.Name = "colComments";
            this.colComments.ReadOnly = true;
            // 
            // colDataType
            // 
            this.colDataType.DataPropertyName = "DataType";
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.ReadOnly = true;
            this.colDataType.Visible = false;
            this.colDataType.Width = 99;
            // 
            // ModbusInputsViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add (this.progressBar);
            this.Controls.Add (this.dataGrid);
            this.Name = "ModbusInputsViewer";
            this.Size = new System.Drawing.Size (989, 638);
            this.Load += new System.EventHandler (this.ModbusInputsViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit ();
            this.ResumeLayout (false);

        }

        #endregion
        private ProgressBar progressBar;
        private DataGridView dataGrid;
        private DataGridViewTextBoxColumn colAddress;
        private DataGridViewTextBoxColumn colBit;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colRawValue;
        private DataGridViewTextBoxColumn colDiv;
        private DataGridViewTextBoxColumn colValue;
        private DataGridViewTextBoxColumn colUnits;
        private DataGridViewTextBoxColumn colLog;
        private DataGridViewTextBoxColumn colComments;
        private DataGridViewTextBoxColumn colDataType;
    }
}
