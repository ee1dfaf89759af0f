/*
 * Shows a modal dialog that edits one PowerCurvePreferencesModel in place. It covers visibility
 * and colour of four chart cursors, the power-factor start, stop and step, the MVA step and the
 * sample count. Show creates the form through the private constructor, which copies each model
 * value into its control, and then runs it with ShowDialog. From then on, each click or
 * ValueChangedUI handler writes its control's new value into that same model object. The caller
 * therefore reads the edited values from its own model after Show returns, and the returned
 * DialogResult only tells how the dialog was closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using SelviVex;
using SelviVex.Widgets;

using SelviVex.Hmi.Dialogs;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// The designer defaults set in InitializeComponent (every cursor box ticked, fixed swatch
    /// colours, empty numeric values) are only placeholders, because the constructor overwrites
    /// every edited control from the model.
    /// </summary>
    public class PowerCurvePreferences : System.Windows.Forms.Form 
    {
        #region Members
        private SelviVex.Widgets.CustomGroupBox customGroupBox1;
        private SelviVex.Widgets.BevelControl bvlIMaxOverload;
        private SelviVex.Widgets.BevelControl bvlUserCursor;
        private SelviVex.Widgets.BevelControl bvlIMax;
        private SelviVex.Widgets.CustomGroupBox customGroupBox2;
        private SelviVex.Widgets.CustomButton btnOK;
        /// <summary>
        /// One picker is shared by all four swatches, and each handler seeds it with the clicked
        /// swatch's colour first, so a colour picked for one cursor never carries over to the next.
        /// </summary>
        private ColorDialog colorDialog;
        private SelviVex.Widgets.Data.NumericInput btnPFStep;
        private SelviVex.Widgets.Data.NumericInput btnPFStop;
        private SelviVex.Widgets.Data.NumericInput btnPFStart;
        private Label label6;
        private Label label4;
        private Label label2;
        private SelviVex.Widgets.Data.NumericInput btnMVAStep;
        private Label label7;
        private Label label8;
        private SelviVex.Widgets.BevelControl bvlSetPointCursor;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbSetPointCursor;
        private SelviVex.Widgets.Data.NumericInput btnSamplesSize;
        private Label label9;
        /// <summary>
        /// Set once in the constructor and never replaced. Every handler writes into this same
        /// instance, so it is the only state shared between the dialog and its caller.
        /// </summary>
        private PowerCurvePreferencesModel _preferences;
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbIMaxOverload;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbUserCursor;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbIMax;
        private Label label3;
        private Label label1;
        private Label label5;
        #endregion // Members

        #region Public Methods

        /// <summary>
        /// The constructor is private, so callers go through Show. Every edit is written straight
        /// into the passed model as it happens, so closing the dialog never rolls anything back.
        /// </summary>
        private PowerCurvePreferences(PowerCurvePreferencesModel preferences) 
        {
            // Must come first, because it creates the controls that the following assignments
            // fill, and before it those fields are null.
            InitializeComponent();

            _preferences = preferences;

            // Checked is set from the model rather than left at the designer's true, so an
            // unticked cursor opens unticked.
            ckbUserCursor.Checked = _preferences.UserCursor;
            ckbIMax.Checked = _preferences.IMaxCursor;
            ckbIMaxOverload.Checked = _preferences.IMaxOverloadCursor;
            ckbSetPointCursor.Checked = _preferences.SetPointCursor;
            // The swatch colour is also where the colour handlers seed the picker from, so it must
            // start equal to the stored preference.
            bvlUserCursor.BackColor = _preferences.UserCursorColor;
            bvlIMax.BackColor = _preferences.IMaxCursorColor;
            bvlIMaxOverload.BackColor = _preferences.IMaxOverloadCursorColor;
            bvlSetPointCursor.BackColor = _preferences.SetPointCursorColor;
            // These set Value from the model's numbers, while the handlers read back through
            // DoubleValue or IntValue.
            btnSamplesSize.Value = _preferences.SamplesSize;
            btnPFStart.Value = _preferences.PFStart;
            btnPFStop.Value = _preferences.PFStop;
            btnPFStep.Value = _preferences.PFStep;
            btnMVAStep.Value = _preferences.MVAStep; 
        }

        /// <summary>
        /// The caller must pass a non-null model, because the constructor reads it at once.
        /// </summary>
        public static System.Windows.Forms.DialogResult Show(PowerCurvePreferencesModel preferences)
        {
            PowerCurvePreferences form = new PowerCurvePreferences(preferences);
            // ShowDialog blocks until the form closes. ControlBox is false, so the OK button,
            // Enter or Escape are the ways out, and each of them goes through btnOK_Click.
            return form.ShowDialog();
        }

        #endregion // Public Methods

        #region Event Handlers
        /// <summary>
        /// Each colour handler is wired to exactly one bevel, so the cast always matches. The
        /// colour is saved only when the picker returns OK, and a cancel leaves both the swatch and
        /// the preference unchanged.
        /// </summary>
        private void bvlUserCursor_Click(object sender, EventArgs e)
        {
            BevelControl bvl = sender as BevelControl;
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvl.BackColor = colorDialog.Color;
                // Reads the swatch back instead of the picker, but both hold the same colour
                // because it was assigned on the line before.
                _preferences.UserCursorColor = bvl.BackColor;
            }
        }

        /// <summary>
        /// Same flow as the user-cursor swatch, storing into IMaxCursorColor.
        /// </summary>
        private void bvlIMax_Click(object sender, EventArgs e)
        {
            BevelControl bvl = sender as BevelControl;
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvl.BackColor = colorDialog.Color;
                _preferences.IMaxCursorColor = bvl.BackColor;
            }
        }

        /// <summary>
        /// Same flow, storing into IMaxOverloadCursorColor.
        /// </summary>
        private void bvlIMaxOverload_Click(object sender, EventArgs e)
        {
            BevelControl bvl = sender as BevelControl;
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvl.BackColor = colorDialog.Color;
                _preferences.IMaxOverloadCursorColor = bvl.BackColor;
            }
        }

        /// <summary>
        /// Same flow, storing into SetPointCursorColor.
        /// </summary>
        private void bvlSetPointCursor_Click(object sender, EventArgs e)
        {
            BevelControl bvl = sender as BevelControl;
            colorDialog.Color = bvl.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                bvl.BackColor = colorDialog.Color;
                _preferences.SetPointCursorColor = bvl.BackColor;
            }
        }


        private void ckbUserCursor_Click(object sender, EventArgs e)
        {
            // This handler runs before the box flips itself, so the preference gets the opposite
            // of the current Checked state, which is the state the box is about to take. The same
            // handler serves the caption label. A label click does not flip the box, so the flip
            // is done by hand below, after the preference is written.
            _preferences.UserCursor = !ckbUserCursor.Checked;
            // Worked case: with the box ticked, a click on the "User Cursor" label stores false
            // and then unticks the box by hand. A click on the box itself also stores false, and
            // the box unticks itself, so both paths end with box and preference agreeing.
            if (sender is System.Windows.Forms.Label)
            {
                ckbUserCursor.Checked = !ckbUserCursor.Checked;
            }
        }

        private void ckbIMax_Click(object sender, EventArgs e)
        {
            // Same pattern as the user cursor: the preference gets the state the box is about to
            // take, and a click on the "I Max" label flips the box by hand.
            _preferences.IMaxCursor = !ckbIMax.Checked;
            if (sender is System.Windows.Forms.Label)
            {
                ckbIMax.Checked = !ckbIMax.Checked;
            }
        }

        private void ckbIMaxOverload_Click(object sender, EventArgs e)
        {
            // Same pattern, also reached from the "I Max Overload" label.
            _preferences.IMaxOverloadCursor = !ckbIMaxOverload.Checked;
            if (sender is System.Windows.Forms.Label)
            {
                ckbIMaxOverload.Checked = !ckbIMaxOverload.Checked;
            }
        }

        private void ckbSetPointCursor_Click(object sender, EventArgs e)
        {
            // Same pattern, but no label is wired to this handler, so only clicks on the box
            // itself reach it.
            _preferences.SetPointCursor = !ckbSetPointCursor.Checked;
            if (sender is System.Windows.Forms.Label)
            {
                ckbSetPointCursor.Checked = !ckbSetPointCursor.Checked;
            }
        }

        #region Chart Options click

        /// <summary>
        /// This one button is both AcceptButton and CancelButton, so Enter and Escape both end up
        /// here, and the result is set to OK despite the designer default of Cancel.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting the form's DialogResult to a value other than None closes a modal form, so
            // this line both ends the dialog and fixes what Show returns.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region PF MVA click

        private void btnPFStart_ValueChangedUI(object sender, EventArgs e)
        {
            // Stored exactly as entered, with no offset, unlike the PF stop value.
            _preferences.PFStart = btnPFStart.DoubleValue;
        }

        private void btnPFStop_ValueChangedUI(object sender, EventArgs e)
        {
            // The stored stop is 0.00001 above what the user typed, e.g. 0.95 is stored as
            // 0.95001. On reopening, the constructor loads this offset value back into the input.
            // It is only offset again when the user edits the field, so it does not accumulate.
            _preferences.PFStop = btnPFStop.DoubleValue + 0.00001;
        }

        private void btnPFStep_ValueChangedUI(object sender, EventArgs e)
        {
            // The designer limits this step to 0.01–0.5, and PF start and stop to 0.01–0.99.
            _preferences.PFStep = btnPFStep.DoubleValue;
        }

        private void btnMVAStep_ValueChangedUI(object sender, EventArgs e)
        {
            // The designer sets a minimum of 1 and no maximum.
            _preferences.MVAStep = btnMVAStep.DoubleValue;
        }

        /// <summary>
        /// IntValue matches the Integer NumericType and "0" format given to this input in the
        /// designer.
        /// </summary>
        private void btnSamplesSize_ValueChangedUI(object sender, EventArgs e)
        {
            // The designer limits this input to integers from 30 to 3000.
            _preferences.SamplesSize = btnSamplesSize.IntValue;
        }

        #endregion

        #endregion // Event Handlers

        #region Private Methods
        /// <summary>
        /// Runs when the form is disposed. The container is only disposed when it exists and
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing) {
	        if (disposing && (components != null)) {
		        components.Dispose();
	        }
	        // Always reached, so the base form releases its own resources whether or not the
	        // container existed.
	        base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both group boxes, sets each numeric range, and wires every handler. The "User
        /// Cursor", "I Max" and "I Max Overload" labels share their box's click handler, but the
        /// set-point label has none. btnOK serves as both AcceptButton and CancelButton, and the
        /// form icon is loaded from the resource manager.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerCurvePreferences));
            customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            label8 = new System.Windows.Forms.Label();
            bvlSetPointCursor = new SelviVex.Widgets.BevelControl();
            ckbSetPointCursor = new SelviVex.Widgets.Data.CheckBoxDisplay();
            label3 = new System.Windows.Forms.Label();
            bvlIMaxOverload = new SelviVex.Widgets.BevelControl();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            ckbIMaxOverload = new SelviVex.Widgets.Data.CheckBoxDisplay();
            bvlUserCursor = new SelviVex.Widgets.BevelControl();
            bvlIMax = new SelviVex.Widgets.BevelControl();
            ckbUserCursor = new SelviVex.Widgets.Data.CheckBoxDisplay();
            ckbIMax = new SelviVex.Widgets.Data.CheckBoxDisplay();
            customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            btnSamplesSize = new SelviVex.Widgets.Data.NumericInput();
            label9 = new System.Windows.Forms.Label();
            btnMVAStep = new SelviVex.Widgets.Data.NumericInput();
            label7 = new System.Windows.Forms.Label();
            btnPFStep = new SelviVex.Widgets.Data.NumericInput();
            btnPFStop = new SelviVex.Widgets.Data.NumericInput();
            btnPFStart = new SelviVex.Widgets.Data.NumericInput();
            label6 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnOK = new SelviVex.Widgets.CustomButton();
            colorDialog = new System.Windows.Forms.ColorDialog();
            customGroupBox1.SuspendLayout();
            customGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // customGroupBox1
            // 
            customGroupBox1.Controls.Add(label8);
            customGroupBox1.Controls.Add(bvlSetPointCursor);
            customGroupBox1.Controls.Add(ckbSetPointCursor);
            customGroupBox1.Controls.Add(label3);
            customGroupBox1.Controls.Add(bvlIMaxOverload);
            customGroupBox1.Controls.Add(label1);
            customGroupBox1.Controls.Add(label5);
            customGroupBox1.Controls.Add(ckbIMaxOverload);
            customGroupBox1.Controls.Add(bvlUserCursor);
            customGroupBox1.Controls.Add(bvlIMax);
            customGroupBox1.Controls.Add(ckbUserCursor);
            customGroupBox1.Controls.Add(ckbIMax);
            customGroupBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            customGroupBox1.Location = new System.Drawing.Point(2, 4);
            customGroupBox1.Name = "customGroupBox1";
            customGroupBox1.Size = new System.Drawing.Size(263, 157);
            customGroupBox1.TabIndex = 0;
            customGroupBox1.Title = "Cursors";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label8.ForeColor = System.Drawing.Color.Black;
            label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(30, 69);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(114, 16);
            label8.TabIndex = 252;
            label8.Text = "Set Point Cursor";
            // 
            // bvlSetPointCursor
            // 
            bvlSetPointCursor.BackColor = System.Drawing.Color.Purple;
            bvlSetPointCursor.BevelStyle = SelviVex.Widgets.BevelStyle.ButtonDrop;
            bvlSetPointCursor.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            bvlSetPointCursor.Cursor = System.Windows.Forms.Cursors.Hand;
            bvlSetPointCursor.Location = new System.Drawing.Point(225, 63);
            bvlSetPointCursor.Name = "bvlSetPointCursor";
            bvlSetPointCursor.Size = new System.Drawing.Size(22, 22);
            bvlSetPointCursor.TabIndex = 254;
            bvlSetPointCursor.Click += new EventHandler(bvlSetPointCursor_Click);
            // 
            // ckbSetPointCursor
            // 
            ckbSetPointCursor.AutoSize = true;
            ckbSetPointCursor.BackColor = System.Drawing.Color.White;
            ckbSetPointCursor.Location = new System.Drawing.Point(10, 69);
            ckbSetPointCursor.Name = "ckbSetPointCursor";
            ckbSetPointCursor.Size = new System.Drawing.Size(65, 23);
            ckbSetPointCursor.TabIndex = 253;
            ckbSetPointCursor.Text = "        ";
            ckbSetPointCursor.Value = true;
            ckbSetPointCursor.Click += new EventHandler(ckbSetPointCursor_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.Black;
            label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(30, 94);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 16);
            label3.TabIndex = 246;
            label3.Text = "I Max";
            label3.Click += new EventHandler(ckbIMax_Click);
            // 
            // bvlIMaxOverload
            // 
            bvlIMaxOverload.BackColor = System.Drawing.Color.Green;
            bvlIMaxOverload.BevelStyle = SelviVex.Widgets.BevelStyle.ButtonDrop;
            bvlIMaxOverload.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            bvlIMaxOverload.Cursor = System.Windows.Forms.Cursors.Hand;
            bvlIMaxOverload.Location = new System.Drawing.Point(225, 114);
            bvlIMaxOverload.Name = "bvlIMaxOverload";
            bvlIMaxOverload.Size = new System.Drawing.Size(22, 22);
            bvlIMaxOverload.TabIndex = 251;
            bvlIMaxOverload.Text = "bevelControl3";
            bvlIMaxOverload.Click += new EventHandler(bvlIMaxOverload_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(30, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(84, 16);
            label1.TabIndex = 243;
            label1.Text = "User Cursor";
            label1.Click += new EventHandler(ckbUserCursor_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label5.ForeColor = System.Drawing.Color.Black;
            label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(31, 120);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(105, 16);
            label5.TabIndex = 249;
            label5.Text = "I Max Overload";
            label5.Click += new EventHandler(ckbIMaxOverload_Click);
            // 
            // ckbIMaxOverload
            // 
            ckbIMaxOverload.AutoSize = true;
            ckbIMaxOverload.BackColor = System.Drawing.Color.White;
            ckbIMaxOverload.Location = new System.Drawing.Point(9, 120);
            ckbIMaxOverload.Name = "ckbIMaxOverload";
            ckbIMaxOverload.Size = new System.Drawing.Size(125, 23);
            ckbIMaxOverload.TabIndex = 250;
            ckbIMaxOverload.Text = "                    ";
            ckbIMaxOverload.Value = true;
            ckbIMaxOverload.Click += new EventHandler(ckbIMaxOverload_Click);
            // 
            // bvlUserCursor
            // 
            bvlUserCursor.BackColor = System.Drawing.Color.Red;
            bvlUserCursor.BevelStyle = SelviVex.Widgets.BevelStyle.ButtonDrop;
            bvlUserCursor.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            bvlUserCursor.Cursor = System.Windows.Forms.Cursors.Hand;
            bvlUserCursor.Location = new System.Drawing.Point(225, 38);
            bvlUserCursor.Name = "bvlUserCursor";
            bvlUserCursor.Size = new System.Drawing.Size(22, 22);
            bvlUserCursor.TabIndex = 245;
            bvlUserCursor.Click += new EventHandler(bvlUserCursor_Click);
            // 
            // bvlIMax
            // 
            bvlIMax.BackColor = System.Drawing.Color.Blue;
            bvlIMax.BevelStyle = SelviVex.Widgets.BevelStyle.ButtonDrop;
            bvlIMax.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            bvlIMax.Cursor = System.Windows.Forms.Cursors.Hand;
            bvlIMax.Location = new System.Drawing.Point(225, 88);
            bvlIMax.Name = "bvlIMax";
            bvlIMax.Size = new System.Drawing.Size(22, 22);
            bvlIMax.TabIndex = 248;
            bvlIMax.Text = "bevelControl2";
            bvlIMax.Click += new EventHandler(bvlIMax_Click);
            // 
            // ckbUserCursor
            // 
            ckbUserCursor.AutoSize = true;
            ckbUserCursor.BackColor = System.Drawing.Color.White;
            ckbUserCursor.Location = new System.Drawing.Point(10, 44);
            ckbUserCursor.Name = "ckbUserCursor";
            ckbUserCursor.Size = new System.Drawing.Size(65, 23);
            ckbUserCursor.TabIndex = 244;
            ckbUserCursor.Text = "        ";
            ckbUserCursor.Value = true;
            ckbUserCursor.Click += new EventHandler(ckbUserCursor_Click);
            // 
            // ckbIMax
            // 
            ckbIMax.AutoSize = true;
            ckbIMax.BackColor = System.Drawing.Color.White;
            ckbIMax.Location = new System.Drawing.Point(9, 94);
            ckbIMax.Name = "ckbIMax";
            ckbIMax.Size = new System.Drawing.Size(65, 23);
            ckbIMax.TabIndex = 247;
            ckbIMax.Text = "        ";
            ckbIMax.Value = true;
            ckbIMax.Click += new EventHandler(ckbIMax_Click);
            // 
            // customGroupBox2
            // 
            customGroupBox2.Controls.Add(btnSamplesSize);
            customGroupBox2.Controls.Add(label9);
            customGroupBox2.Controls.Add(btnMVAStep);
            customGroupBox2.Controls.Add(label7);
            customGroupBox2.Controls.Add(btnPFStep);
            customGroupBox2.Controls.Add(btnPFStop);
            customGroupBox2.Controls.Add(btnPFStart);
            customGroupBox2.Controls.Add(label6);
            customGroupBox2.Controls.Add(label4);
            customGroupBox2.Controls.Add(label2);
            customGroupBox2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            customGroupBox2.Location = new System.Drawing.Point(2, 167);
            customGroupBox2.Name = "customGroupBox2";
            customGroupBox2.Size = new System.Drawing.Size(263, 222);
            customGroupBox2.TabIndex = 1;
            customGroupBox2.Title = "Limits";
            // 
            // btnSamplesSize
            // 
            btnSamplesSize.Format = "0";
            btnSamplesSize.Location = new System.Drawing.Point(167, 179);
            btnSamplesSize.MaxValue = "3000";
            btnSamplesSize.MinValue = "30";
            btnSamplesSize.Name = "btnSamplesSize";
            btnSamplesSize.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            btnSamplesSize.Size = new System.Drawing.Size(80, 30);
            btnSamplesSize.TabIndex = 253;
            btnSamplesSize.Text = "Samples Size";
            btnSamplesSize.ValueChangedUI += new EventHandler(btnSamplesSize_ValueChangedUI);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label9.ForeColor = System.Drawing.Color.Black;
            label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label9.Location = new System.Drawing.Point(10, 186);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(91, 16);
            label9.TabIndex = 252;
            label9.Text = "Samples Size";
            // 
            // btnMVAStep
            // 
            btnMVAStep.Location = new System.Drawing.Point(167, 143);
            btnMVAStep.MinValue = "1";
            btnMVAStep.Name = "btnMVAStep";
            btnMVAStep.Size = new System.Drawing.Size(80, 30);
            btnMVAStep.TabIndex = 251;
            btnMVAStep.Text = "MVA Step";
            btnMVAStep.ValueChangedUI += new EventHandler(btnMVAStep_ValueChangedUI);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label7.ForeColor = System.Drawing.Color.Black;
            label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label7.Location = new System.Drawing.Point(10, 150);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(72, 16);
            label7.TabIndex = 250;
            label7.Text = "MVA Step";
            // 
            // btnPFStep
            // 
            btnPFStep.Location = new System.Drawing.Point(167, 107);
            btnPFStep.MaxValue = "0.5";
            btnPFStep.MinValue = "0.01";
            btnPFStep.Name = "btnPFStep";
            btnPFStep.Size = new System.Drawing.Size(80, 30);
            btnPFStep.TabIndex = 249;
            btnPFStep.Text = "PF Step";
            btnPFStep.ValueChangedUI += new EventHandler(btnPFStep_ValueChangedUI);
            // 
            // btnPFStop
            // 
            btnPFStop.Location = new System.Drawing.Point(167, 71);
            btnPFStop.MaxValue = "0.99";
            btnPFStop.MinValue = "0.01";
            btnPFStop.Name = "btnPFStop";
            btnPFStop.Size = new System.Drawing.Size(80, 30);
            btnPFStop.TabIndex = 248;
            btnPFStop.Text = "PF Stop";
            btnPFStop.ValueChangedUI += new EventHandler(btnPFStop_ValueChangedUI);
            // 
            // btnPFStart
            // 
            btnPFStart.Location = new System.Drawing.Point(167, 35);
            btnPFStart.MaxValue = "0.99";
            btnPFStart.MinValue = "0.01";
            btnPFStart.Name = "btnPFStart";
            btnPFStart.Size = new System.Drawing.Size(80, 30);
            btnPFStart.TabIndex = 247;
            btnPFStart.Text = "PF Start";
            btnPFStart.ValueChangedUI += new EventHandler(btnPFStart_ValueChangedUI);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(10, 114);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(56, 16);
            label6.TabIndex = 246;
            label6.Text = "PF Step";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(10, 78);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(56, 16);
            label4.TabIndex = 245;
            label4.Text = "PF Stop";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(10, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 16);
            label2.TabIndex = 244;
            label2.Text = "PF Start";
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnOK.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnOK.Location = new System.Drawing.Point(94, 395);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(80, 32);
            btnOK.TabIndex = 4;
            btnOK.Text = "OK";
            btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Presionable;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // PowerCurvePreferences
            // 
            AcceptButton = btnOK;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            CancelButton = btnOK;
            ClientSize = new System.Drawing.Size(269, 439);
            ControlBox = false;
            Controls.Add(btnOK);
            Controls.Add(customGroupBox2);
            Controls.Add(customGroupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "PowerCurvePreferences";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Power Curves Preferences";
            customGroupBox1.ResumeLayout(false);
            customGroupBox1.PerformLayout();
            customGroupBox2.ResumeLayout(false);
            customGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Private Methods
    }
}
