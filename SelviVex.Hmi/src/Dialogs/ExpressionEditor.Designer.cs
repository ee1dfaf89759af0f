namespace SelviVex.Hmi.Dialogs
{
    partial class ExpressionEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressionEditor));
            this.pnlKeys = new SelviVex.Widgets.CustomPanel();
            this.btnComa = new SelviVex.Widgets.CustomButton();
            this.btnMinus = new SelviVex.Widgets.CustomButton();
            this.btnPlus = new SelviVex.Widgets.CustomButton();
            this.btnMult = new SelviVex.Widgets.CustomButton();
            this.btnKeyShift = new SelviVex.Widgets.CustomButton();
            this.btnDiv = new SelviVex.Widgets.CustomButton();
            this.btnCloseParentesis = new SelviVex.Widgets.CustomButton();
            this.btnOpenParentesis = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnKey1 = new SelviVex.Widgets.CustomButton();
            this.btnKeyDot = new SelviVex.Widgets.CustomButton();
            this.btnKey2 = new SelviVex.Widgets.CustomButton();
            this.btnKey0 = new SelviVex.Widgets.CustomButton();
            this.btnKey3 = new SelviVex.Widgets.CustomButton();
            this.btnEnter = new SelviVex.Widgets.CustomButton();
            this.btnBackspace = new SelviVex.Widgets.CustomButton();
            this.btnKey4 = new SelviVex.Widgets.CustomButton();
            this.btnKey9 = new SelviVex.Widgets.CustomButton();
            this.btnKey5 = new SelviVex.Widgets.CustomButton();
            this.btnKey8 = new SelviVex.Widgets.CustomButton();
            this.btnKey6 = new SelviVex.Widgets.CustomButton();
            this.btnKey7 = new SelviVex.Widgets.CustomButton();
            this.txtExpression = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAbs = new SelviVex.Widgets.CustomButton();
            this.btnSqrt = new SelviVex.Widgets.CustomButton();
            this.btnMinMax = new SelviVex.Widgets.CustomButton();
            this.btnIfIn = new SelviVex.Widgets.CustomButton();
            this.btnAndOr = new SelviVex.Widgets.CustomButton();
            this.pnlFuncs1 = new SelviVex.Widgets.CustomPanel();
            this.btnRndTnc = new SelviVex.Widgets.CustomButton();
            this.btnExpPow = new SelviVex.Widgets.CustomButton();
            this.btnLog = new SelviVex.Widgets.CustomButton();
            this.btnTan = new SelviVex.Widgets.CustomButton();
            this.btnSin = new SelviVex.Widgets.CustomButton();
            this.btnCos = new SelviVex.Widgets.CustomButton();
            this.btnFloorCil = new SelviVex.Widgets.CustomButton();
            this.btnKeyEval = new SelviVex.Widgets.CustomButton();
            this.pnlFuncs2 = new SelviVex.Widgets.CustomPanel();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.flpVariables = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlRoot = new System.Windows.Forms.Panel();
            this.pnlVariables = new System.Windows.Forms.Panel();
            this.pnlKeyboard = new System.Windows.Forms.Panel();
            this.pnlExpression = new System.Windows.Forms.Panel();
            this.pnlKeys.SuspendLayout();
            this.pnlFuncs1.SuspendLayout();
            this.pnlFuncs2.SuspendLayout();
            this.pnlRoot.SuspendLayout();
            this.pnlVariables.SuspendLayout();
            this.pnlKeyboard.SuspendLayout();
            this.pnlExpression.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKeys
            // 
            resources.ApplyResources(this.pnlKeys, "pnlKeys");
            this.pnlKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKeys.Controls.Add(this.btnComa);
            this.pnlKeys.Controls.Add(this.btnMinus);
            this.pnlKeys.Controls.Add(this.btnPlus);
            this.pnlKeys.Controls.Add(this.btnMult);
            this.pnlKeys.Controls.Add(this.btnKeyShift);
            this.pnlKeys.Controls.Add(this.btnDiv);
            this.pnlKeys.Controls.Add(this.btnCloseParentesis);
            this.pnlKeys.Controls.Add(this.btnOpenParentesis);
            this.pnlKeys.Controls.Add(this.btnCancel);
            this.pnlKeys.Controls.Add(this.btnKey1);
            this.pnlKeys.Controls.Add(this.btnKeyDot);
            this.pnlKeys.Controls.Add(this.btnKey2);
            this.pnlKeys.Controls.Add(this.btnKey0);
            this.pnlKeys.Controls.Add(this.btnKey3);
            this.pnlKeys.Controls.Add(this.btnEnter);
            this.pnlKeys.Controls.Add(this.btnBackspace);
            this.pnlKeys.Controls.Add(this.btnKey4);
            this.pnlKeys.Controls.Add(this.btnKey9);
            this.pnlKeys.Controls.Add(this.btnKey5);
            this.pnlKeys.Controls.Add(this.btnKey8);
            this.pnlKeys.Controls.Add(this.btnKey6);
            this.pnlKeys.Controls.Add(this.btnKey7);
            this.pnlKeys.Name = "pnlKeys";
            // 
            // btnComa
            // 
            resources.ApplyResources(this.btnComa, "btnComa");
            this.btnComa.BackColor = System.Drawing.Color.DarkGray;
            this.btnComa.BackColor2 = System.Drawing.Color.DimGray;
            this.btnComa.ForeColor = System.Drawing.Color.White;
            this.btnComa.Name = "btnComa";
            this.btnComa.Tag = "15";
            this.btnComa.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnMinus
            // 
            resources.ApplyResources(this.btnMinus, "btnMinus");
            this.btnMinus.BackColor = System.Drawing.Color.DarkGray;
            this.btnMinus.BackColor2 = System.Drawing.Color.DimGray;
            this.btnMinus.ForeColor = System.Drawing.Color.White;
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Tag = "15";
            this.btnMinus.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnPlus
            // 
            resources.ApplyResources(this.btnPlus, "btnPlus");
            this.btnPlus.BackColor = System.Drawing.Color.DarkGray;
            this.btnPlus.BackColor2 = System.Drawing.Color.DimGray;
            this.btnPlus.ForeColor = System.Drawing.Color.White;
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Tag = "15";
            this.btnPlus.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnMult
            // 
            resources.ApplyResources(this.btnMult, "btnMult");
            this.btnMult.BackColor = System.Drawing.Color.DarkGray;
            this.btnMult.BackColor2 = System.Drawing.Color.DimGray;
            this.btnMult.ForeColor = System.Drawing.Color.White;
            this.btnMult.Name = "btnMult";
            this.btnMult.Tag = "15";
            this.btnMult.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKeyShift
            // 
            resources.ApplyResources(this.btnKeyShift, "btnKeyShift");
            this.btnKeyShift.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyShift.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyShift.ButtonType = SelviVex.Widgets.ButtonType.ToggleButton;
            this.btnKeyShift.ForeColor = System.Drawing.Color.White;
            this.btnKeyShift.Name = "btnKeyShift";
            this.btnKeyShift.Tag = "Shift";
            this.btnKeyShift.Click += new System.EventHandler(this.btnKeyShift_Click);
            // 
            // btnDiv
            // 
            resources.ApplyResources(this.btnDiv, "btnDiv");
            this.btnDiv.BackColor = System.Drawing.Color.DarkGray;
            this.btnDiv.BackColor2 = System.Drawing.Color.DimGray;
            this.btnDiv.ForeColor = System.Drawing.Color.White;
            this.btnDiv.Name = "btnDiv";
            this.btnDiv.Tag = "15";
            this.btnDiv.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnCloseParentesis
            // 
            resources.ApplyResources(this.btnCloseParentesis, "btnCloseParentesis");
            this.btnCloseParentesis.BackColor = System.Drawing.Color.DarkGray;
            this.btnCloseParentesis.BackColor2 = System.Drawing.Color.DimGray;
            this.btnCloseParentesis.ForeColor = System.Drawing.Color.White;
            this.btnCloseParentesis.Name = "btnCloseParentesis";
            this.btnCloseParentesis.Tag = "15";
            this.btnCloseParentesis.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnOpenParentesis
            // 
            resources.ApplyResources(this.btnOpenParentesis, "btnOpenParentesis");
            this.btnOpenParentesis.BackColor = System.Drawing.Color.DarkGray;
            this.btnOpenParentesis.BackColor2 = System.Drawing.Color.DimGray;
            this.btnOpenParentesis.ForeColor = System.Drawing.Color.White;
            this.btnOpenParentesis.Name = "btnOpenParentesis";
            this.btnOpenParentesis.Tag = "15";
            this.btnOpenParentesis.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.Firebrick;
            this.btnCancel.BackColor2 = System.Drawing.Color.Maroon;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "5";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnKey1
            // 
            resources.ApplyResources(this.btnKey1, "btnKey1");
            this.btnKey1.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey1.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey1.ForeColor = System.Drawing.Color.White;
            this.btnKey1.Name = "btnKey1";
            this.btnKey1.Tag = "1";
            this.btnKey1.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKeyDot
            // 
            resources.ApplyResources(this.btnKeyDot, "btnKeyDot");
            this.btnKeyDot.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyDot.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyDot.ForeColor = System.Drawing.Color.White;
            this.btnKeyDot.Name = "btnKeyDot";
            this.btnKeyDot.Tag = "10";
            this.btnKeyDot.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey2
            // 
            resources.ApplyResources(this.btnKey2, "btnKey2");
            this.btnKey2.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey2.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey2.ForeColor = System.Drawing.Color.White;
            this.btnKey2.Name = "btnKey2";
            this.btnKey2.Tag = "2";
            this.btnKey2.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey0
            // 
            resources.ApplyResources(this.btnKey0, "btnKey0");
            this.btnKey0.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey0.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey0.ForeColor = System.Drawing.Color.White;
            this.btnKey0.Name = "btnKey0";
            this.btnKey0.Tag = "0";
            this.btnKey0.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey3
            // 
            resources.ApplyResources(this.btnKey3, "btnKey3");
            this.btnKey3.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey3.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey3.ForeColor = System.Drawing.Color.White;
            this.btnKey3.Name = "btnKey3";
            this.btnKey3.Tag = "3";
            this.btnKey3.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnEnter
            // 
            resources.ApplyResources(this.btnEnter, "btnEnter");
            this.btnEnter.BackColor = System.Drawing.Color.SteelBlue;
            this.btnEnter.BackColor2 = System.Drawing.Color.Navy;
            this.btnEnter.ForeColor = System.Drawing.Color.White;
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Tag = "4";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnBackspace
            // 
            resources.ApplyResources(this.btnBackspace, "btnBackspace");
            this.btnBackspace.BackColor2 = System.Drawing.Color.DarkGray;
            this.btnBackspace.ForeColor = System.Drawing.Color.White;
            this.btnBackspace.Name = "btnBackspace";
            this.btnBackspace.Tag = "12";
            this.btnBackspace.Click += new System.EventHandler(this.btnBackspace_Click);
            // 
            // btnKey4
            // 
            resources.ApplyResources(this.btnKey4, "btnKey4");
            this.btnKey4.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey4.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey4.ForeColor = System.Drawing.Color.White;
            this.btnKey4.Name = "btnKey4";
            this.btnKey4.Tag = "4";
            this.btnKey4.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey9
            // 
            resources.ApplyResources(this.btnKey9, "btnKey9");
            this.btnKey9.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey9.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey9.ForeColor = System.Drawing.Color.White;
            this.btnKey9.Name = "btnKey9";
            this.btnKey9.Tag = "9";
            this.btnKey9.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey5
            // 
            resources.ApplyResources(this.btnKey5, "btnKey5");
            this.btnKey5.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey5.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey5.ForeColor = System.Drawing.Color.White;
            this.btnKey5.Name = "btnKey5";
            this.btnKey5.Tag = "5";
            this.btnKey5.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey8
            // 
            resources.ApplyResources(this.btnKey8, "btnKey8");
            this.btnKey8.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey8.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey8.ForeColor = System.Drawing.Color.White;
            this.btnKey8.Name = "btnKey8";
            this.btnKey8.Tag = "8";
            this.btnKey8.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey6
            // 
            resources.ApplyResources(this.btnKey6, "btnKey6");
            this.btnKey6.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey6.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey6.ForeColor = System.Drawing.Color.White;
            this.btnKey6.Name = "btnKey6";
            this.btnKey6.Tag = "6";
            this.btnKey6.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // btnKey7
            // 
            resources.ApplyResources(this.btnKey7, "btnKey7");
            this.btnKey7.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey7.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey7.ForeColor = System.Drawing.Color.White;
            this.btnKey7.Name = "btnKey7";
            this.btnKey7.Tag = "7";
            this.btnKey7.Click += new System.EventHandler(this.btnKeypadClickHandler);
            // 
            // txtExpression
            // 
            resources.ApplyResources(this.txtExpression, "txtExpression");
            this.txtExpression.Name = "txtExpression";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnAbs
            // 
            resources.ApplyResources(this.btnAbs, "btnAbs");
            this.btnAbs.AltTag = "Abs;%";
            this.btnAbs.BackColor = System.Drawing.Color.DarkGray;
            this.btnAbs.BackColor2 = System.Drawing.Color.DimGray;
            this.btnAbs.ForeColor = System.Drawing.Color.White;
            this.btnAbs.Name = "btnAbs";
            this.btnAbs.Tag = "Abs;Mod";
            this.btnAbs.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnSqrt
            // 
            resources.ApplyResources(this.btnSqrt, "btnSqrt");
            this.btnSqrt.AltTag = "Sqrt;Pow";
            this.btnSqrt.BackColor = System.Drawing.Color.DarkGray;
            this.btnSqrt.BackColor2 = System.Drawing.Color.DimGray;
            this.btnSqrt.ForeColor = System.Drawing.Color.White;
            this.btnSqrt.Name = "btnSqrt";
            this.btnSqrt.Tag = "Sqrt;Pow";
            this.btnSqrt.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnMinMax
            // 
            resources.ApplyResources(this.btnMinMax, "btnMinMax");
            this.btnMinMax.AltTag = "Min;Max";
            this.btnMinMax.BackColor = System.Drawing.Color.DarkGray;
            this.btnMinMax.BackColor2 = System.Drawing.Color.DimGray;
            this.btnMinMax.ForeColor = System.Drawing.Color.White;
            this.btnMinMax.Name = "btnMinMax";
            this.btnMinMax.Tag = "Min;Max";
            this.btnMinMax.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnIfIn
            // 
            resources.ApplyResources(this.btnIfIn, "btnIfIn");
            this.btnIfIn.AltTag = "if;in";
            this.btnIfIn.BackColor = System.Drawing.Color.DarkGray;
            this.btnIfIn.BackColor2 = System.Drawing.Color.DimGray;
            this.btnIfIn.ForeColor = System.Drawing.Color.White;
            this.btnIfIn.Name = "btnIfIn";
            this.btnIfIn.Tag = "if;in";
            this.btnIfIn.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnAndOr
            // 
            resources.ApplyResources(this.btnAndOr, "btnAndOr");
            this.btnAndOr.AltTag = "and;or";
            this.btnAndOr.BackColor = System.Drawing.Color.DarkGray;
            this.btnAndOr.BackColor2 = System.Drawing.Color.DimGray;
            this.btnAndOr.ForeColor = System.Drawing.Color.White;
            this.btnAndOr.Name = "btnAndOr";
            this.btnAndOr.Tag = "and;or";
            this.btnAndOr.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // pnlFuncs1
            // 
            resources.ApplyResources(this.pnlFuncs1, "pnlFuncs1");
            this.pnlFuncs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFuncs1.Controls.Add(this.btnRndTnc);
            this.pnlFuncs1.Controls.Add(this.btnExpPow);
            this.pnlFuncs1.Controls.Add(this.btnLog);
            this.pnlFuncs1.Controls.Add(this.btnTan);
            this.pnlFuncs1.Controls.Add(this.btnSin);
            this.pnlFuncs1.Controls.Add(this.btnCos);
            this.pnlFuncs1.Name = "pnlFuncs1";
            // 
            // btnRndTnc
            // 
            resources.ApplyResources(this.btnRndTnc, "btnRndTnc");
            this.btnRndTnc.AltTag = "Round;Truncate";
            this.btnRndTnc.BackColor = System.Drawing.Color.DarkGray;
            this.btnRndTnc.BackColor2 = System.Drawing.Color.DimGray;
            this.btnRndTnc.ForeColor = System.Drawing.Color.White;
            this.btnRndTnc.Name = "btnRndTnc";
            this.btnRndTnc.Tag = "Rnd;Tnc";
            this.btnRndTnc.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnExpPow
            // 
            resources.ApplyResources(this.btnExpPow, "btnExpPow");
            this.btnExpPow.AltTag = "Exp;Sign";
            this.btnExpPow.BackColor = System.Drawing.Color.DarkGray;
            this.btnExpPow.BackColor2 = System.Drawing.Color.DimGray;
            this.btnExpPow.ForeColor = System.Drawing.Color.White;
            this.btnExpPow.Name = "btnExpPow";
            this.btnExpPow.Tag = "Exp;Sign";
            this.btnExpPow.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnLog
            // 
            resources.ApplyResources(this.btnLog, "btnLog");
            this.btnLog.AltTag = "Log;Log10";
            this.btnLog.BackColor = System.Drawing.Color.DarkGray;
            this.btnLog.BackColor2 = System.Drawing.Color.DimGray;
            this.btnLog.ForeColor = System.Drawing.Color.White;
            this.btnLog.Name = "btnLog";
            this.btnLog.Tag = "Log;Ln";
            this.btnLog.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnTan
            // 
            resources.ApplyResources(this.btnTan, "btnTan");
            this.btnTan.AltTag = "Tan;Atan";
            this.btnTan.BackColor = System.Drawing.Color.DarkGray;
            this.btnTan.BackColor2 = System.Drawing.Color.DimGray;
            this.btnTan.ForeColor = System.Drawing.Color.White;
            this.btnTan.Name = "btnTan";
            this.btnTan.Tag = "Tan;Atan";
            this.btnTan.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnSin
            // 
            resources.ApplyResources(this.btnSin, "btnSin");
            this.btnSin.AltTag = "Sin;ASin";
            this.btnSin.BackColor = System.Drawing.Color.DarkGray;
            this.btnSin.BackColor2 = System.Drawing.Color.DimGray;
            this.btnSin.ForeColor = System.Drawing.Color.White;
            this.btnSin.Name = "btnSin";
            this.btnSin.Tag = "Sin;ASin";
            this.btnSin.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnCos
            // 
            resources.ApplyResources(this.btnCos, "btnCos");
            this.btnCos.AltTag = "Cos;Acos";
            this.btnCos.BackColor = System.Drawing.Color.DarkGray;
            this.btnCos.BackColor2 = System.Drawing.Color.DimGray;
            this.btnCos.ForeColor = System.Drawing.Color.White;
            this.btnCos.Name = "btnCos";
            this.btnCos.Tag = "Cos;Acos";
            this.btnCos.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnFloorCil
            // 
            resources.ApplyResources(this.btnFloorCil, "btnFloorCil");
            this.btnFloorCil.AltTag = "Floor;Ceiling";
            this.btnFloorCil.BackColor = System.Drawing.Color.DarkGray;
            this.btnFloorCil.BackColor2 = System.Drawing.Color.DimGray;
            this.btnFloorCil.ForeColor = System.Drawing.Color.White;
            this.btnFloorCil.Name = "btnFloorCil";
            this.btnFloorCil.Tag = "Floor;Cil";
            this.btnFloorCil.Click += new System.EventHandler(this.btnFuncClickHandler);
            // 
            // btnKeyEval
            // 
            resources.ApplyResources(this.btnKeyEval, "btnKeyEval");
            this.btnKeyEval.BackColor = System.Drawing.Color.LightGreen;
            this.btnKeyEval.BackColor2 = System.Drawing.Color.DarkGreen;
            this.btnKeyEval.ForeColor = System.Drawing.Color.White;
            this.btnKeyEval.Name = "btnKeyEval";
            this.btnKeyEval.Tag = "11";
            this.btnKeyEval.Click += new System.EventHandler(this.btnKeyEval_Click);
            // 
            // pnlFuncs2
            // 
            resources.ApplyResources(this.pnlFuncs2, "pnlFuncs2");
            this.pnlFuncs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFuncs2.Controls.Add(this.btnMinMax);
            this.pnlFuncs2.Controls.Add(this.btnAndOr);
            this.pnlFuncs2.Controls.Add(this.btnFloorCil);
            this.pnlFuncs2.Controls.Add(this.btnIfIn);
            this.pnlFuncs2.Controls.Add(this.btnAbs);
            this.pnlFuncs2.Controls.Add(this.btnSqrt);
            this.pnlFuncs2.Name = "pnlFuncs2";
            // 
            // txtFilter
            // 
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilter.ForeColor = System.Drawing.Color.Gray;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            this.txtFilter.Enter += new System.EventHandler(this.txtFilter_Enter);
            this.txtFilter.Leave += new System.EventHandler(this.txtFilter_Leave);
            // 
            // flpVariables
            // 
            resources.ApplyResources(this.flpVariables, "flpVariables");
            this.flpVariables.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flpVariables.Name = "flpVariables";
            // 
            // pnlRoot
            // 
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Controls.Add(this.pnlVariables);
            this.pnlRoot.Controls.Add(this.pnlKeyboard);
            this.pnlRoot.Controls.Add(this.pnlExpression);
            this.pnlRoot.Name = "pnlRoot";
            // 
            // pnlVariables
            // 
            resources.ApplyResources(this.pnlVariables, "pnlVariables");
            this.pnlVariables.Controls.Add(this.label1);
            this.pnlVariables.Controls.Add(this.flpVariables);
            this.pnlVariables.Controls.Add(this.txtFilter);
            this.pnlVariables.Name = "pnlVariables";
            // 
            // pnlKeyboard
            // 
            resources.ApplyResources(this.pnlKeyboard, "pnlKeyboard");
            this.pnlKeyboard.Controls.Add(this.pnlFuncs1);
            this.pnlKeyboard.Controls.Add(this.pnlFuncs2);
            this.pnlKeyboard.Controls.Add(this.pnlKeys);
            this.pnlKeyboard.Name = "pnlKeyboard";
            // 
            // pnlExpression
            // 
            resources.ApplyResources(this.pnlExpression, "pnlExpression");
            this.pnlExpression.Controls.Add(this.txtExpression);
            this.pnlExpression.Controls.Add(this.label2);
            this.pnlExpression.Controls.Add(this.btnKeyEval);
            this.pnlExpression.Name = "pnlExpression";
            // 
            // ExpressionEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlRoot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ExpressionEditor";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExpressionEditor_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ExpressionEditor_KeyPress);
            this.pnlKeys.ResumeLayout(false);
            this.pnlFuncs1.ResumeLayout(false);
            this.pnlFuncs2.ResumeLayout(false);
            this.pnlRoot.ResumeLayout(false);
            this.pnlVariables.ResumeLayout(false);
            this.pnlVariables.PerformLayout();
            this.pnlKeyboard.ResumeLayout(false);
            this.pnlExpression.ResumeLayout(false);
            this.pnlExpression.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Widgets.CustomPanel pnlKeys;
        private Widgets.CustomButton btnCancel;
        private Widgets.CustomButton btnKey1;
        private Widgets.CustomButton btnKeyDot;
        private Widgets.CustomButton btnKey2;
        private Widgets.CustomButton btnKey0;
        private Widgets.CustomButton btnKey3;
        private Widgets.CustomButton btnEnter;
        private Widgets.CustomButton btnBackspace;
        private Widgets.CustomButton btnKey4;
        private Widgets.CustomButton btnKey9;
        private Widgets.CustomButton btnKey5;
        private Widgets.CustomButton btnKey8;
        private Widgets.CustomButton btnKey6;
        private Widgets.CustomButton btnKey7;
        private System.Windows.Forms.TextBox txtExpression;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Widgets.CustomButton btnDiv;
        private Widgets.CustomButton btnCloseParentesis;
        private Widgets.CustomButton btnOpenParentesis;
        private Widgets.CustomButton btnMinus;
        private Widgets.CustomButton btnPlus;
        private Widgets.CustomButton btnMult;
        private Widgets.CustomButton btnKeyShift;
        private Widgets.CustomButton btnIfIn;
        private Widgets.CustomButton btnMinMax;
        private Widgets.CustomButton btnSqrt;
        private Widgets.CustomButton btnComa;
        private Widgets.CustomButton btnAbs;
        private Widgets.CustomButton btnAndOr;
        private Widgets.CustomPanel pnlFuncs1;
        private Widgets.CustomButton btnFloorCil;
        private Widgets.CustomButton btnRndTnc;
        private Widgets.CustomButton btnExpPow;
        private Widgets.CustomButton btnLog;
        private Widgets.CustomButton btnTan;
        private Widgets.CustomButton btnSin;
        private Widgets.CustomButton btnCos;
        private Widgets.CustomButton btnKeyEval;
        private Widgets.CustomPanel pnlFuncs2;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.FlowLayoutPanel flpVariables;
        private System.Windows.Forms.Panel pnlRoot;
        private System.Windows.Forms.Panel pnlVariables;
        private System.Windows.Forms.Panel pnlKeyboard;
        private System.Windows.Forms.Panel pnlExpression;
    }
}
