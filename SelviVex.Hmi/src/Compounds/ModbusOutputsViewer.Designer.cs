using System.Windows.Forms;
using SelviVex.Hmi.Client;
using System;

namespace SelviVex.Hmi.Compounds
    {

    partial class ModbusOutputsViewer
        {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRawValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAddress,
            this.colBit,
            this.colPath,
            this.colDiv,
            this.colRawValue,
            this.colDataType,
            this.colDisplayValue,
            this.colUnits,
            this.colLog,
            this.colDisplay});
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGrid.Size = new System.Drawing.Size(1020, 600);
            this.dataGrid.TabIndex = 1;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBar.Location = new System.Drawing.Point(260, 275);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(500, 50);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 2;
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
            // colPath
            // 
            this.colPath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPath.DataPropertyName = "Path";
            this.colPath.HeaderText = "Path";
            this.colPath.MinimumWidth = 250;
            this.colPath.Name = "colPath";
            this.colPath.ReadOnly = true;
            this.colPath.Width = 250;
            // 
            // colDiv
            // 
            this.colDiv.DataPropertyName = "Div";
            this.colDiv.HeaderText = "Div";
            this.colDiv.Name = "colDiv";
            this.colDiv.ReadOnly = true;
            this.colDiv.Width = 53;
            // 
            // colRawValue
            // 
            this.colRawValue.DataPropertyName = "RawValue";
            this.colRawValue.HeaderText = "Raw Value";
            this.colRawValue.Name = "colRawValue";
            this.colRawValue.ReadOnly = true;
            this.colRawValue.Width = 101;
            // 
            // colDataType
            // 
            this.colDataType.DataPropertyName = "DataType";
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.ReadOnly = true;
            this.colDataType.Width = 99;
            // 
            // colDisplayValue
            // 
            this.colDisplayValue.DataPropertyName = "DisplayValue";
            dataGridViewCellStyle2.Format = "0.0###";
            dataGridViewCellStyle2.NullValue = null;
            this.colDisplayValue.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDisplayValue.HeaderText = "Display Value";
            this.colDisplayValue.Name = "colDisplayValue";
            this.colDisplayValue.ReadOnly = true;
            this.colDisplayValue.Width = 119;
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
            // colDisplay
            // 
            this.colDisplay.DataPropertyName = "Display";
            this.colDisplay.HeaderText = "Display";
            this.colDisplay.Name = "colDisplay";
            this.colDisplay.ReadOnly = true;
            this.colDisplay.Width = 79;
            // 
            // ModbusOutputsViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.dataGrid);
            this.Name = "ModbusMapViewer";
            this.Size = new System.Drawing.Size(1020, 600);
            this.Load += new System.EventHandler(this.ModbusOutputsViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView dataGrid;
        private ProgressBar progressBar;
        private DataGridViewTextBoxColumn colAddress;
        private DataGridViewTextBoxColumn colBit;
        private DataGridViewTextBoxColumn colPath;
        private DataGridViewTextBoxColumn colDiv;
        private DataGridViewTextBoxColumn colRawValue;
        private DataGridViewTextBoxColumn colDataType;
        private DataGridViewTextBoxColumn colDisplayValue;
        private DataGridViewTextBoxColumn colUnits;
        private DataGridViewTextBoxColumn colLog;
        private DataGridViewTextBoxColumn colDisplay;
        }
    }
