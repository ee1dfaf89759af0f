/*
 * Lets the operator edit one expression-based series: its name, expression and min and max limits,
 * while the span is carried over unchanged from the config passed in. Each field is edited through
 * a popup opened by a click on its control, and an accepted result is written both to the control
 * and to a matching private field. VarConfig builds its config from those fields, not from the
 * controls. On OK the current config goes to ValidateEvent subscribers, and the dialog closes with
 * OK unless one of them rejects it; otherwise their message is shown and editing continues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Carries the candidate config to ValidateEvent handlers. Valid starts true, so the config is
    /// accepted unless a handler sets it to false, and Message is then the text the dialog shows.
    /// </summary>
    public class CustomSerieDetailEventArgs : EventArgs
    {
        public SelviVex.Hmi.ExpressionVarConfig VarConfig { get; private set; }
        public bool Valid { get; set; }
        public string Message { get; set; }

        public CustomSerieDetailEventArgs(SelviVex.Hmi.ExpressionVarConfig varConfig)
        {
            Valid = true;
            this.VarConfig = varConfig;
        }
    }

    /// <summary>
    /// Holds a dialog outcome together with an expression config, both fixed at construction.
    /// </summary>
    public class CustomSerieDetailDialogResult
    {
        public DialogResult DialogResult { get; private set; }
        public SelviVex.Hmi.ExpressionVarConfig ExpressionVarConfig { get; private set; }

        public CustomSerieDetailDialogResult(DialogResult res, SelviVex.Hmi.ExpressionVarConfig exp)
        {
            DialogResult = res;
            ExpressionVarConfig = exp;
        }
    }

    public class CustomSerieDetail : Form
    {
        #region Private fields
		/// <summary>
		/// Source of variables for ExpressionEditor. Its runtime type picks the editor constructor;
		/// null or any other type leaves the expression uneditable.
		/// </summary>
		private object _seriesSource;
        /// <summary>
        /// Working copy of the edited values, which VarConfig reads instead of the controls. Span
        /// has no control, so it keeps the value UpdateView loaded, or 0 when no config was given.
        /// </summary>
        private string _id;
        private float _span;
        private float _min;
        private float _max;
        private string _expression;

        private IContainer components;
        private Panel pnlRoot;
        private Panel pnlMain;
        private CustomGroupBox pnlCustomSerieDetail;
        private Panel pnlBottom;
        private CustomButton btnOk;
        private CustomButton btnCancel;
        private Widgets.Data.StringInput dplyExpression;
        private Label lblName;
        private Widgets.Data.StringInput dplyName;
        private Widgets.Data.NumericInput dplyMinLimit;
        private Label lblMin;
        private Widgets.Data.NumericInput dplyMaxLimit;
        private Label lblMax;
        private Label lblExpression;
        private ToolTip toolTip;
        #endregion

        #region Public events

        /// <summary>
        /// Raised from btnOk_Click with a snapshot of the current values; a handler rejects it by
        /// setting Valid to false.
        /// </summary>
        public event EventHandler<CustomSerieDetailEventArgs> ValidateEvent;

        #endregion

        #region Public properties

        /// <summary>
        /// Builds a new config on every read, from the private fields plus a fixed "0.00" argument,
        /// so later edits don't change a config that was already returned.
        /// </summary>
        public SelviVex.Hmi.ExpressionVarConfig VarConfig
        {
            get
            {
                var expConf = new SelviVex.Hmi.ExpressionVarConfig(
                    _id, _max, _min, _span, "0.00", _expression);
                return expConf;
            }
        }

        #endregion

        #region Constructors

        private CustomSerieDetail()
        {
            InitializeComponent();
        }

		public CustomSerieDetail(SelviVex.Hmi.ExpressionVarConfig exp, object seriesSource)
            :this()
        {
            _seriesSource = seriesSource;            
			// With a null config the fields keep their defaults: id and expression are null, and
			// the limits and span are 0.
			if (exp != null)
            {
                UpdateView(exp);
            }
        }

        #endregion

        #region Private methods

        private void UpdateView(SelviVex.Hmi.ExpressionVarConfig exp)
        {
            dplyName.Value = _id = exp.Id;
            dplyExpression.Value = _expression = exp.ExpressionValue;
            dplyMinLimit.Value = _min = exp.MinLimit;
            dplyMaxLimit.Value = _max = exp.MaxLimit;
            _span = exp.SpanValue;
        }

        private void dplyName_Click(object sender, EventArgs e)
        {
            // Accepts only letters and digits. An OK with empty text shows a message and keeps the
            // previous name, and Cancel changes nothing.
            var keyboardResult =
                Keyboard.CaptureString("Serie Name", 
                dplyName.Value, new Regex("^[A-Za-z0-9]+$"));
            
            if (keyboardResult.DialogResult == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(keyboardResult.GetStringValue()))
                {
                    dplyName.Value = keyboardResult.GetStringValue();
                    _id = dplyName.Value;
                }
                else
                {
                    MessagePopup.Show(Text, Properties.Messages.NotValidName);
                }
            }
        }

        private void dplyExpression_Click(object sender, EventArgs e)
        {
            ExpressionEditor RogoExp;
            NCalc.Expression ExpRes = null;
            string StrExpRes = string.Empty;
            // The first type test that matches chooses the ExpressionEditor constructor; an
            // IChartModel passes its VarManager, not itself.
            if (_seriesSource != null) 
            {
                if (_seriesSource is IChartModel)
                {
                    RogoExp = new ExpressionEditor(
                        dplyExpression.Value, 
                        ((IChartModel)_seriesSource).VarManager);
                    if (RogoExp.ShowDialog() == DialogResult.OK)
                    {
                        ExpRes = RogoExp.Expression;
                        StrExpRes = RogoExp.ExpressionString;
                    }
                }
                else if (_seriesSource is VarsManager)
                {
                    RogoExp =
                        new ExpressionEditor(
                            dplyExpression.Value,
                            (VarsManager)_seriesSource);

                    if (RogoExp.ShowDialog() == DialogResult.OK)
                    {
                        ExpRes = RogoExp.Expression;
                        StrExpRes = RogoExp.ExpressionString;
                    }
                }
                else if (_seriesSource is Dictionary<string,int>)
                {
                    RogoExp =
                        new ExpressionEditor(
                            dplyExpression.Value,
                            (Dictionary<string,int>)_seriesSource);

                    if (RogoExp.ShowDialog() == DialogResult.OK)
                    {
                        ExpRes = RogoExp.Expression;
                        StrExpRes = RogoExp.ExpressionString;
                    }
                }
                // ExpRes is set only after an OK, so a cancel or an unknown source type leaves
                // both the display and _expression unchanged. The stored text is the editor's
                // ExpressionString.
                if (ExpRes != null)
                {
                    dplyExpression.Value = _expression = StrExpRes;
                }
            }
        }

        /// <summary>
        /// Shared by both limit inputs, so sender tells which one receives the keypad value.
        /// </summary>
        private void dplyLimit_Click(object sender, EventArgs e)
        {
            var keyboardResult = new KeypadResult(DialogResult.None, "0");
            keyboardResult = Keypad.CaptureDouble(double.MinValue, double.MaxValue);
            if (keyboardResult.DialogResult == DialogResult.OK)
            {
                ((Widgets.Data.NumericInput)sender).Value = keyboardResult.DoubleValue;
            }

            // Runs even after a cancelled keypad and swaps the limits so min never exceeds max.
            // With min 10 and max 20, entering 5 as max leaves min 5 and max 10; the fields are
            // then narrowed to float.
            if (dplyMaxLimit.DoubleValue < dplyMinLimit.DoubleValue)
            {
                double aux = dplyMinLimit.DoubleValue;
                dplyMinLimit.Value = dplyMaxLimit.DoubleValue;
                dplyMaxLimit.Value = aux;
            }

            _min = (float)dplyMinLimit.DoubleValue;
            _max = (float)dplyMaxLimit.DoubleValue;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // VarConfig snapshots the fields at this moment; with no subscribers Valid stays true
            // and the dialog closes with OK.
            var parameters = new CustomSerieDetailEventArgs(VarConfig);
            if (ValidateEvent != null)
            {
                ValidateEvent(this, parameters);
            }
            // If parameters.Valid is false the handler sets no DialogResult, and btnOk's designer
            // DialogResult is None, so the dialog stays open.
            if (parameters.Valid)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessagePopup.Show(Text, parameters.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, because btnCancel is the form's CancelButton.
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region Components designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads layout from the form's resources and attaches each popup handler to its control's
        /// Click. Both limit inputs share dplyLimit_Click, and btnOk keeps DialogResult None so
        /// that btnOk_Click alone decides whether OK closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomSerieDetail));
            this.pnlRoot = new System.Windows.Forms.Panel();
            this.pnlCustomSerieDetail = new SelviVex.Widgets.CustomGroupBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblExpression = new System.Windows.Forms.Label();
            this.dplyExpression = new SelviVex.Widgets.Data.StringInput();
            this.lblName = new System.Windows.Forms.Label();
            this.dplyName = new SelviVex.Widgets.Data.StringInput();
            this.dplyMinLimit = new SelviVex.Widgets.Data.NumericInput();
            this.lblMin = new System.Windows.Forms.Label();
            this.dplyMaxLimit = new SelviVex.Widgets.Data.NumericInput();
            this.lblMax = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnOk = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlRoot.SuspendLayout();
            this.pnlCustomSerieDetail.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRoot
            // 
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Controls.Add(this.pnlCustomSerieDetail);
            this.pnlRoot.Controls.Add(this.pnlBottom);
            this.pnlRoot.Name = "pnlRoot";
            this.toolTip.SetToolTip(this.pnlRoot, resources.GetString("pnlRoot.ToolTip"));
            // 
            // pnlCustomSerieDetail
            // 
            resources.ApplyResources(this.pnlCustomSerieDetail, "pnlCustomSerieDetail");
            this.pnlCustomSerieDetail.Controls.Add(this.pnlMain);
            this.pnlCustomSerieDetail.Name = "pnlCustomSerieDetail";
            this.toolTip.SetToolTip(this.pnlCustomSerieDetail, resources.GetString("pnlCustomSerieDetail.ToolTip"));
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.lblExpression);
            this.pnlMain.Controls.Add(this.dplyExpression);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.dplyName);
            this.pnlMain.Controls.Add(this.dplyMinLimit);
            this.pnlMain.Controls.Add(this.lblMin);
            this.pnlMain.Controls.Add(this.dplyMaxLimit);
            this.pnlMain.Controls.Add(this.lblMax);
            this.pnlMain.Name = "pnlMain";
            this.toolTip.SetToolTip(this.pnlMain, resources.GetString("pnlMain.ToolTip"));
            // 
            // lblExpression
            // 
            resources.ApplyResources(this.lblExpression, "lblExpression");
            this.lblExpression.BackColor = System.Drawing.Color.Transparent;
            this.lblExpression.ForeColor = System.Drawing.Color.Black;
            this.lblExpression.Name = "lblExpression";
            this.toolTip.SetToolTip(this.lblExpression, resources.GetString("lblExpression.ToolTip"));
            // 
            // dplyExpression
            // 
            resources.ApplyResources(this.dplyExpression, "dplyExpression");
            this.dplyExpression.ManualInputUI = true;
            this.dplyExpression.Name = "dplyExpression";
            this.dplyExpression.Regex = "\\b[A-Za-z0-9]+";
            this.dplyExpression.Click += new System.EventHandler(this.dplyExpression_Click);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Name = "lblName";
            this.toolTip.SetToolTip(this.lblName, resources.GetString("lblName.ToolTip"));
            // 
            // dplyName
            // 
            resources.ApplyResources(this.dplyName, "dplyName");
            this.dplyName.ManualInputUI = true;
            this.dplyName.Name = "dplyName";
            this.dplyName.Regex = "\\b[A-Za-z0-9]+";
            this.dplyName.Click += new System.EventHandler(this.dplyName_Click);
            // 
            // dplyMinLimit
            // 
            resources.ApplyResources(this.dplyMinLimit, "dplyMinLimit");
            this.dplyMinLimit.ManualInputUI = true;
            this.dplyMinLimit.MaxValue = "10000";
            this.dplyMinLimit.MinValue = "-10000";
            this.dplyMinLimit.Name = "dplyMinLimit";
            this.dplyMinLimit.Click += new System.EventHandler(this.dplyLimit_Click);
            // 
            // lblMin
            // 
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.BackColor = System.Drawing.Color.Transparent;
            this.lblMin.ForeColor = System.Drawing.Color.Black;
            this.lblMin.Name = "lblMin";
            this.toolTip.SetToolTip(this.lblMin, resources.GetString("lblMin.ToolTip"));
            // 
            // dplyMaxLimit
            // 
            resources.ApplyResources(this.dplyMaxLimit, "dplyMaxLimit");
            this.dplyMaxLimit.ManualInputUI = true;
            this.dplyMaxLimit.MaxValue = "10000";
            this.dplyMaxLimit.MinValue = "-10000";
            this.dplyMaxLimit.Name = "dplyMaxLimit";
            this.dplyMaxLimit.Click += new System.EventHandler(this.dplyLimit_Click);
            // 
            // lblMax
            // 
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.BackColor = System.Drawing.Color.Transparent;
            this.lblMax.ForeColor = System.Drawing.Color.Black;
            this.lblMax.Name = "lblMax";
            this.toolTip.SetToolTip(this.lblMax, resources.GetString("lblMax.ToolTip"));
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Name = "pnlBottom";
            this.toolTip.SetToolTip(this.pnlBottom, resources.GetString("pnlBottom.ToolTip"));
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Name = "btnOk";
            this.toolTip.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.btnOk.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.toolTip.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CustomSerieDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlRoot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CustomSerieDetail";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.pnlRoot.ResumeLayout(false);
            this.pnlCustomSerieDetail.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
