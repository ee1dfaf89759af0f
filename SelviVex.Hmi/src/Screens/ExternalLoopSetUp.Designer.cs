using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
    public partial class ExternalLoopSetUp : BaseScreen, SelviVex.Hmi.IView
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalLoopSetUp));
            this.dplyXs = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyXp = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyVp = new SelviVex.Widgets.Data.NumericDisplay();
            this.gpbGainSettings = new SelviVex.Widgets.CustomGroupBox();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.lblModesKi = new SelviVex.Widgets.CustomLabel();
            this.lblModesError = new SelviVex.Widgets.CustomLabel();
            this.lblModesKp = new SelviVex.Widgets.CustomLabel();
            this.lblModesLim = new SelviVex.Widgets.CustomLabel();
            this.fpnlGains = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlIzr = new SelviVex.Widgets.CustomPanel();
            this.lblIzr = new System.Windows.Forms.Label();
            this.btnKiIZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpIZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimIZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnErrorIZR = new SelviVex.Widgets.Data.NumericInput();
            this.pnlVI = new SelviVex.Widgets.CustomPanel();
            this.lblVi = new System.Windows.Forms.Label();
            this.btnKiVI = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpVI = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimVI = new SelviVex.Widgets.Data.NumericInput();
            this.btnErrorVI = new SelviVex.Widgets.Data.NumericInput();
            this.pnlVzr = new SelviVex.Widgets.CustomPanel();
            this.lblVzr = new System.Windows.Forms.Label();
            this.btnKiVZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpVZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimVZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnErrorVZR = new SelviVex.Widgets.Data.NumericInput();
            this.pnlPFi = new SelviVex.Widgets.CustomPanel();
            this.lblPfi = new System.Windows.Forms.Label();
            this.btnKiPFI = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpPFI = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimPFI = new SelviVex.Widgets.Data.NumericInput();
            this.btnErrorPFI = new SelviVex.Widgets.Data.NumericInput();
            this.pnlPFzr = new SelviVex.Widgets.CustomPanel();
            this.lblPfzr = new System.Windows.Forms.Label();
            this.btnKiPFZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpPFZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimPFZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnErrorPFZR = new SelviVex.Widgets.Data.NumericInput();
            this.pnlMWi = new SelviVex.Widgets.CustomPanel();
            this.lblMwi = new System.Windows.Forms.Label();
            this.btnKiMWI = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpMWI = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimMWI = new SelviVex.Widgets.Data.NumericInput();
            this.btnErrorMWI = new SelviVex.Widgets.Data.NumericInput();
            this.pnlMWzr = new SelviVex.Widgets.CustomPanel();
            this.lblMwzr = new System.Windows.Forms.Label();
            this.btnErrorMWZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnKiMWZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnKpMWZR = new SelviVex.Widgets.Data.NumericInput();
            this.btnLimMWZR = new SelviVex.Widgets.Data.NumericInput();
            this.lblSpillover = new SelviVex.Widgets.CustomLabel();
            this.lblBalanceTap = new SelviVex.Widgets.CustomLabel();
            this.dplyBalanceOutPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceOutPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceOutPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceSpPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceAvgPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceErrorPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel19 = new SelviVex.Widgets.CustomLabel();
            this.dplyBalanceAvgPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceSpPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.dplyBalanceErrorPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.customLabel16 = new SelviVex.Widgets.CustomLabel();
            this.dplyBalanceSpPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceAvgPh3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceErrorPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblBalanceError = new SelviVex.Widgets.CustomLabel();
            this.lblBalanceAvg = new SelviVex.Widgets.CustomLabel();
            this.lblBalanceSP = new SelviVex.Widgets.CustomLabel();
            this.lblBalanceOutput = new SelviVex.Widgets.CustomLabel();
            this.gpbOutputs = new SelviVex.Widgets.CustomGroupBox();
            this.dplySpilloverSP = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySpilloverFbk = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySpilloverOutput = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySpilloverAvg = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblGainOverloadFbk = new SelviVex.Widgets.CustomLabel();
            this.dplySpilloverError = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDZpPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDZiPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyIntegralPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyZtotPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyZspMaxPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyExtLoopRequestedSP = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyExtLoopActualSP = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyZspMinPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyZffPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyExtLoopAvg = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyZcorrPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyExtLoopError = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblSpMin = new SelviVex.Widgets.CustomLabel();
            this.lblTot = new SelviVex.Widgets.CustomLabel();
            this.lblFf = new SelviVex.Widgets.CustomLabel();
            this.lblDp = new SelviVex.Widgets.CustomLabel();
            this.lblCorr = new SelviVex.Widgets.CustomLabel();
            this.lblDi = new SelviVex.Widgets.CustomLabel();
            this.lblDtot = new SelviVex.Widgets.CustomLabel();
            this.lblSpMax = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.lblExtLoopVarSP = new SelviVex.Widgets.CustomLabel();
            this.lblExtLoopVarAVG = new SelviVex.Widgets.CustomLabel();
            this.lblExtLoopVarERR = new SelviVex.Widgets.CustomLabel();
            this.profileSelector = new Compounds.ProfileSelector();
            this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
            this.lblInternalErrorPh3 = new System.Windows.Forms.Label();
            this.lblInternalErrorPh2 = new System.Windows.Forms.Label();
            this.lblInternalErrorPh1 = new System.Windows.Forms.Label();
            this.ckbInternalError = new SelviVex.Widgets.CustomCheckBox();
            this.ckbPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnScaling = new SelviVex.Widgets.CustomButton();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.lblBalanceErrorPh3 = new System.Windows.Forms.Label();
            this.lblBalanceErrorPh2 = new System.Windows.Forms.Label();
            this.lblBalanceErrorPh1 = new System.Windows.Forms.Label();
            this.checkBox1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbExtError = new SelviVex.Widgets.CustomCheckBox();
            this.ckbAvgFeedback = new SelviVex.Widgets.CustomCheckBox();
            this.ckbPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.graphExtLoop = new SelviVex.Widgets.Data.CustomZedGraph();
            this.ckbBalanceError = new SelviVex.Widgets.CustomCheckBox();
            this.dataHolderFurnaceTap = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderOverloadPercent = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderExtLoopProfile = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderRegMode = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbReferences = new SelviVex.Widgets.CustomGroupBox();
            this.lblPriV = new SelviVex.Widgets.CustomLabel();
            this.lblSecX = new SelviVex.Widgets.CustomLabel();
            this.lblPriX = new SelviVex.Widgets.CustomLabel();
            this.gpbRegStatusBitmap = new SelviVex.Widgets.CustomExpandableGroupBox();
            this.customPanel2 = new SelviVex.Widgets.CustomPanel();
            this.dataLed6 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed10 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed14 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed22 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed26 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed30 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed38 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed42 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed46 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed54 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed58 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed62 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed4 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed5 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed8 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed20 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed21 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed24 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed36 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed37 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed40 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed52 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed53 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed56 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed2 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed9 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed12 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed18 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed25 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed28 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed34 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed41 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed44 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed50 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed57 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed60 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed1 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed3 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed7 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed17 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed19 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed23 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed33 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed35 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed39 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed49 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed51 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed55 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed11 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed27 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed43 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed59 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed13 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed29 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed45 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed61 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed15 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed31 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed47 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed63 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed16 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed32 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed48 = new SelviVex.Widgets.Data.DataLed();
            this.dataLed64 = new SelviVex.Widgets.Data.DataLed();
            this.customLabel70 = new SelviVex.Widgets.CustomLabel();
            this.customLabel69 = new SelviVex.Widgets.CustomLabel();
            this.customLabel54 = new SelviVex.Widgets.CustomLabel();
            this.customLabel53 = new SelviVex.Widgets.CustomLabel();
            this.customLabel38 = new SelviVex.Widgets.CustomLabel();
            this.customLabel68 = new SelviVex.Widgets.CustomLabel();
            this.customLabel37 = new SelviVex.Widgets.CustomLabel();
            this.customLabel52 = new SelviVex.Widgets.CustomLabel();
            this.customLabel21 = new SelviVex.Widgets.CustomLabel();
            this.customLabel67 = new SelviVex.Widgets.CustomLabel();
            this.customLabel36 = new SelviVex.Widgets.CustomLabel();
            this.customLabel51 = new SelviVex.Widgets.CustomLabel();
            this.customLabel20 = new SelviVex.Widgets.CustomLabel();
            this.customLabel66 = new SelviVex.Widgets.CustomLabel();
            this.customLabel35 = new SelviVex.Widgets.CustomLabel();
            this.customLabel50 = new SelviVex.Widgets.CustomLabel();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.customLabel65 = new SelviVex.Widgets.CustomLabel();
            this.customLabel34 = new SelviVex.Widgets.CustomLabel();
            this.customLabel49 = new SelviVex.Widgets.CustomLabel();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.customLabel64 = new SelviVex.Widgets.CustomLabel();
            this.customLabel33 = new SelviVex.Widgets.CustomLabel();
            this.customLabel48 = new SelviVex.Widgets.CustomLabel();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.customLabel63 = new SelviVex.Widgets.CustomLabel();
            this.customLabel32 = new SelviVex.Widgets.CustomLabel();
            this.customLabel47 = new SelviVex.Widgets.CustomLabel();
            this.customLabel17 = new SelviVex.Widgets.CustomLabel();
            this.customLabel62 = new SelviVex.Widgets.CustomLabel();
            this.customLabel31 = new SelviVex.Widgets.CustomLabel();
            this.customLabel46 = new SelviVex.Widgets.CustomLabel();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.customLabel61 = new SelviVex.Widgets.CustomLabel();
            this.customLabel30 = new SelviVex.Widgets.CustomLabel();
            this.customLabel45 = new SelviVex.Widgets.CustomLabel();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.customLabel60 = new SelviVex.Widgets.CustomLabel();
            this.customLabel29 = new SelviVex.Widgets.CustomLabel();
            this.customLabel44 = new SelviVex.Widgets.CustomLabel();
            this.customLabel6 = new SelviVex.Widgets.CustomLabel();
            this.customLabel59 = new SelviVex.Widgets.CustomLabel();
            this.customLabel28 = new SelviVex.Widgets.CustomLabel();
            this.customLabel43 = new SelviVex.Widgets.CustomLabel();
            this.lblNCCPh1 = new SelviVex.Widgets.CustomLabel();
            this.customLabel58 = new SelviVex.Widgets.CustomLabel();
            this.customLabel27 = new SelviVex.Widgets.CustomLabel();
            this.customLabel42 = new SelviVex.Widgets.CustomLabel();
            this.customLabel8 = new SelviVex.Widgets.CustomLabel();
            this.customLabel57 = new SelviVex.Widgets.CustomLabel();
            this.customLabel26 = new SelviVex.Widgets.CustomLabel();
            this.customLabel41 = new SelviVex.Widgets.CustomLabel();
            this.lblCaveInPh3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel56 = new SelviVex.Widgets.CustomLabel();
            this.lblNCCPh3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel40 = new SelviVex.Widgets.CustomLabel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel55 = new SelviVex.Widgets.CustomLabel();
            this.customLabel23 = new SelviVex.Widgets.CustomLabel();
            this.customLabel39 = new SelviVex.Widgets.CustomLabel();
            this.lblCaveInPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblNCCPh2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.lblCaveInPh1 = new SelviVex.Widgets.CustomLabel();
            this.pnlContractedRegStatus = new SelviVex.Widgets.CustomPanel();
            this.led33 = new SelviVex.Widgets.Data.DataLed();
            this.led34 = new SelviVex.Widgets.Data.DataLed();
            this.led35 = new SelviVex.Widgets.Data.DataLed();
            this.led36 = new SelviVex.Widgets.Data.DataLed();
            this.led37 = new SelviVex.Widgets.Data.DataLed();
            this.led38 = new SelviVex.Widgets.Data.DataLed();
            this.led39 = new SelviVex.Widgets.Data.DataLed();
            this.led40 = new SelviVex.Widgets.Data.DataLed();
            this.led41 = new SelviVex.Widgets.Data.DataLed();
            this.led42 = new SelviVex.Widgets.Data.DataLed();
            this.led43 = new SelviVex.Widgets.Data.DataLed();
            this.led44 = new SelviVex.Widgets.Data.DataLed();
            this.led45 = new SelviVex.Widgets.Data.DataLed();
            this.led46 = new SelviVex.Widgets.Data.DataLed();
            this.led47 = new SelviVex.Widgets.Data.DataLed();
            this.led48 = new SelviVex.Widgets.Data.DataLed();
            this.led49 = new SelviVex.Widgets.Data.DataLed();
            this.led50 = new SelviVex.Widgets.Data.DataLed();
            this.led51 = new SelviVex.Widgets.Data.DataLed();
            this.led52 = new SelviVex.Widgets.Data.DataLed();
            this.led53 = new SelviVex.Widgets.Data.DataLed();
            this.led54 = new SelviVex.Widgets.Data.DataLed();
            this.led55 = new SelviVex.Widgets.Data.DataLed();
            this.led56 = new SelviVex.Widgets.Data.DataLed();
            this.led57 = new SelviVex.Widgets.Data.DataLed();
            this.led58 = new SelviVex.Widgets.Data.DataLed();
            this.led59 = new SelviVex.Widgets.Data.DataLed();
            this.led60 = new SelviVex.Widgets.Data.DataLed();
            this.led61 = new SelviVex.Widgets.Data.DataLed();
            this.led62 = new SelviVex.Widgets.Data.DataLed();
            this.led63 = new SelviVex.Widgets.Data.DataLed();
            this.led64 = new SelviVex.Widgets.Data.DataLed();
            this.led17 = new SelviVex.Widgets.Data.DataLed();
            this.led18 = new SelviVex.Widgets.Data.DataLed();
            this.led19 = new SelviVex.Widgets.Data.DataLed();
            this.led20 = new SelviVex.Widgets.Data.DataLed();
            this.led21 = new SelviVex.Widgets.Data.DataLed();
            this.led22 = new SelviVex.Widgets.Data.DataLed();
            this.led23 = new SelviVex.Widgets.Data.DataLed();
            this.led24 = new SelviVex.Widgets.Data.DataLed();
            this.led25 = new SelviVex.Widgets.Data.DataLed();
            this.led26 = new SelviVex.Widgets.Data.DataLed();
            this.led27 = new SelviVex.Widgets.Data.DataLed();
            this.led28 = new SelviVex.Widgets.Data.DataLed();
            this.led29 = new SelviVex.Widgets.Data.DataLed();
            this.led30 = new SelviVex.Widgets.Data.DataLed();
            this.led31 = new SelviVex.Widgets.Data.DataLed();
            this.led32 = new SelviVex.Widgets.Data.DataLed();
            this.led9 = new SelviVex.Widgets.Data.DataLed();
            this.led10 = new SelviVex.Widgets.Data.DataLed();
            this.led11 = new SelviVex.Widgets.Data.DataLed();
            this.led12 = new SelviVex.Widgets.Data.DataLed();
            this.led13 = new SelviVex.Widgets.Data.DataLed();
            this.led14 = new SelviVex.Widgets.Data.DataLed();
            this.led15 = new SelviVex.Widgets.Data.DataLed();
            this.led16 = new SelviVex.Widgets.Data.DataLed();
            this.led8 = new SelviVex.Widgets.Data.DataLed();
            this.led7 = new SelviVex.Widgets.Data.DataLed();
            this.led4 = new SelviVex.Widgets.Data.DataLed();
            this.led6 = new SelviVex.Widgets.Data.DataLed();
            this.led3 = new SelviVex.Widgets.Data.DataLed();
            this.led5 = new SelviVex.Widgets.Data.DataLed();
            this.led2 = new SelviVex.Widgets.Data.DataLed();
            this.led1 = new SelviVex.Widgets.Data.DataLed();
            this.dataHolderReactorSwitchPresent = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.dataHolderReactorSwitchActive = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbBalanceSpilloverSettings = new SelviVex.Widgets.CustomGroupBox();
            this.cbxBalanceDecouplingEnable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.cbxBalanceLearnEnable = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblBalanceLearn = new SelviVex.Widgets.CustomLabel();
            this.lblBalanceDecoupling = new SelviVex.Widgets.CustomLabel();
            this.btnSpilloverResetCurrent = new SelviVex.Widgets.Data.NumericInput();
            this.lblGainBalance = new SelviVex.Widgets.CustomLabel();
            this.btnBalanceKp = new SelviVex.Widgets.Data.NumericInput();
            this.lblResetCurrent = new SelviVex.Widgets.CustomLabel();
            this.btnSpilloverSP = new SelviVex.Widgets.Data.NumericInput();
            this.btnBalanceKi = new SelviVex.Widgets.Data.NumericInput();
            this.btnSpilloverKp = new SelviVex.Widgets.Data.NumericInput();
            this.lblGainSpillover = new SelviVex.Widgets.CustomLabel();
            this.btnSpilloverKi = new SelviVex.Widgets.Data.NumericInput();
            this.lblGainKi = new SelviVex.Widgets.CustomLabel();
            this.lblGainKp = new SelviVex.Widgets.CustomLabel();
            this.lblGainOverloadSP = new SelviVex.Widgets.CustomLabel();
            this.gpbBalanceIntegral = new SelviVex.Widgets.CustomGroupBox();
            this.dplyBalanceIntegralPh2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyBalanceIntegralPh1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnPresetPhase2 = new SelviVex.Widgets.Data.NumericInput();
            this.btnPresetPhase1 = new SelviVex.Widgets.Data.NumericInput();
            this.btnResetBalance = new SelviVex.Widgets.CustomButton();
            this.lblIntegralAccumPh1 = new SelviVex.Widgets.CustomLabel();
            this.lblIntegralAccumPh2 = new SelviVex.Widgets.CustomLabel();
            this.lblPreset = new SelviVex.Widgets.CustomLabel();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.gpbConfiguration = new SelviVex.Widgets.CustomGroupBox();
            this.btnXprimArcThreshold = new SelviVex.Widgets.Data.NumericInput();
            this.lblXpriArcEfficiencyThreshold = new SelviVex.Widgets.CustomLabel();
            this.btnMaxPercentDisconnected = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.btnXPrimaryFilterHz = new SelviVex.Widgets.Data.NumericInput();
            this.lblXPri = new SelviVex.Widgets.CustomLabel();
            this.btnExtVoltage_RFF_MAX = new SelviVex.Widgets.Data.NumericInput();
            this.lblExtVoltage_RFF_MAX = new SelviVex.Widgets.CustomLabel();
            this.btnXSecondaryFilterHz = new SelviVex.Widgets.Data.NumericInput();
            this.lblXSec = new SelviVex.Widgets.CustomLabel();
            this.lblFilter = new SelviVex.Widgets.CustomLabel();
            this.btnXPrimThreshold = new SelviVex.Widgets.Data.NumericInput();
            this.btnCycleTime = new SelviVex.Widgets.Data.NumericInput();
            this.lblXPrimThreshold = new SelviVex.Widgets.CustomLabel();
            this.lblCycleTime = new SelviVex.Widgets.CustomLabel();
            this.gpbGainSettings.SuspendLayout();
            this.fpnlGains.SuspendLayout();
            this.pnlIzr.SuspendLayout();
            this.pnlVI.SuspendLayout();
            this.pnlVzr.SuspendLayout();
            this.pnlPFi.SuspendLayout();
            this.pnlPFzr.SuspendLayout();
            this.pnlMWi.SuspendLayout();
            this.pnlMWzr.SuspendLayout();
            this.gpbOutputs.SuspendLayout();
            this.customGroupBox3.SuspendLayout();
            this.gpbReferences.SuspendLayout();
            this.gpbRegStatusBitmap.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.pnlContractedRegStatus.SuspendLayout();
            this.gpbBalanceSpilloverSettings.SuspendLayout();
            this.gpbBalanceIntegral.SuspendLayout();
            this.gpbConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // dplyXs
            // 
            resources.ApplyResources(this.dplyXs, "dplyXs");
            this.dplyXs.DataSourcePath = "RegMonitor.SecondaryReactance";
            this.dplyXs.Format = "0.0##";
            this.dplyXs.Name = "dplyXs";
            this.dplyXs.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyXp
            // 
            resources.ApplyResources(this.dplyXp, "dplyXp");
            this.dplyXp.DataSourcePath = "RegMonitor.AveragePrimaryReactance";
            this.dplyXp.Format = "0.0##";
            this.dplyXp.Name = "dplyXp";
            this.dplyXp.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyVp
            // 
            resources.ApplyResources(this.dplyVp, "dplyVp");
            this.dplyVp.DataSourcePath = "IOFrame.PriVoltage";
            this.dplyVp.Format = "0.0##";
            this.dplyVp.Name = "dplyVp";
            this.dplyVp.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // gpbGainSettings
            // 
            this.gpbGainSettings.Controls.Add(this.customLabel4);
            this.gpbGainSettings.Controls.Add(this.lblModesKi);
            this.gpbGainSettings.Controls.Add(this.lblModesError);
            this.gpbGainSettings.Controls.Add(this.lblModesKp);
            this.gpbGainSettings.Controls.Add(this.lblModesLim);
            this.gpbGainSettings.Controls.Add(this.fpnlGains);
            resources.ApplyResources(this.gpbGainSettings, "gpbGainSettings");
            this.gpbGainSettings.Name = "gpbGainSettings";
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblModesKi
            // 
            resources.ApplyResources(this.lblModesKi, "lblModesKi");
            this.lblModesKi.Name = "lblModesKi";
            this.lblModesKi.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblModesError
            // 
            resources.ApplyResources(this.lblModesError, "lblModesError");
            this.lblModesError.Name = "lblModesError";
            this.lblModesError.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblModesKp
            // 
            resources.ApplyResources(this.lblModesKp, "lblModesKp");
            this.lblModesKp.Name = "lblModesKp";
            this.lblModesKp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblModesLim
            // 
            resources.ApplyResources(this.lblModesLim, "lblModesLim");
            this.lblModesLim.Name = "lblModesLim";
            this.lblModesLim.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // fpnlGains
            // 
            resources.ApplyResources(this.fpnlGains, "fpnlGains");
            this.fpnlGains.BackColor = System.Drawing.Color.Silver;
            this.fpnlGains.Controls.Add(this.pnlIzr);
            this.fpnlGains.Controls.Add(this.pnlVI);
            this.fpnlGains.Controls.Add(this.pnlVzr);
            this.fpnlGains.Controls.Add(this.pnlPFi);
            this.fpnlGains.Controls.Add(this.pnlPFzr);
            this.fpnlGains.Controls.Add(this.pnlMWi);
            this.fpnlGains.Controls.Add(this.pnlMWzr);
            this.fpnlGains.Name = "fpnlGains";
            // 
            // pnlIzr
            // 
            this.pnlIzr.Controls.Add(this.lblIzr);
            this.pnlIzr.Controls.Add(this.btnKiIZR);
            this.pnlIzr.Controls.Add(this.btnKpIZR);
            this.pnlIzr.Controls.Add(this.btnLimIZR);
            this.pnlIzr.Controls.Add(this.btnErrorIZR);
            resources.ApplyResources(this.pnlIzr, "pnlIzr");
            this.pnlIzr.Name = "pnlIzr";
            // 
            // lblIzr
            // 
            resources.ApplyResources(this.lblIzr, "lblIzr");
            this.lblIzr.BackColor = System.Drawing.Color.Transparent;
            this.lblIzr.ForeColor = System.Drawing.Color.Black;
            this.lblIzr.Name = "lblIzr";
            // 
            // btnKiIZR
            // 
            this.btnKiIZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=I_ZR].Ki";
            this.btnKiIZR.Format = "0.0000##";
            resources.ApplyResources(this.btnKiIZR, "btnKiIZR");
            this.btnKiIZR.Name = "btnKiIZR";
            this.btnKiIZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnKpIZR
            // 
            this.btnKpIZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=I_ZR].Kp";
            this.btnKpIZR.Format = "0.0000##";
            resources.ApplyResources(this.btnKpIZR, "btnKpIZR");
            this.btnKpIZR.Name = "btnKpIZR";
            this.btnKpIZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimIZR
            // 
            this.btnLimIZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=I_ZR].LimFF";
            resources.ApplyResources(this.btnLimIZR, "btnLimIZR");
            this.btnLimIZR.MaxValue = "200";
            this.btnLimIZR.Name = "btnLimIZR";
            this.btnLimIZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnErrorIZR
            // 
            this.btnErrorIZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=I_ZR].Error";
            resources.ApplyResources(this.btnErrorIZR, "btnErrorIZR");
            this.btnErrorIZR.MaxValue = "200";
            this.btnErrorIZR.Name = "btnErrorIZR";
            this.btnErrorIZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlVI
            // 
            this.pnlVI.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlVI.Controls.Add(this.lblVi);
            this.pnlVI.Controls.Add(this.btnKiVI);
            this.pnlVI.Controls.Add(this.btnKpVI);
            this.pnlVI.Controls.Add(this.btnLimVI);
            this.pnlVI.Controls.Add(this.btnErrorVI);
            resources.ApplyResources(this.pnlVI, "pnlVI");
            this.pnlVI.Name = "pnlVI";
            // 
            // lblVi
            // 
            resources.ApplyResources(this.lblVi, "lblVi");
            this.lblVi.BackColor = System.Drawing.Color.Transparent;
            this.lblVi.ForeColor = System.Drawing.Color.Black;
            this.lblVi.Name = "lblVi";
            // 
            // btnKiVI
            // 
            this.btnKiVI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=V_I].Ki";
            this.btnKiVI.Format = "0.0000##";
            resources.ApplyResources(this.btnKiVI, "btnKiVI");
            this.btnKiVI.Name = "btnKiVI";
            this.btnKiVI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnKpVI
            // 
            this.btnKpVI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=V_I].Kp";
            this.btnKpVI.Format = "0.0000##";
            resources.ApplyResources(this.btnKpVI, "btnKpVI");
            this.btnKpVI.Name = "btnKpVI";
            this.btnKpVI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimVI
            // 
            this.btnLimVI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=V_I].LimFF";
            resources.ApplyResources(this.btnLimVI, "btnLimVI");
            this.btnLimVI.MaxValue = "200";
            this.btnLimVI.Name = "btnLimVI";
            this.btnLimVI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnErrorVI
            // 
            this.btnErrorVI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=V_I].Error";
            resources.ApplyResources(this.btnErrorVI, "btnErrorVI");
            this.btnErrorVI.MaxValue = "200";
            this.btnErrorVI.Name = "btnErrorVI";
            this.btnErrorVI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlVzr
            // 
            this.pnlVzr.Controls.Add(this.lblVzr);
            this.pnlVzr.Controls.Add(this.btnKiVZR);
            this.pnlVzr.Controls.Add(this.btnKpVZR);
            this.pnlVzr.Controls.Add(this.btnLimVZR);
            this.pnlVzr.Controls.Add(this.btnErrorVZR);
            resources.ApplyResources(this.pnlVzr, "pnlVzr");
            this.pnlVzr.Name = "pnlVzr";
            // 
            // lblVzr
            // 
            resources.ApplyResources(this.lblVzr, "lblVzr");
            this.lblVzr.BackColor = System.Drawing.Color.Transparent;
            this.lblVzr.ForeColor = System.Drawing.Color.Black;
            this.lblVzr.Name = "lblVzr";
            // 
            // btnKiVZR
            // 
            this.btnKiVZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=V_ZR].Ki";
            this.btnKiVZR.Format = "0.0000##";
            resources.ApplyResources(this.btnKiVZR, "btnKiVZR");
            this.btnKiVZR.Name = "btnKiVZR";
            this.btnKiVZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnKpVZR
            // 
            this.btnKpVZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=V_ZR].Kp";
            this.btnKpVZR.Format = "0.0000##";
            resources.ApplyResources(this.btnKpVZR, "btnKpVZR");
            this.btnKpVZR.Name = "btnKpVZR";
            this.btnKpVZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimVZR
            // 
            this.btnLimVZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=V_ZR].LimFF";
            resources.ApplyResources(this.btnLimVZR, "btnLimVZR");
            this.btnLimVZR.MaxValue = "200";
            this.btnLimVZR.Name = "btnLimVZR";
            this.btnLimVZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnErrorVZR
            // 
            this.btnErrorVZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=V_ZR].Error";
            resources.ApplyResources(this.btnErrorVZR, "btnErrorVZR");
            this.btnErrorVZR.MaxValue = "200";
            this.btnErrorVZR.Name = "btnErrorVZR";
            this.btnErrorVZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlPFi
            // 
            this.pnlPFi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPFi.Controls.Add(this.lblPfi);
            this.pnlPFi.Controls.Add(this.btnKiPFI);
            this.pnlPFi.Controls.Add(this.btnKpPFI);
            this.pnlPFi.Controls.Add(this.btnLimPFI);
            this.pnlPFi.Controls.Add(this.btnErrorPFI);
            resources.ApplyResources(this.pnlPFi, "pnlPFi");
            this.pnlPFi.Name = "pnlPFi";
            // 
            // lblPfi
            // 
            resources.ApplyResources(this.lblPfi, "lblPfi");
            this.lblPfi.BackColor = System.Drawing.Color.Transparent;
            this.lblPfi.ForeColor = System.Drawing.Color.Black;
            this.lblPfi.Name = "lblPfi";
            // 
            // btnKiPFI
            // 
            this.btnKiPFI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=PF_I].Ki";
            this.btnKiPFI.Format = "0.0000##";
            resources.ApplyResources(this.btnKiPFI, "btnKiPFI");
            this.btnKiPFI.Name = "btnKiPFI";
            this.btnKiPFI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnKpPFI
            // 
            this.btnKpPFI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=PF_I].Kp";
            this.btnKpPFI.Format = "0.0000##";
            resources.ApplyResources(this.btnKpPFI, "btnKpPFI");
            this.btnKpPFI.Name = "btnKpPFI";
            this.btnKpPFI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimPFI
            // 
            this.btnLimPFI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=PF_I].LimFF";
            resources.ApplyResources(this.btnLimPFI, "btnLimPFI");
            this.btnLimPFI.MaxValue = "200";
            this.btnLimPFI.Name = "btnLimPFI";
            this.btnLimPFI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnErrorPFI
            // 
            this.btnErrorPFI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=PF_I].Error";
            resources.ApplyResources(this.btnErrorPFI, "btnErrorPFI");
            this.btnErrorPFI.MaxValue = "200";
            this.btnErrorPFI.Name = "btnErrorPFI";
            this.btnErrorPFI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlPFzr
            // 
            this.pnlPFzr.Controls.Add(this.lblPfzr);
            this.pnlPFzr.Controls.Add(this.btnKiPFZR);
            this.pnlPFzr.Controls.Add(this.btnKpPFZR);
            this.pnlPFzr.Controls.Add(this.btnLimPFZR);
            this.pnlPFzr.Controls.Add(this.btnErrorPFZR);
            resources.ApplyResources(this.pnlPFzr, "pnlPFzr");
            this.pnlPFzr.Name = "pnlPFzr";
            // 
            // lblPfzr
            // 
            resources.ApplyResources(this.lblPfzr, "lblPfzr");
            this.lblPfzr.BackColor = System.Drawing.Color.Transparent;
            this.lblPfzr.ForeColor = System.Drawing.Color.Black;
            this.lblPfzr.Name = "lblPfzr";
            // 
            // btnKiPFZR
            // 
            this.btnKiPFZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=PF_ZR].Ki";
            this.btnKiPFZR.Format = "0.0000##";
            resources.ApplyResources(this.btnKiPFZR, "btnKiPFZR");
            this.btnKiPFZR.Name = "btnKiPFZR";
            this.btnKiPFZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnKpPFZR
            // 
            this.btnKpPFZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=PF_ZR].Kp";
            this.btnKpPFZR.Format = "0.0000##";
            resources.ApplyResources(this.btnKpPFZR, "btnKpPFZR");
            this.btnKpPFZR.Name = "btnKpPFZR";
            this.btnKpPFZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimPFZR
            // 
            this.btnLimPFZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=PF_ZR].LimFF";
            resources.ApplyResources(this.btnLimPFZR, "btnLimPFZR");
            this.btnLimPFZR.MaxValue = "200";
            this.btnLimPFZR.Name = "btnLimPFZR";
            this.btnLimPFZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnErrorPFZR
            // 
            this.btnErrorPFZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=PF_ZR].Error";
            resources.ApplyResources(this.btnErrorPFZR, "btnErrorPFZR");
            this.btnErrorPFZR.MaxValue = "200";
            this.btnErrorPFZR.Name = "btnErrorPFZR";
            this.btnErrorPFZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlMWi
            // 
            this.pnlMWi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMWi.Controls.Add(this.lblMwi);
            this.pnlMWi.Controls.Add(this.btnKiMWI);
            this.pnlMWi.Controls.Add(this.btnKpMWI);
            this.pnlMWi.Controls.Add(this.btnLimMWI);
            this.pnlMWi.Controls.Add(this.btnErrorMWI);
            resources.ApplyResources(this.pnlMWi, "pnlMWi");
            this.pnlMWi.Name = "pnlMWi";
            // 
            // lblMwi
            // 
            resources.ApplyResources(this.lblMwi, "lblMwi");
            this.lblMwi.BackColor = System.Drawing.Color.Transparent;
            this.lblMwi.ForeColor = System.Drawing.Color.Black;
            this.lblMwi.Name = "lblMwi";
            // 
            // btnKiMWI
            // 
            this.btnKiMWI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=MW_I].Ki";
            this.btnKiMWI.Format = "0.0000##";
            resources.ApplyResources(this.btnKiMWI, "btnKiMWI");
            this.btnKiMWI.Name = "btnKiMWI";
            this.btnKiMWI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnKpMWI
            // 
            this.btnKpMWI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=MW_I].Kp";
            this.btnKpMWI.Format = "0.0000##";
            resources.ApplyResources(this.btnKpMWI, "btnKpMWI");
            this.btnKpMWI.Name = "btnKpMWI";
            this.btnKpMWI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimMWI
            // 
            this.btnLimMWI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=MW_I].LimFF";
            resources.ApplyResources(this.btnLimMWI, "btnLimMWI");
            this.btnLimMWI.MaxValue = "200";
            this.btnLimMWI.Name = "btnLimMWI";
            this.btnLimMWI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnErrorMWI
            // 
            this.btnErrorMWI.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=MW_I].Error";
            resources.ApplyResources(this.btnErrorMWI, "btnErrorMWI");
            this.btnErrorMWI.MaxValue = "200";
            this.btnErrorMWI.Name = "btnErrorMWI";
            this.btnErrorMWI.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // pnlMWzr
            // 
            this.pnlMWzr.Controls.Add(this.lblMwzr);
            this.pnlMWzr.Controls.Add(this.btnErrorMWZR);
            this.pnlMWzr.Controls.Add(this.btnKiMWZR);
            this.pnlMWzr.Controls.Add(this.btnKpMWZR);
            this.pnlMWzr.Controls.Add(this.btnLimMWZR);
            resources.ApplyResources(this.pnlMWzr, "pnlMWzr");
            this.pnlMWzr.Name = "pnlMWzr";
            // 
            // lblMwzr
            // 
            resources.ApplyResources(this.lblMwzr, "lblMwzr");
            this.lblMwzr.BackColor = System.Drawing.Color.Transparent;
            this.lblMwzr.ForeColor = System.Drawing.Color.Black;
            this.lblMwzr.Name = "lblMwzr";
            // 
            // btnErrorMWZR
            // 
            this.btnErrorMWZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=MW_ZR].Error";
            resources.ApplyResources(this.btnErrorMWZR, "btnErrorMWZR");
            this.btnErrorMWZR.MaxValue = "200";
            this.btnErrorMWZR.Name = "btnErrorMWZR";
            this.btnErrorMWZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnKiMWZR
            // 
            this.btnKiMWZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=MW_ZR].Ki";
            this.btnKiMWZR.Format = "0.0000##";
            resources.ApplyResources(this.btnKiMWZR, "btnKiMWZR");
            this.btnKiMWZR.Name = "btnKiMWZR";
            this.btnKiMWZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnKpMWZR
            // 
            this.btnKpMWZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=MW_ZR].Kp";
            this.btnKpMWZR.Format = "0.0000##";
            resources.ApplyResources(this.btnKpMWZR, "btnKpMWZR");
            this.btnKpMWZR.Name = "btnKpMWZR";
            this.btnKpMWZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnLimMWZR
            // 
            this.btnLimMWZR.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Gains.[Mode=MW_ZR].LimFF";
            resources.ApplyResources(this.btnLimMWZR, "btnLimMWZR");
            this.btnLimMWZR.MaxValue = "200";
            this.btnLimMWZR.Name = "btnLimMWZR";
            this.btnLimMWZR.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblSpillover
            // 
            resources.ApplyResources(this.lblSpillover, "lblSpillover");
            this.lblSpillover.Name = "lblSpillover";
            this.lblSpillover.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblBalanceTap
            // 
            resources.ApplyResources(this.lblBalanceTap, "lblBalanceTap");
            this.lblBalanceTap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBalanceTap.Name = "lblBalanceTap";
            this.lblBalanceTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyBalanceOutPh2
            // 
            resources.ApplyResources(this.dplyBalanceOutPh2, "dplyBalanceOutPh2");
            this.dplyBalanceOutPh2.DataSourcePath = "RegMonitor.BalanceOutputPhase2";
            this.dplyBalanceOutPh2.Format = "0.00##";
            this.dplyBalanceOutPh2.Name = "dplyBalanceOutPh2";
            this.dplyBalanceOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceOutPh3
            // 
            resources.ApplyResources(this.dplyBalanceOutPh3, "dplyBalanceOutPh3");
            this.dplyBalanceOutPh3.DataSourcePath = "RegMonitor.BalanceOutputPhase3";
            this.dplyBalanceOutPh3.Format = "0.00##";
            this.dplyBalanceOutPh3.Name = "dplyBalanceOutPh3";
            this.dplyBalanceOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceOutPh1
            // 
            resources.ApplyResources(this.dplyBalanceOutPh1, "dplyBalanceOutPh1");
            this.dplyBalanceOutPh1.DataSourcePath = "RegMonitor.BalanceOutputPhase1";
            this.dplyBalanceOutPh1.Format = "0.00##";
            this.dplyBalanceOutPh1.Name = "dplyBalanceOutPh1";
            this.dplyBalanceOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceSpPh1
            // 
            resources.ApplyResources(this.dplyBalanceSpPh1, "dplyBalanceSpPh1");
            this.dplyBalanceSpPh1.Format = "0.00##";
            this.dplyBalanceSpPh1.Name = "dplyBalanceSpPh1";
            this.dplyBalanceSpPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceAvgPh2
            // 
            resources.ApplyResources(this.dplyBalanceAvgPh2, "dplyBalanceAvgPh2");
            this.dplyBalanceAvgPh2.Format = "0.00##";
            this.dplyBalanceAvgPh2.Name = "dplyBalanceAvgPh2";
            this.dplyBalanceAvgPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceErrorPh2
            // 
            resources.ApplyResources(this.dplyBalanceErrorPh2, "dplyBalanceErrorPh2");
            this.dplyBalanceErrorPh2.Format = "0.00##";
            this.dplyBalanceErrorPh2.Name = "dplyBalanceErrorPh2";
            this.dplyBalanceErrorPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel19
            // 
            resources.ApplyResources(this.customLabel19, "customLabel19");
            this.customLabel19.ForeColor = System.Drawing.Color.Green;
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyBalanceAvgPh1
            // 
            resources.ApplyResources(this.dplyBalanceAvgPh1, "dplyBalanceAvgPh1");
            this.dplyBalanceAvgPh1.Format = "0.00##";
            this.dplyBalanceAvgPh1.Name = "dplyBalanceAvgPh1";
            this.dplyBalanceAvgPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceSpPh2
            // 
            resources.ApplyResources(this.dplyBalanceSpPh2, "dplyBalanceSpPh2");
            this.dplyBalanceSpPh2.Format = "0.00##";
            this.dplyBalanceSpPh2.Name = "dplyBalanceSpPh2";
            this.dplyBalanceSpPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel18
            // 
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.ForeColor = System.Drawing.Color.MediumBlue;
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyBalanceErrorPh3
            // 
            resources.ApplyResources(this.dplyBalanceErrorPh3, "dplyBalanceErrorPh3");
            this.dplyBalanceErrorPh3.Format = "0.00##";
            this.dplyBalanceErrorPh3.Name = "dplyBalanceErrorPh3";
            this.dplyBalanceErrorPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customLabel16
            // 
            resources.ApplyResources(this.customLabel16, "customLabel16");
            this.customLabel16.ForeColor = System.Drawing.Color.Firebrick;
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyBalanceSpPh3
            // 
            resources.ApplyResources(this.dplyBalanceSpPh3, "dplyBalanceSpPh3");
            this.dplyBalanceSpPh3.Format = "0.00##";
            this.dplyBalanceSpPh3.Name = "dplyBalanceSpPh3";
            this.dplyBalanceSpPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceAvgPh3
            // 
            resources.ApplyResources(this.dplyBalanceAvgPh3, "dplyBalanceAvgPh3");
            this.dplyBalanceAvgPh3.DataSourcePath = "RegMonitor.BalanceAveragePhase3";
            this.dplyBalanceAvgPh3.Format = "0.00##";
            this.dplyBalanceAvgPh3.Name = "dplyBalanceAvgPh3";
            this.dplyBalanceAvgPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceErrorPh1
            // 
            resources.ApplyResources(this.dplyBalanceErrorPh1, "dplyBalanceErrorPh1");
            this.dplyBalanceErrorPh1.Format = "0.00##";
            this.dplyBalanceErrorPh1.Name = "dplyBalanceErrorPh1";
            this.dplyBalanceErrorPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblBalanceError
            // 
            resources.ApplyResources(this.lblBalanceError, "lblBalanceError");
            this.lblBalanceError.BackColor2 = System.Drawing.Color.White;
            this.lblBalanceError.Name = "lblBalanceError";
            this.lblBalanceError.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblBalanceAvg
            // 
            resources.ApplyResources(this.lblBalanceAvg, "lblBalanceAvg");
            this.lblBalanceAvg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBalanceAvg.Name = "lblBalanceAvg";
            this.lblBalanceAvg.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblBalanceSP
            // 
            resources.ApplyResources(this.lblBalanceSP, "lblBalanceSP");
            this.lblBalanceSP.BackColor2 = System.Drawing.Color.White;
            this.lblBalanceSP.Name = "lblBalanceSP";
            this.lblBalanceSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblBalanceOutput
            // 
            resources.ApplyResources(this.lblBalanceOutput, "lblBalanceOutput");
            this.lblBalanceOutput.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBalanceOutput.Name = "lblBalanceOutput";
            this.lblBalanceOutput.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gpbOutputs
            // 
            this.gpbOutputs.Controls.Add(this.dplySpilloverSP);
            this.gpbOutputs.Controls.Add(this.dplySpilloverFbk);
            this.gpbOutputs.Controls.Add(this.dplySpilloverOutput);
            this.gpbOutputs.Controls.Add(this.dplySpilloverAvg);
            this.gpbOutputs.Controls.Add(this.lblGainOverloadFbk);
            this.gpbOutputs.Controls.Add(this.dplySpilloverError);
            this.gpbOutputs.Controls.Add(this.dplyBalanceOutPh2);
            this.gpbOutputs.Controls.Add(this.dplyBalanceOutPh3);
            this.gpbOutputs.Controls.Add(this.dplyBalanceOutPh1);
            this.gpbOutputs.Controls.Add(this.dplyBalanceSpPh1);
            this.gpbOutputs.Controls.Add(this.dplyBalanceAvgPh2);
            this.gpbOutputs.Controls.Add(this.dplyBalanceErrorPh2);
            this.gpbOutputs.Controls.Add(this.dplyBalanceErrorPh1);
            this.gpbOutputs.Controls.Add(this.dplyBalanceAvgPh3);
            this.gpbOutputs.Controls.Add(this.dplyBalanceSpPh3);
            this.gpbOutputs.Controls.Add(this.dplyBalanceAvgPh1);
            this.gpbOutputs.Controls.Add(this.dplyBalanceErrorPh3);
            this.gpbOutputs.Controls.Add(this.dplyBalanceSpPh2);
            this.gpbOutputs.Controls.Add(this.lblBalanceOutput);
            this.gpbOutputs.Controls.Add(this.lblBalanceSP);
            this.gpbOutputs.Controls.Add(this.lblBalanceAvg);
            this.gpbOutputs.Controls.Add(this.lblBalanceError);
            this.gpbOutputs.Controls.Add(this.lblSpillover);
            this.gpbOutputs.Controls.Add(this.lblBalanceTap);
            this.gpbOutputs.Controls.Add(this.dplyDZpPhase1);
            this.gpbOutputs.Controls.Add(this.dplyDZiPhase1);
            this.gpbOutputs.Controls.Add(this.dplyIntegralPhase1);
            this.gpbOutputs.Controls.Add(this.dplyZtotPhase1);
            this.gpbOutputs.Controls.Add(this.dplyZspMaxPhase1);
            this.gpbOutputs.Controls.Add(this.dplyExtLoopRequestedSP);
            this.gpbOutputs.Controls.Add(this.dplyExtLoopActualSP);
            this.gpbOutputs.Controls.Add(this.dplyZspMinPhase1);
            this.gpbOutputs.Controls.Add(this.dplyZffPhase1);
            this.gpbOutputs.Controls.Add(this.dplyExtLoopAvg);
            this.gpbOutputs.Controls.Add(this.dplyZcorrPhase1);
            this.gpbOutputs.Controls.Add(this.dplyExtLoopError);
            this.gpbOutputs.Controls.Add(this.lblSpMin);
            this.gpbOutputs.Controls.Add(this.lblTot);
            this.gpbOutputs.Controls.Add(this.lblFf);
            this.gpbOutputs.Controls.Add(this.lblDp);
            this.gpbOutputs.Controls.Add(this.lblCorr);
            this.gpbOutputs.Controls.Add(this.lblDi);
            this.gpbOutputs.Controls.Add(this.lblDtot);
            this.gpbOutputs.Controls.Add(this.lblSpMax);
            this.gpbOutputs.Controls.Add(this.customLabel2);
            this.gpbOutputs.Controls.Add(this.lblExtLoopVarSP);
            this.gpbOutputs.Controls.Add(this.lblExtLoopVarAVG);
            this.gpbOutputs.Controls.Add(this.lblExtLoopVarERR);
            this.gpbOutputs.Controls.Add(this.customLabel19);
            this.gpbOutputs.Controls.Add(this.customLabel16);
            this.gpbOutputs.Controls.Add(this.customLabel18);
            resources.ApplyResources(this.gpbOutputs, "gpbOutputs");
            this.gpbOutputs.Name = "gpbOutputs";
            this.gpbOutputs.TitleHeight = 18;
            // 
            // dplySpilloverSP
            // 
            resources.ApplyResources(this.dplySpilloverSP, "dplySpilloverSP");
            this.dplySpilloverSP.DataSourcePath = "RegMonitor.SpilloverSetpoint";
            this.dplySpilloverSP.Name = "dplySpilloverSP";
            this.dplySpilloverSP.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplySpilloverFbk
            // 
            resources.ApplyResources(this.dplySpilloverFbk, "dplySpilloverFbk");
            this.dplySpilloverFbk.Name = "dplySpilloverFbk";
            this.dplySpilloverFbk.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpilloverFbk.Smooth = true;
            // 
            // dplySpilloverOutput
            // 
            resources.ApplyResources(this.dplySpilloverOutput, "dplySpilloverOutput");
            this.dplySpilloverOutput.DataSourcePath = "RegMonitor.SpilloverOutput";
            this.dplySpilloverOutput.Name = "dplySpilloverOutput";
            this.dplySpilloverOutput.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplySpilloverAvg
            // 
            resources.ApplyResources(this.dplySpilloverAvg, "dplySpilloverAvg");
            this.dplySpilloverAvg.DataSourcePath = "RegMonitor.SpilloverAverage";
            this.dplySpilloverAvg.Name = "dplySpilloverAvg";
            this.dplySpilloverAvg.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblGainOverloadFbk
            // 
            resources.ApplyResources(this.lblGainOverloadFbk, "lblGainOverloadFbk");
            this.lblGainOverloadFbk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGainOverloadFbk.Name = "lblGainOverloadFbk";
            this.lblGainOverloadFbk.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplySpilloverError
            // 
            resources.ApplyResources(this.dplySpilloverError, "dplySpilloverError");
            this.dplySpilloverError.DataSourcePath = "RegMonitor.SpilloverError";
            this.dplySpilloverError.Name = "dplySpilloverError";
            this.dplySpilloverError.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplySpilloverError.ValueChanged += new System.EventHandler(this.dplySpilloverError_ValueChanged);
            // 
            // dplyDZpPhase1
            // 
            resources.ApplyResources(this.dplyDZpPhase1, "dplyDZpPhase1");
            this.dplyDZpPhase1.DataSourcePath = "RegMonitor.ExtLoopProportional";
            this.dplyDZpPhase1.Format = "0.0##";
            this.dplyDZpPhase1.Name = "dplyDZpPhase1";
            this.dplyDZpPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyDZiPhase1
            // 
            resources.ApplyResources(this.dplyDZiPhase1, "dplyDZiPhase1");
            this.dplyDZiPhase1.DataSourcePath = "RegMonitor.ExtLoopIntegralDelta";
            this.dplyDZiPhase1.Format = "0.0##";
            this.dplyDZiPhase1.Name = "dplyDZiPhase1";
            this.dplyDZiPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyIntegralPhase1
            // 
            resources.ApplyResources(this.dplyIntegralPhase1, "dplyIntegralPhase1");
            this.dplyIntegralPhase1.DataSourcePath = "RegMonitor.ExtLoopIntegral";
            this.dplyIntegralPhase1.Name = "dplyIntegralPhase1";
            this.dplyIntegralPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyZtotPhase1
            // 
            resources.ApplyResources(this.dplyZtotPhase1, "dplyZtotPhase1");
            this.dplyZtotPhase1.DataSourcePath = "RegMonitor.ExtLoopTotalSp";
            this.dplyZtotPhase1.Name = "dplyZtotPhase1";
            this.dplyZtotPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyZspMaxPhase1
            // 
            resources.ApplyResources(this.dplyZspMaxPhase1, "dplyZspMaxPhase1");
            this.dplyZspMaxPhase1.DataSourcePath = "RegMonitor.ExtLoopSpMax";
            this.dplyZspMaxPhase1.Name = "dplyZspMaxPhase1";
            this.dplyZspMaxPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyExtLoopRequestedSP
            // 
            resources.ApplyResources(this.dplyExtLoopRequestedSP, "dplyExtLoopRequestedSP");
            this.dplyExtLoopRequestedSP.DataSourcePath = "RegStatus.SetpointRequested";
            this.dplyExtLoopRequestedSP.Format = "0.0##";
            this.dplyExtLoopRequestedSP.Name = "dplyExtLoopRequestedSP";
            this.dplyExtLoopRequestedSP.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyExtLoopActualSP
            // 
            resources.ApplyResources(this.dplyExtLoopActualSP, "dplyExtLoopActualSP");
            this.dplyExtLoopActualSP.DataSourcePath = "RegStatus.SetpointActual";
            this.dplyExtLoopActualSP.Format = "0.0##";
            this.dplyExtLoopActualSP.Name = "dplyExtLoopActualSP";
            this.dplyExtLoopActualSP.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyZspMinPhase1
            // 
            resources.ApplyResources(this.dplyZspMinPhase1, "dplyZspMinPhase1");
            this.dplyZspMinPhase1.DataSourcePath = "RegMonitor.ExtLoopSpMin";
            this.dplyZspMinPhase1.Name = "dplyZspMinPhase1";
            this.dplyZspMinPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyZffPhase1
            // 
            resources.ApplyResources(this.dplyZffPhase1, "dplyZffPhase1");
            this.dplyZffPhase1.DataSourcePath = "RegMonitor.FeedForward";
            this.dplyZffPhase1.Name = "dplyZffPhase1";
            this.dplyZffPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyExtLoopAvg
            // 
            resources.ApplyResources(this.dplyExtLoopAvg, "dplyExtLoopAvg");
            this.dplyExtLoopAvg.DataSourcePath = "RegMonitor.ExtLoopAverageFeedback";
            this.dplyExtLoopAvg.Format = "0.0##";
            this.dplyExtLoopAvg.Name = "dplyExtLoopAvg";
            this.dplyExtLoopAvg.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyZcorrPhase1
            // 
            resources.ApplyResources(this.dplyZcorrPhase1, "dplyZcorrPhase1");
            this.dplyZcorrPhase1.DataSourcePath = "RegMonitor.ExtLoopCorrection";
            this.dplyZcorrPhase1.Name = "dplyZcorrPhase1";
            this.dplyZcorrPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyExtLoopError
            // 
            resources.ApplyResources(this.dplyExtLoopError, "dplyExtLoopError");
            this.dplyExtLoopError.DataSourcePath = "RegMonitor.ExtLoopError";
            this.dplyExtLoopError.Format = "0.0##";
            this.dplyExtLoopError.Name = "dplyExtLoopError";
            this.dplyExtLoopError.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblSpMin
            // 
            resources.ApplyResources(this.lblSpMin, "lblSpMin");
            this.lblSpMin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSpMin.Name = "lblSpMin";
            this.lblSpMin.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblTot
            // 
            resources.ApplyResources(this.lblTot, "lblTot");
            this.lblTot.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTot.Name = "lblTot";
            this.lblTot.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblFf
            // 
            resources.ApplyResources(this.lblFf, "lblFf");
            this.lblFf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFf.Name = "lblFf";
            this.lblFf.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblDp
            // 
            resources.ApplyResources(this.lblDp, "lblDp");
            this.lblDp.BackColor2 = System.Drawing.Color.White;
            this.lblDp.Name = "lblDp";
            this.lblDp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCorr
            // 
            resources.ApplyResources(this.lblCorr, "lblCorr");
            this.lblCorr.BackColor2 = System.Drawing.Color.White;
            this.lblCorr.Name = "lblCorr";
            this.lblCorr.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblDi
            // 
            resources.ApplyResources(this.lblDi, "lblDi");
            this.lblDi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDi.Name = "lblDi";
            this.lblDi.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblDtot
            // 
            resources.ApplyResources(this.lblDtot, "lblDtot");
            this.lblDtot.BackColor2 = System.Drawing.Color.White;
            this.lblDtot.Name = "lblDtot";
            this.lblDtot.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSpMax
            // 
            resources.ApplyResources(this.lblSpMax, "lblSpMax");
            this.lblSpMax.BackColor2 = System.Drawing.Color.White;
            this.lblSpMax.Name = "lblSpMax";
            this.lblSpMax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor2 = System.Drawing.Color.White;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtLoopVarSP
            // 
            resources.ApplyResources(this.lblExtLoopVarSP, "lblExtLoopVarSP");
            this.lblExtLoopVarSP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtLoopVarSP.Name = "lblExtLoopVarSP";
            this.lblExtLoopVarSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtLoopVarAVG
            // 
            resources.ApplyResources(this.lblExtLoopVarAVG, "lblExtLoopVarAVG");
            this.lblExtLoopVarAVG.BackColor2 = System.Drawing.Color.White;
            this.lblExtLoopVarAVG.Name = "lblExtLoopVarAVG";
            this.lblExtLoopVarAVG.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblExtLoopVarERR
            // 
            resources.ApplyResources(this.lblExtLoopVarERR, "lblExtLoopVarERR");
            this.lblExtLoopVarERR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtLoopVarERR.Name = "lblExtLoopVarERR";
            this.lblExtLoopVarERR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // profileSelector
            // 
            resources.ApplyResources(this.profileSelector, "profileSelector");
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.SelectionChanged += new Compounds.ProfileSelectionChangedEventHandler(this.profileSelector_SelectionChanged);
            this.profileSelector.ImportButtonPressed += new System.EventHandler(this.profileSelector_ImportButtonPressed);
            // 
            // customGroupBox3
            // 
            this.customGroupBox3.Controls.Add(this.lblInternalErrorPh3);
            this.customGroupBox3.Controls.Add(this.lblInternalErrorPh2);
            this.customGroupBox3.Controls.Add(this.lblInternalErrorPh1);
            this.customGroupBox3.Controls.Add(this.ckbInternalError);
            this.customGroupBox3.Controls.Add(this.ckbPhase3);
            this.customGroupBox3.Controls.Add(this.ckbPhase2);
            this.customGroupBox3.Controls.Add(this.btnUnzoomAll);
            this.customGroupBox3.Controls.Add(this.btnScaling);
            this.customGroupBox3.Controls.Add(this.bevelControl1);
            this.customGroupBox3.Controls.Add(this.lblBalanceErrorPh3);
            this.customGroupBox3.Controls.Add(this.lblBalanceErrorPh2);
            this.customGroupBox3.Controls.Add(this.lblBalanceErrorPh1);
            this.customGroupBox3.Controls.Add(this.checkBox1);
            this.customGroupBox3.Controls.Add(this.ckbExtError);
            this.customGroupBox3.Controls.Add(this.ckbAvgFeedback);
            this.customGroupBox3.Controls.Add(this.ckbPhase1);
            this.customGroupBox3.Controls.Add(this.label2);
            this.customGroupBox3.Controls.Add(this.graphExtLoop);
            this.customGroupBox3.Controls.Add(this.ckbBalanceError);
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Name = "customGroupBox3";
            this.customGroupBox3.TitleHeight = 18;
            // 
            // lblInternalErrorPh3
            // 
            resources.ApplyResources(this.lblInternalErrorPh3, "lblInternalErrorPh3");
            this.lblInternalErrorPh3.BackColor = System.Drawing.Color.Transparent;
            this.lblInternalErrorPh3.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblInternalErrorPh3.Name = "lblInternalErrorPh3";
            this.lblInternalErrorPh3.Tag = "RegMonitor.InternalErrorPhase3";
            // 
            // lblInternalErrorPh2
            // 
            resources.ApplyResources(this.lblInternalErrorPh2, "lblInternalErrorPh2");
            this.lblInternalErrorPh2.BackColor = System.Drawing.Color.Transparent;
            this.lblInternalErrorPh2.ForeColor = System.Drawing.Color.LightCoral;
            this.lblInternalErrorPh2.Name = "lblInternalErrorPh2";
            this.lblInternalErrorPh2.Tag = "RegMonitor.InternalErrorPhase2";
            // 
            // lblInternalErrorPh1
            // 
            resources.ApplyResources(this.lblInternalErrorPh1, "lblInternalErrorPh1");
            this.lblInternalErrorPh1.BackColor = System.Drawing.Color.Transparent;
            this.lblInternalErrorPh1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblInternalErrorPh1.Name = "lblInternalErrorPh1";
            this.lblInternalErrorPh1.Tag = "RegMonitor.InternalErrorPhase1";
            // 
            // ckbInternalError
            // 
            resources.ApplyResources(this.ckbInternalError, "ckbInternalError");
            this.ckbInternalError.BackColor = System.Drawing.Color.Transparent;
            this.ckbInternalError.BackColor2 = System.Drawing.Color.Empty;
            this.ckbInternalError.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbInternalError.ForeColor = System.Drawing.Color.Black;
            this.ckbInternalError.Name = "ckbInternalError";
            this.ckbInternalError.Tag = "RegMonitor.BalanceErrorPhase3";
            this.ckbInternalError.UseVisualStyleBackColor = false;
            this.ckbInternalError.CheckedChanged += new System.EventHandler(this.ckbInternalError_CheckedChanged);
            // 
            // ckbPhase3
            // 
            this.ckbPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbPhase3.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPhase3, "ckbPhase3");
            this.ckbPhase3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbPhase3.Name = "ckbPhase3";
            this.ckbPhase3.Tag = "RegStatus.RefExtLoopFeedbackPhase3";
            this.ckbPhase3.UseVisualStyleBackColor = false;
            this.ckbPhase3.CheckedChanged += new System.EventHandler(this.ckbExtLoopPhases_CheckedChanged);
            this.ckbPhase3.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbPhase3.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbPhase2
            // 
            this.ckbPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbPhase2.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPhase2, "ckbPhase2");
            this.ckbPhase2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbPhase2.Name = "ckbPhase2";
            this.ckbPhase2.Tag = "RegStatus.RefExtLoopFeedbackPhase2";
            this.ckbPhase2.UseVisualStyleBackColor = false;
            this.ckbPhase2.CheckedChanged += new System.EventHandler(this.ckbExtLoopPhases_CheckedChanged);
            this.ckbPhase2.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbPhase2.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.ResetView;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButton;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnScaling
            // 
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.DynChart;
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.CustomButton;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Lowered;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            // 
            // lblBalanceErrorPh3
            // 
            resources.ApplyResources(this.lblBalanceErrorPh3, "lblBalanceErrorPh3");
            this.lblBalanceErrorPh3.BackColor = System.Drawing.Color.Transparent;
            this.lblBalanceErrorPh3.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblBalanceErrorPh3.Name = "lblBalanceErrorPh3";
            this.lblBalanceErrorPh3.Tag = "RegMonitor.BalanceErrorPhase3";
            // 
            // lblBalanceErrorPh2
            // 
            resources.ApplyResources(this.lblBalanceErrorPh2, "lblBalanceErrorPh2");
            this.lblBalanceErrorPh2.BackColor = System.Drawing.Color.Transparent;
            this.lblBalanceErrorPh2.ForeColor = System.Drawing.Color.IndianRed;
            this.lblBalanceErrorPh2.Name = "lblBalanceErrorPh2";
            this.lblBalanceErrorPh2.Tag = "RegMonitor.BalanceErrorPhase2";
            // 
            // lblBalanceErrorPh1
            // 
            resources.ApplyResources(this.lblBalanceErrorPh1, "lblBalanceErrorPh1");
            this.lblBalanceErrorPh1.BackColor = System.Drawing.Color.Transparent;
            this.lblBalanceErrorPh1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblBalanceErrorPh1.Name = "lblBalanceErrorPh1";
            this.lblBalanceErrorPh1.Tag = "RegMonitor.BalanceErrorPhase1";
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.checkBox1.ForeColor = System.Drawing.Color.MediumSlateBlue;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Tag = "RegStatus.SetpointActual";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.ckbExtLoopPhases_CheckedChanged);
            this.checkBox1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.checkBox1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbExtError
            // 
            this.ckbExtError.BackColor = System.Drawing.Color.Transparent;
            this.ckbExtError.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbExtError, "ckbExtError");
            this.ckbExtError.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbExtError.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.ckbExtError.Name = "ckbExtError";
            this.ckbExtError.Tag = "RegMonitor.ExtLoopError";
            this.ckbExtError.UseVisualStyleBackColor = false;
            this.ckbExtError.CheckedChanged += new System.EventHandler(this.ckbExtError_CheckedChanged);
            this.ckbExtError.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbExtError.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbAvgFeedback
            // 
            this.ckbAvgFeedback.BackColor = System.Drawing.Color.Transparent;
            this.ckbAvgFeedback.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbAvgFeedback, "ckbAvgFeedback");
            this.ckbAvgFeedback.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbAvgFeedback.ForeColor = System.Drawing.Color.Goldenrod;
            this.ckbAvgFeedback.Name = "ckbAvgFeedback";
            this.ckbAvgFeedback.Tag = "RegMonitor.ExtLoopAverageFeedback";
            this.ckbAvgFeedback.UseVisualStyleBackColor = false;
            this.ckbAvgFeedback.CheckedChanged += new System.EventHandler(this.ckbExtLoopPhases_CheckedChanged);
            this.ckbAvgFeedback.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbAvgFeedback.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // ckbPhase1
            // 
            this.ckbPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbPhase1.BackColor2 = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ckbPhase1, "ckbPhase1");
            this.ckbPhase1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbPhase1.Name = "ckbPhase1";
            this.ckbPhase1.Tag = "RegStatus.RefExtLoopFeedbackPhase1";
            this.ckbPhase1.UseVisualStyleBackColor = false;
            this.ckbPhase1.CheckedChanged += new System.EventHandler(this.ckbExtLoopPhases_CheckedChanged);
            this.ckbPhase1.MouseLeave += new System.EventHandler(this.ckb_MouseLeave);
            this.ckbPhase1.MouseHover += new System.EventHandler(this.ckb_MouseHover);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // graphExtLoop
            // 
            resources.ApplyResources(this.graphExtLoop, "graphExtLoop");
            this.graphExtLoop.ClickZoom = true;
            this.graphExtLoop.IsXYColorBlur = false;
            this.graphExtLoop.MaxUserCurvePts = 2147483647;
            this.graphExtLoop.Name = "graphExtLoop";
            this.graphExtLoop.NumberOfBins = 50;
            this.graphExtLoop.PointDateFormat = "h:mm:ss.fff tt";
            this.graphExtLoop.PointValueFormat = "0.####";
            this.graphExtLoop.ShowCreateEvent = true;
            this.graphExtLoop.ShowCurvesColorStamp = false;
            this.graphExtLoop.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphExtLoop.XHistogramNBins = -1;
            this.graphExtLoop.XHistogramVisible = false;
            this.graphExtLoop.YHistogramNBins = -1;
            this.graphExtLoop.YHistogramVisible = false;
            this.graphExtLoop.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphExtLoop.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphExtLoop.ZColorAxisVisible = false;
            this.graphExtLoop.ZHistogramNBins = -1;
            this.graphExtLoop.ZHistogramVisible = false;
            this.graphExtLoop.RulerEventCreated += new SelviVex.Widgets.CreateEventHandler(this.graphExtLoop_RulerEventCreated);
            this.graphExtLoop.ZoomStackChanged += new System.EventHandler(this.graphExtLoop_ZoomStackChanged);
            // 
            // ckbBalanceError
            // 
            resources.ApplyResources(this.ckbBalanceError, "ckbBalanceError");
            this.ckbBalanceError.BackColor = System.Drawing.Color.Transparent;
            this.ckbBalanceError.BackColor2 = System.Drawing.Color.Empty;
            this.ckbBalanceError.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbBalanceError.ForeColor = System.Drawing.Color.Black;
            this.ckbBalanceError.Name = "ckbBalanceError";
            this.ckbBalanceError.Tag = "";
            this.ckbBalanceError.UseVisualStyleBackColor = false;
            this.ckbBalanceError.CheckedChanged += new System.EventHandler(this.ckbBalanceError_CheckedChanged);
            // 
            // dataHolderFurnaceTap
            // 
            this.dataHolderFurnaceTap.DataSourcePath = "TapStatus.FurnaceTapActual";
            this.dataHolderFurnaceTap.Tag = null;
            // 
            // dataHolderOverloadPercent
            // 
            this.dataHolderOverloadPercent.DataSourcePath = "IOFrame.CurrentLoadPercentAvg";
            this.dataHolderOverloadPercent.Tag = null;
            this.dataHolderOverloadPercent.ValueChanged += new System.EventHandler(this.dataHolderOverloadPercent_ValueChanged);
            // 
            // dataHolderExtLoopProfile
            // 
            this.dataHolderExtLoopProfile.DataSourcePath = "RegProfiles.ExtLoop";
            this.dataHolderExtLoopProfile.Tag = null;
            this.dataHolderExtLoopProfile.ValueChanged += new System.EventHandler(this.dataHolderExtLoopProfile_ValueChanged);
            // 
            // dataHolderRegMode
            // 
            this.dataHolderRegMode.DataSourcePath = "RegStatus.RegulationMode";
            this.dataHolderRegMode.Tag = null;
            this.dataHolderRegMode.ValueChanged += new System.EventHandler(this.dataHolderRegMode_ValueChanged);
            // 
            // gpbReferences
            // 
            this.gpbReferences.Controls.Add(this.dplyXp);
            this.gpbReferences.Controls.Add(this.dplyVp);
            this.gpbReferences.Controls.Add(this.dplyXs);
            this.gpbReferences.Controls.Add(this.lblPriV);
            this.gpbReferences.Controls.Add(this.lblSecX);
            this.gpbReferences.Controls.Add(this.lblPriX);
            resources.ApplyResources(this.gpbReferences, "gpbReferences");
            this.gpbReferences.Name = "gpbReferences";
            this.gpbReferences.TitleHeight = 18;
            // 
            // lblPriV
            // 
            resources.ApplyResources(this.lblPriV, "lblPriV");
            this.lblPriV.BackColor2 = System.Drawing.Color.White;
            this.lblPriV.Name = "lblPriV";
            this.lblPriV.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblSecX
            // 
            resources.ApplyResources(this.lblSecX, "lblSecX");
            this.lblSecX.BackColor2 = System.Drawing.Color.White;
            this.lblSecX.Name = "lblSecX";
            this.lblSecX.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPriX
            // 
            resources.ApplyResources(this.lblPriX, "lblPriX");
            this.lblPriX.BackColor2 = System.Drawing.Color.White;
            this.lblPriX.Name = "lblPriX";
            this.lblPriX.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gpbRegStatusBitmap
            // 
            resources.ApplyResources(this.gpbRegStatusBitmap, "gpbRegStatusBitmap");
            this.gpbRegStatusBitmap.Controls.Add(this.customPanel2);
            this.gpbRegStatusBitmap.Controls.Add(this.pnlContractedRegStatus);
            this.gpbRegStatusBitmap.Expandable = true;
            this.gpbRegStatusBitmap.Mode = SelviVex.Widgets.gpbMode.Expanded;
            this.gpbRegStatusBitmap.Name = "gpbRegStatusBitmap";
            ((SelviVex.Widgets.CustomGroupBox)(this.gpbRegStatusBitmap)).TitleHeight = 18;
            // 
            // customPanel2
            // 
            this.customPanel2.BackColor2 = System.Drawing.Color.White;
            this.customPanel2.Controls.Add(this.dataLed6);
            this.customPanel2.Controls.Add(this.dataLed10);
            this.customPanel2.Controls.Add(this.dataLed14);
            this.customPanel2.Controls.Add(this.dataLed22);
            this.customPanel2.Controls.Add(this.dataLed26);
            this.customPanel2.Controls.Add(this.dataLed30);
            this.customPanel2.Controls.Add(this.dataLed38);
            this.customPanel2.Controls.Add(this.dataLed42);
            this.customPanel2.Controls.Add(this.dataLed46);
            this.customPanel2.Controls.Add(this.dataLed54);
            this.customPanel2.Controls.Add(this.dataLed58);
            this.customPanel2.Controls.Add(this.dataLed62);
            this.customPanel2.Controls.Add(this.dataLed4);
            this.customPanel2.Controls.Add(this.dataLed5);
            this.customPanel2.Controls.Add(this.dataLed8);
            this.customPanel2.Controls.Add(this.dataLed20);
            this.customPanel2.Controls.Add(this.dataLed21);
            this.customPanel2.Controls.Add(this.dataLed24);
            this.customPanel2.Controls.Add(this.dataLed36);
            this.customPanel2.Controls.Add(this.dataLed37);
            this.customPanel2.Controls.Add(this.dataLed40);
            this.customPanel2.Controls.Add(this.dataLed52);
            this.customPanel2.Controls.Add(this.dataLed53);
            this.customPanel2.Controls.Add(this.dataLed56);
            this.customPanel2.Controls.Add(this.dataLed2);
            this.customPanel2.Controls.Add(this.dataLed9);
            this.customPanel2.Controls.Add(this.dataLed12);
            this.customPanel2.Controls.Add(this.dataLed18);
            this.customPanel2.Controls.Add(this.dataLed25);
            this.customPanel2.Controls.Add(this.dataLed28);
            this.customPanel2.Controls.Add(this.dataLed34);
            this.customPanel2.Controls.Add(this.dataLed41);
            this.customPanel2.Controls.Add(this.dataLed44);
            this.customPanel2.Controls.Add(this.dataLed50);
            this.customPanel2.Controls.Add(this.dataLed57);
            this.customPanel2.Controls.Add(this.dataLed60);
            this.customPanel2.Controls.Add(this.dataLed1);
            this.customPanel2.Controls.Add(this.dataLed3);
            this.customPanel2.Controls.Add(this.dataLed7);
            this.customPanel2.Controls.Add(this.dataLed17);
            this.customPanel2.Controls.Add(this.dataLed19);
            this.customPanel2.Controls.Add(this.dataLed23);
            this.customPanel2.Controls.Add(this.dataLed33);
            this.customPanel2.Controls.Add(this.dataLed35);
            this.customPanel2.Controls.Add(this.dataLed39);
            this.customPanel2.Controls.Add(this.dataLed49);
            this.customPanel2.Controls.Add(this.dataLed51);
            this.customPanel2.Controls.Add(this.dataLed55);
            this.customPanel2.Controls.Add(this.dataLed11);
            this.customPanel2.Controls.Add(this.dataLed27);
            this.customPanel2.Controls.Add(this.dataLed43);
            this.customPanel2.Controls.Add(this.dataLed59);
            this.customPanel2.Controls.Add(this.dataLed13);
            this.customPanel2.Controls.Add(this.dataLed29);
            this.customPanel2.Controls.Add(this.dataLed45);
            this.customPanel2.Controls.Add(this.dataLed61);
            this.customPanel2.Controls.Add(this.dataLed15);
            this.customPanel2.Controls.Add(this.dataLed31);
            this.customPanel2.Controls.Add(this.dataLed47);
            this.customPanel2.Controls.Add(this.dataLed63);
            this.customPanel2.Controls.Add(this.dataLed16);
            this.customPanel2.Controls.Add(this.dataLed32);
            this.customPanel2.Controls.Add(this.dataLed48);
            this.customPanel2.Controls.Add(this.dataLed64);
            this.customPanel2.Controls.Add(this.customLabel70);
            this.customPanel2.Controls.Add(this.customLabel69);
            this.customPanel2.Controls.Add(this.customLabel54);
            this.customPanel2.Controls.Add(this.customLabel53);
            this.customPanel2.Controls.Add(this.customLabel38);
            this.customPanel2.Controls.Add(this.customLabel68);
            this.customPanel2.Controls.Add(this.customLabel37);
            this.customPanel2.Controls.Add(this.customLabel52);
            this.customPanel2.Controls.Add(this.customLabel21);
            this.customPanel2.Controls.Add(this.customLabel67);
            this.customPanel2.Controls.Add(this.customLabel36);
            this.customPanel2.Controls.Add(this.customLabel51);
            this.customPanel2.Controls.Add(this.customLabel20);
            this.customPanel2.Controls.Add(this.customLabel66);
            this.customPanel2.Controls.Add(this.customLabel35);
            this.customPanel2.Controls.Add(this.customLabel50);
            this.customPanel2.Controls.Add(this.customLabel14);
            this.customPanel2.Controls.Add(this.customLabel65);
            this.customPanel2.Controls.Add(this.customLabel34);
            this.customPanel2.Controls.Add(this.customLabel49);
            this.customPanel2.Controls.Add(this.customLabel13);
            this.customPanel2.Controls.Add(this.customLabel64);
            this.customPanel2.Controls.Add(this.customLabel33);
            this.customPanel2.Controls.Add(this.customLabel48);
            this.customPanel2.Controls.Add(this.customLabel10);
            this.customPanel2.Controls.Add(this.customLabel63);
            this.customPanel2.Controls.Add(this.customLabel32);
            this.customPanel2.Controls.Add(this.customLabel47);
            this.customPanel2.Controls.Add(this.customLabel17);
            this.customPanel2.Controls.Add(this.customLabel62);
            this.customPanel2.Controls.Add(this.customLabel31);
            this.customPanel2.Controls.Add(this.customLabel46);
            this.customPanel2.Controls.Add(this.customLabel9);
            this.customPanel2.Controls.Add(this.customLabel61);
            this.customPanel2.Controls.Add(this.customLabel30);
            this.customPanel2.Controls.Add(this.customLabel45);
            this.customPanel2.Controls.Add(this.customLabel12);
            this.customPanel2.Controls.Add(this.customLabel60);
            this.customPanel2.Controls.Add(this.customLabel29);
            this.customPanel2.Controls.Add(this.customLabel44);
            this.customPanel2.Controls.Add(this.customLabel6);
            this.customPanel2.Controls.Add(this.customLabel59);
            this.customPanel2.Controls.Add(this.customLabel28);
            this.customPanel2.Controls.Add(this.customLabel43);
            this.customPanel2.Controls.Add(this.lblNCCPh1);
            this.customPanel2.Controls.Add(this.customLabel58);
            this.customPanel2.Controls.Add(this.customLabel27);
            this.customPanel2.Controls.Add(this.customLabel42);
            this.customPanel2.Controls.Add(this.customLabel8);
            this.customPanel2.Controls.Add(this.customLabel57);
            this.customPanel2.Controls.Add(this.customLabel26);
            this.customPanel2.Controls.Add(this.customLabel41);
            this.customPanel2.Controls.Add(this.lblCaveInPh3);
            this.customPanel2.Controls.Add(this.customLabel56);
            this.customPanel2.Controls.Add(this.lblNCCPh3);
            this.customPanel2.Controls.Add(this.customLabel40);
            this.customPanel2.Controls.Add(this.customLabel3);
            this.customPanel2.Controls.Add(this.customLabel55);
            this.customPanel2.Controls.Add(this.customLabel23);
            this.customPanel2.Controls.Add(this.customLabel39);
            this.customPanel2.Controls.Add(this.lblCaveInPh2);
            this.customPanel2.Controls.Add(this.lblNCCPh2);
            this.customPanel2.Controls.Add(this.customLabel5);
            this.customPanel2.Controls.Add(this.lblCaveInPh1);
            resources.ApplyResources(this.customPanel2, "customPanel2");
            this.customPanel2.Name = "customPanel2";
            this.customPanel2.Tag = "Expanded";
            this.customPanel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed6
            // 
            resources.ApplyResources(this.dataLed6, "dataLed6");
            this.dataLed6.Name = "dataLed6";
            this.dataLed6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed10
            // 
            resources.ApplyResources(this.dataLed10, "dataLed10");
            this.dataLed10.Name = "dataLed10";
            this.dataLed10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed14
            // 
            resources.ApplyResources(this.dataLed14, "dataLed14");
            this.dataLed14.Name = "dataLed14";
            this.dataLed14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed22
            // 
            resources.ApplyResources(this.dataLed22, "dataLed22");
            this.dataLed22.Name = "dataLed22";
            this.dataLed22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed26
            // 
            resources.ApplyResources(this.dataLed26, "dataLed26");
            this.dataLed26.DataSourcePath = "RegStatus.SpilloverMin";
            this.dataLed26.Name = "dataLed26";
            this.dataLed26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed30
            // 
            resources.ApplyResources(this.dataLed30, "dataLed30");
            this.dataLed30.DataSourcePath = "RegStatus.IspWouldCauseInvalidR";
            this.dataLed30.Name = "dataLed30";
            this.dataLed30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed38
            // 
            resources.ApplyResources(this.dataLed38, "dataLed38");
            this.dataLed38.DataSourcePath = "RegStatus.ClampingZsp";
            this.dataLed38.Name = "dataLed38";
            this.dataLed38.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed42
            // 
            resources.ApplyResources(this.dataLed42, "dataLed42");
            this.dataLed42.DataSourcePath = "RegStatus.InvalidFurnaceTap";
            this.dataLed42.Name = "dataLed42";
            this.dataLed42.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed46
            // 
            resources.ApplyResources(this.dataLed46, "dataLed46");
            this.dataLed46.DataSourcePath = "RegStatus.NccRampActive";
            this.dataLed46.Name = "dataLed46";
            this.dataLed46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed54
            // 
            resources.ApplyResources(this.dataLed54, "dataLed54");
            this.dataLed54.DataSourcePath = "RegStatus.AutoLowerPhase3";
            this.dataLed54.Name = "dataLed54";
            this.dataLed54.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed58
            // 
            resources.ApplyResources(this.dataLed58, "dataLed58");
            this.dataLed58.DataSourcePath = "RegStatus.PowerProgramAuto";
            this.dataLed58.Name = "dataLed58";
            this.dataLed58.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed62
            // 
            resources.ApplyResources(this.dataLed62, "dataLed62");
            this.dataLed62.DataSourcePath = "RegStatus.NCCPhase2";
            this.dataLed62.Name = "dataLed62";
            this.dataLed62.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed4
            // 
            resources.ApplyResources(this.dataLed4, "dataLed4");
            this.dataLed4.Name = "dataLed4";
            this.dataLed4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed5
            // 
            resources.ApplyResources(this.dataLed5, "dataLed5");
            this.dataLed5.DataSourcePath = "RegStatus.IXPriNegative";
            this.dataLed5.Name = "dataLed5";
            this.dataLed5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed8
            // 
            resources.ApplyResources(this.dataLed8, "dataLed8");
            this.dataLed8.Name = "dataLed8";
            this.dataLed8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed20
            // 
            resources.ApplyResources(this.dataLed20, "dataLed20");
            this.dataLed20.Name = "dataLed20";
            this.dataLed20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed21
            // 
            resources.ApplyResources(this.dataLed21, "dataLed21");
            this.dataLed21.DataSourcePath = "RegStatus.IntegralClampMax";
            this.dataLed21.Name = "dataLed21";
            this.dataLed21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed24
            // 
            resources.ApplyResources(this.dataLed24, "dataLed24");
            this.dataLed24.DataSourcePath = "RegStatus.IspGreaterThanSpilloverSP";
            this.dataLed24.Name = "dataLed24";
            this.dataLed24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed36
            // 
            resources.ApplyResources(this.dataLed36, "dataLed36");
            this.dataLed36.DataSourcePath = "RegStatus.ClampingRsp";
            this.dataLed36.Name = "dataLed36";
            this.dataLed36.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed37
            // 
            resources.ApplyResources(this.dataLed37, "dataLed37");
            this.dataLed37.DataSourcePath = "RegStatus.InvalidReactorTap";
            this.dataLed37.Name = "dataLed37";
            this.dataLed37.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed40
            // 
            resources.ApplyResources(this.dataLed40, "dataLed40");
            this.dataLed40.DataSourcePath = "RegStatus.AutoLowerRampActive";
            this.dataLed40.Name = "dataLed40";
            this.dataLed40.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed52
            // 
            resources.ApplyResources(this.dataLed52, "dataLed52");
            this.dataLed52.DataSourcePath = "RegStatus.EndOfPowerProg";
            this.dataLed52.Name = "dataLed52";
            this.dataLed52.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed53
            // 
            resources.ApplyResources(this.dataLed53, "dataLed53");
            this.dataLed53.DataSourcePath = "RegStatus.SmartArcAuto";
            this.dataLed53.Name = "dataLed53";
            this.dataLed53.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed56
            // 
            resources.ApplyResources(this.dataLed56, "dataLed56");
            this.dataLed56.DataSourcePath = "RegStatus.NCCPhase3";
            this.dataLed56.Name = "dataLed56";
            this.dataLed56.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed2
            // 
            resources.ApplyResources(this.dataLed2, "dataLed2");
            this.dataLed2.Name = "dataLed2";
            this.dataLed2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed9
            // 
            resources.ApplyResources(this.dataLed9, "dataLed9");
            this.dataLed9.Name = "dataLed9";
            this.dataLed9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed12
            // 
            resources.ApplyResources(this.dataLed12, "dataLed12");
            this.dataLed12.Name = "dataLed12";
            this.dataLed12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed18
            // 
            resources.ApplyResources(this.dataLed18, "dataLed18");
            this.dataLed18.Name = "dataLed18";
            this.dataLed18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed25
            // 
            resources.ApplyResources(this.dataLed25, "dataLed25");
            this.dataLed25.DataSourcePath = "RegStatus.IntegralClampMin";
            this.dataLed25.Name = "dataLed25";
            this.dataLed25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed28
            // 
            resources.ApplyResources(this.dataLed28, "dataLed28");
            this.dataLed28.DataSourcePath = "RegStatus.SpilloverSPBeyondMaxPwr";
            this.dataLed28.Name = "dataLed28";
            this.dataLed28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed34
            // 
            resources.ApplyResources(this.dataLed34, "dataLed34");
            this.dataLed34.DataSourcePath = "RegStatus.ClampingIsp";
            this.dataLed34.Name = "dataLed34";
            this.dataLed34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed41
            // 
            resources.ApplyResources(this.dataLed41, "dataLed41");
            this.dataLed41.DataSourcePath = "RegStatus.InvalidSecondaryReactance";
            this.dataLed41.Name = "dataLed41";
            this.dataLed41.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed44
            // 
            resources.ApplyResources(this.dataLed44, "dataLed44");
            this.dataLed44.DataSourcePath = "RegStatus.ManualRampActive";
            this.dataLed44.Name = "dataLed44";
            this.dataLed44.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed50
            // 
            resources.ApplyResources(this.dataLed50, "dataLed50");
            this.dataLed50.DataSourcePath = "RegStatus.EndOfCharge";
            this.dataLed50.Name = "dataLed50";
            this.dataLed50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed57
            // 
            resources.ApplyResources(this.dataLed57, "dataLed57");
            this.dataLed57.DataSourcePath = "RegStatus.AutoLowerPhase1";
            this.dataLed57.Name = "dataLed57";
            this.dataLed57.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed60
            // 
            resources.ApplyResources(this.dataLed60, "dataLed60");
            this.dataLed60.DataSourcePath = "RegStatus.SpareOutChLowBit";
            this.dataLed60.Name = "dataLed60";
            this.dataLed60.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed1
            // 
            resources.ApplyResources(this.dataLed1, "dataLed1");
            this.dataLed1.Name = "dataLed1";
            this.dataLed1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed3
            // 
            resources.ApplyResources(this.dataLed3, "dataLed3");
            this.dataLed3.DataSourcePath = "RegStatus.InvalidSubstationTap";
            this.dataLed3.Name = "dataLed3";
            this.dataLed3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed7
            // 
            resources.ApplyResources(this.dataLed7, "dataLed7");
            this.dataLed7.Name = "dataLed7";
            this.dataLed7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed17
            // 
            resources.ApplyResources(this.dataLed17, "dataLed17");
            this.dataLed17.Name = "dataLed17";
            this.dataLed17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed19
            // 
            resources.ApplyResources(this.dataLed19, "dataLed19");
            this.dataLed19.DataSourcePath = "RegStatus.InvalidXPri";
            this.dataLed19.Name = "dataLed19";
            this.dataLed19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed23
            // 
            resources.ApplyResources(this.dataLed23, "dataLed23");
            this.dataLed23.DataSourcePath = "RegStatus.PhaseOutOfErrorRange";
            this.dataLed23.Name = "dataLed23";
            this.dataLed23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed33
            // 
            resources.ApplyResources(this.dataLed33, "dataLed33");
            this.dataLed33.DataSourcePath = "RegStatus.XPriThreshold";
            this.dataLed33.Name = "dataLed33";
            this.dataLed33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed35
            // 
            resources.ApplyResources(this.dataLed35, "dataLed35");
            this.dataLed35.DataSourcePath = "RegStatus.InvalidFeedForward";
            this.dataLed35.Name = "dataLed35";
            this.dataLed35.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed39
            // 
            resources.ApplyResources(this.dataLed39, "dataLed39");
            this.dataLed39.DataSourcePath = "RegStatus.ExtLoopDisabled";
            this.dataLed39.Name = "dataLed39";
            this.dataLed39.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed49
            // 
            resources.ApplyResources(this.dataLed49, "dataLed49");
            this.dataLed49.DataSourcePath = "RegStatus.FurnaceZeroCurrent";
            this.dataLed49.Name = "dataLed49";
            this.dataLed49.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed51
            // 
            resources.ApplyResources(this.dataLed51, "dataLed51");
            this.dataLed51.DataSourcePath = "RegStatus.AutoLowerPhase2";
            this.dataLed51.Name = "dataLed51";
            this.dataLed51.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed55
            // 
            resources.ApplyResources(this.dataLed55, "dataLed55");
            this.dataLed55.DataSourcePath = "RegStatus.SpareOutChHighBit";
            this.dataLed55.Name = "dataLed55";
            this.dataLed55.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed11
            // 
            resources.ApplyResources(this.dataLed11, "dataLed11");
            this.dataLed11.Name = "dataLed11";
            this.dataLed11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed27
            // 
            resources.ApplyResources(this.dataLed27, "dataLed27");
            this.dataLed27.DataSourcePath = "RegStatus.RffMax";
            this.dataLed27.Name = "dataLed27";
            this.dataLed27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed43
            // 
            resources.ApplyResources(this.dataLed43, "dataLed43");
            this.dataLed43.DataSourcePath = "RegStatus.CaveInRampActive";
            this.dataLed43.Name = "dataLed43";
            this.dataLed43.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed59
            // 
            resources.ApplyResources(this.dataLed59, "dataLed59");
            this.dataLed59.DataSourcePath = "RegStatus.NCCPhase1";
            this.dataLed59.Name = "dataLed59";
            this.dataLed59.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed13
            // 
            resources.ApplyResources(this.dataLed13, "dataLed13");
            this.dataLed13.Name = "dataLed13";
            this.dataLed13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed29
            // 
            resources.ApplyResources(this.dataLed29, "dataLed29");
            this.dataLed29.DataSourcePath = "RegStatus.MWspWouldCauseInvalidR";
            this.dataLed29.Name = "dataLed29";
            this.dataLed29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed45
            // 
            resources.ApplyResources(this.dataLed45, "dataLed45");
            this.dataLed45.DataSourcePath = "RegStatus.ZeroCurrentPhase3";
            this.dataLed45.Name = "dataLed45";
            this.dataLed45.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed61
            // 
            resources.ApplyResources(this.dataLed61, "dataLed61");
            this.dataLed61.DataSourcePath = "RegStatus.CaveInPhase3";
            this.dataLed61.Name = "dataLed61";
            this.dataLed61.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed15
            // 
            resources.ApplyResources(this.dataLed15, "dataLed15");
            this.dataLed15.Name = "dataLed15";
            this.dataLed15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed31
            // 
            resources.ApplyResources(this.dataLed31, "dataLed31");
            this.dataLed31.DataSourcePath = "RegStatus.SpilloverspWouldCauseZlessThanX";
            this.dataLed31.Name = "dataLed31";
            this.dataLed31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed47
            // 
            resources.ApplyResources(this.dataLed47, "dataLed47");
            this.dataLed47.DataSourcePath = "RegStatus.ZeroCurrentPhase2";
            this.dataLed47.Name = "dataLed47";
            this.dataLed47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed63
            // 
            resources.ApplyResources(this.dataLed63, "dataLed63");
            this.dataLed63.DataSourcePath = "RegStatus.CaveInPhase2";
            this.dataLed63.Name = "dataLed63";
            this.dataLed63.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed16
            // 
            resources.ApplyResources(this.dataLed16, "dataLed16");
            this.dataLed16.Name = "dataLed16";
            this.dataLed16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed32
            // 
            resources.ApplyResources(this.dataLed32, "dataLed32");
            this.dataLed32.DataSourcePath = "RegStatus.IspWouldCauseZlessThanX";
            this.dataLed32.Name = "dataLed32";
            this.dataLed32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed48
            // 
            resources.ApplyResources(this.dataLed48, "dataLed48");
            this.dataLed48.DataSourcePath = "RegStatus.ZeroCurrentPhase1";
            this.dataLed48.Name = "dataLed48";
            this.dataLed48.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataLed64
            // 
            resources.ApplyResources(this.dataLed64, "dataLed64");
            this.dataLed64.DataSourcePath = "RegStatus.CaveInPhase1";
            this.dataLed64.Name = "dataLed64";
            this.dataLed64.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel70
            // 
            resources.ApplyResources(this.customLabel70, "customLabel70");
            this.customLabel70.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel70.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel70.Name = "customLabel70";
            this.customLabel70.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel70.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel69
            // 
            resources.ApplyResources(this.customLabel69, "customLabel69");
            this.customLabel69.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel69.Name = "customLabel69";
            this.customLabel69.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel69.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel54
            // 
            resources.ApplyResources(this.customLabel54, "customLabel54");
            this.customLabel54.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel54.Name = "customLabel54";
            this.customLabel54.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel54.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel53
            // 
            resources.ApplyResources(this.customLabel53, "customLabel53");
            this.customLabel53.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel53.Name = "customLabel53";
            this.customLabel53.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel53.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel38
            // 
            resources.ApplyResources(this.customLabel38, "customLabel38");
            this.customLabel38.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel38.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel38.Name = "customLabel38";
            this.customLabel38.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel38.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel68
            // 
            resources.ApplyResources(this.customLabel68, "customLabel68");
            this.customLabel68.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel68.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel68.Name = "customLabel68";
            this.customLabel68.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel68.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel37
            // 
            resources.ApplyResources(this.customLabel37, "customLabel37");
            this.customLabel37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel37.Name = "customLabel37";
            this.customLabel37.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel37.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel52
            // 
            resources.ApplyResources(this.customLabel52, "customLabel52");
            this.customLabel52.BackColor2 = System.Drawing.Color.White;
            this.customLabel52.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel52.Name = "customLabel52";
            this.customLabel52.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel52.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel21
            // 
            resources.ApplyResources(this.customLabel21, "customLabel21");
            this.customLabel21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel21.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel67
            // 
            resources.ApplyResources(this.customLabel67, "customLabel67");
            this.customLabel67.BackColor2 = System.Drawing.Color.White;
            this.customLabel67.Name = "customLabel67";
            this.customLabel67.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel67.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel36
            // 
            resources.ApplyResources(this.customLabel36, "customLabel36");
            this.customLabel36.BackColor2 = System.Drawing.Color.White;
            this.customLabel36.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel36.Name = "customLabel36";
            this.customLabel36.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel36.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel51
            // 
            resources.ApplyResources(this.customLabel51, "customLabel51");
            this.customLabel51.BackColor2 = System.Drawing.Color.White;
            this.customLabel51.Name = "customLabel51";
            this.customLabel51.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel51.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel20
            // 
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel66
            // 
            resources.ApplyResources(this.customLabel66, "customLabel66");
            this.customLabel66.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel66.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel66.Name = "customLabel66";
            this.customLabel66.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel66.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel35
            // 
            resources.ApplyResources(this.customLabel35, "customLabel35");
            this.customLabel35.BackColor2 = System.Drawing.Color.White;
            this.customLabel35.Name = "customLabel35";
            this.customLabel35.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel35.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel50
            // 
            resources.ApplyResources(this.customLabel50, "customLabel50");
            this.customLabel50.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel50.Name = "customLabel50";
            this.customLabel50.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.BackColor2 = System.Drawing.Color.White;
            this.customLabel14.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel65
            // 
            resources.ApplyResources(this.customLabel65, "customLabel65");
            this.customLabel65.BackColor2 = System.Drawing.Color.White;
            this.customLabel65.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel65.Name = "customLabel65";
            this.customLabel65.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel65.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel34
            // 
            resources.ApplyResources(this.customLabel34, "customLabel34");
            this.customLabel34.BackColor2 = System.Drawing.Color.White;
            this.customLabel34.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel34.Name = "customLabel34";
            this.customLabel34.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel49
            // 
            resources.ApplyResources(this.customLabel49, "customLabel49");
            this.customLabel49.BackColor2 = System.Drawing.Color.White;
            this.customLabel49.Name = "customLabel49";
            this.customLabel49.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel49.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.BackColor2 = System.Drawing.Color.White;
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel64
            // 
            resources.ApplyResources(this.customLabel64, "customLabel64");
            this.customLabel64.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel64.Name = "customLabel64";
            this.customLabel64.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel64.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel33
            // 
            resources.ApplyResources(this.customLabel33, "customLabel33");
            this.customLabel33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel33.Name = "customLabel33";
            this.customLabel33.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel48
            // 
            resources.ApplyResources(this.customLabel48, "customLabel48");
            this.customLabel48.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel48.Name = "customLabel48";
            this.customLabel48.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel48.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.BackColor2 = System.Drawing.Color.White;
            this.customLabel10.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel63
            // 
            resources.ApplyResources(this.customLabel63, "customLabel63");
            this.customLabel63.BackColor2 = System.Drawing.Color.White;
            this.customLabel63.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel63.Name = "customLabel63";
            this.customLabel63.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel63.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel32
            // 
            resources.ApplyResources(this.customLabel32, "customLabel32");
            this.customLabel32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel32.Name = "customLabel32";
            this.customLabel32.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel47
            // 
            resources.ApplyResources(this.customLabel47, "customLabel47");
            this.customLabel47.BackColor2 = System.Drawing.Color.White;
            this.customLabel47.Name = "customLabel47";
            this.customLabel47.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel17
            // 
            resources.ApplyResources(this.customLabel17, "customLabel17");
            this.customLabel17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel62
            // 
            resources.ApplyResources(this.customLabel62, "customLabel62");
            this.customLabel62.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel62.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel62.Name = "customLabel62";
            this.customLabel62.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel62.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel31
            // 
            resources.ApplyResources(this.customLabel31, "customLabel31");
            this.customLabel31.BackColor2 = System.Drawing.Color.White;
            this.customLabel31.Name = "customLabel31";
            this.customLabel31.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel46
            // 
            resources.ApplyResources(this.customLabel46, "customLabel46");
            this.customLabel46.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel46.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel46.Name = "customLabel46";
            this.customLabel46.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel61
            // 
            resources.ApplyResources(this.customLabel61, "customLabel61");
            this.customLabel61.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel61.Name = "customLabel61";
            this.customLabel61.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel61.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel30
            // 
            resources.ApplyResources(this.customLabel30, "customLabel30");
            this.customLabel30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel30.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel45
            // 
            resources.ApplyResources(this.customLabel45, "customLabel45");
            this.customLabel45.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel45.Name = "customLabel45";
            this.customLabel45.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel45.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.BackColor2 = System.Drawing.Color.White;
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel60
            // 
            resources.ApplyResources(this.customLabel60, "customLabel60");
            this.customLabel60.BackColor2 = System.Drawing.Color.White;
            this.customLabel60.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel60.Name = "customLabel60";
            this.customLabel60.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel60.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel29
            // 
            resources.ApplyResources(this.customLabel29, "customLabel29");
            this.customLabel29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel29.Name = "customLabel29";
            this.customLabel29.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel44
            // 
            resources.ApplyResources(this.customLabel44, "customLabel44");
            this.customLabel44.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel44.Name = "customLabel44";
            this.customLabel44.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel44.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel6
            // 
            resources.ApplyResources(this.customLabel6, "customLabel6");
            this.customLabel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel6.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel59
            // 
            resources.ApplyResources(this.customLabel59, "customLabel59");
            this.customLabel59.BackColor2 = System.Drawing.Color.White;
            this.customLabel59.Name = "customLabel59";
            this.customLabel59.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel59.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel28
            // 
            resources.ApplyResources(this.customLabel28, "customLabel28");
            this.customLabel28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel28.Name = "customLabel28";
            this.customLabel28.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel43
            // 
            resources.ApplyResources(this.customLabel43, "customLabel43");
            this.customLabel43.BackColor2 = System.Drawing.Color.White;
            this.customLabel43.Name = "customLabel43";
            this.customLabel43.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel43.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // lblNCCPh1
            // 
            resources.ApplyResources(this.lblNCCPh1, "lblNCCPh1");
            this.lblNCCPh1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblNCCPh1.Name = "lblNCCPh1";
            this.lblNCCPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblNCCPh1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel58
            // 
            resources.ApplyResources(this.customLabel58, "customLabel58");
            this.customLabel58.BackColor2 = System.Drawing.Color.White;
            this.customLabel58.Name = "customLabel58";
            this.customLabel58.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel58.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel27
            // 
            resources.ApplyResources(this.customLabel27, "customLabel27");
            this.customLabel27.BackColor2 = System.Drawing.Color.White;
            this.customLabel27.Name = "customLabel27";
            this.customLabel27.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel42
            // 
            resources.ApplyResources(this.customLabel42, "customLabel42");
            this.customLabel42.BackColor2 = System.Drawing.Color.White;
            this.customLabel42.Name = "customLabel42";
            this.customLabel42.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel42.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel8
            // 
            resources.ApplyResources(this.customLabel8, "customLabel8");
            this.customLabel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel57
            // 
            resources.ApplyResources(this.customLabel57, "customLabel57");
            this.customLabel57.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel57.Name = "customLabel57";
            this.customLabel57.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel57.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel26
            // 
            resources.ApplyResources(this.customLabel26, "customLabel26");
            this.customLabel26.BackColor2 = System.Drawing.Color.White;
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel41
            // 
            resources.ApplyResources(this.customLabel41, "customLabel41");
            this.customLabel41.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel41.Name = "customLabel41";
            this.customLabel41.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel41.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // lblCaveInPh3
            // 
            resources.ApplyResources(this.lblCaveInPh3, "lblCaveInPh3");
            this.lblCaveInPh3.BackColor2 = System.Drawing.Color.White;
            this.lblCaveInPh3.Name = "lblCaveInPh3";
            this.lblCaveInPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblCaveInPh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel56
            // 
            resources.ApplyResources(this.customLabel56, "customLabel56");
            this.customLabel56.BackColor2 = System.Drawing.Color.White;
            this.customLabel56.ForeColor = System.Drawing.Color.DimGray;
            this.customLabel56.Name = "customLabel56";
            this.customLabel56.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel56.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // lblNCCPh3
            // 
            resources.ApplyResources(this.lblNCCPh3, "lblNCCPh3");
            this.lblNCCPh3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblNCCPh3.Name = "lblNCCPh3";
            this.lblNCCPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblNCCPh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel40
            // 
            resources.ApplyResources(this.customLabel40, "customLabel40");
            this.customLabel40.BackColor2 = System.Drawing.Color.White;
            this.customLabel40.Name = "customLabel40";
            this.customLabel40.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel40.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor2 = System.Drawing.Color.White;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel55
            // 
            resources.ApplyResources(this.customLabel55, "customLabel55");
            this.customLabel55.BackColor2 = System.Drawing.Color.White;
            this.customLabel55.Name = "customLabel55";
            this.customLabel55.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel55.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel23
            // 
            resources.ApplyResources(this.customLabel23, "customLabel23");
            this.customLabel23.BackColor2 = System.Drawing.Color.White;
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel39
            // 
            resources.ApplyResources(this.customLabel39, "customLabel39");
            this.customLabel39.BackColor2 = System.Drawing.Color.White;
            this.customLabel39.Name = "customLabel39";
            this.customLabel39.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel39.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // lblCaveInPh2
            // 
            resources.ApplyResources(this.lblCaveInPh2, "lblCaveInPh2");
            this.lblCaveInPh2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCaveInPh2.Name = "lblCaveInPh2";
            this.lblCaveInPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblCaveInPh2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // lblNCCPh2
            // 
            resources.ApplyResources(this.lblNCCPh2, "lblNCCPh2");
            this.lblNCCPh2.BackColor2 = System.Drawing.Color.White;
            this.lblNCCPh2.Name = "lblNCCPh2";
            this.lblNCCPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblNCCPh2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.BackColor2 = System.Drawing.Color.White;
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.customLabel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // lblCaveInPh1
            // 
            resources.ApplyResources(this.lblCaveInPh1, "lblCaveInPh1");
            this.lblCaveInPh1.BackColor2 = System.Drawing.Color.White;
            this.lblCaveInPh1.Name = "lblCaveInPh1";
            this.lblCaveInPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblCaveInPh1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // pnlContractedRegStatus
            // 
            this.pnlContractedRegStatus.Controls.Add(this.led33);
            this.pnlContractedRegStatus.Controls.Add(this.led34);
            this.pnlContractedRegStatus.Controls.Add(this.led35);
            this.pnlContractedRegStatus.Controls.Add(this.led36);
            this.pnlContractedRegStatus.Controls.Add(this.led37);
            this.pnlContractedRegStatus.Controls.Add(this.led38);
            this.pnlContractedRegStatus.Controls.Add(this.led39);
            this.pnlContractedRegStatus.Controls.Add(this.led40);
            this.pnlContractedRegStatus.Controls.Add(this.led41);
            this.pnlContractedRegStatus.Controls.Add(this.led42);
            this.pnlContractedRegStatus.Controls.Add(this.led43);
            this.pnlContractedRegStatus.Controls.Add(this.led44);
            this.pnlContractedRegStatus.Controls.Add(this.led45);
            this.pnlContractedRegStatus.Controls.Add(this.led46);
            this.pnlContractedRegStatus.Controls.Add(this.led47);
            this.pnlContractedRegStatus.Controls.Add(this.led48);
            this.pnlContractedRegStatus.Controls.Add(this.led49);
            this.pnlContractedRegStatus.Controls.Add(this.led50);
            this.pnlContractedRegStatus.Controls.Add(this.led51);
            this.pnlContractedRegStatus.Controls.Add(this.led52);
            this.pnlContractedRegStatus.Controls.Add(this.led53);
            this.pnlContractedRegStatus.Controls.Add(this.led54);
            this.pnlContractedRegStatus.Controls.Add(this.led55);
            this.pnlContractedRegStatus.Controls.Add(this.led56);
            this.pnlContractedRegStatus.Controls.Add(this.led57);
            this.pnlContractedRegStatus.Controls.Add(this.led58);
            this.pnlContractedRegStatus.Controls.Add(this.led59);
            this.pnlContractedRegStatus.Controls.Add(this.led60);
            this.pnlContractedRegStatus.Controls.Add(this.led61);
            this.pnlContractedRegStatus.Controls.Add(this.led62);
            this.pnlContractedRegStatus.Controls.Add(this.led63);
            this.pnlContractedRegStatus.Controls.Add(this.led64);
            this.pnlContractedRegStatus.Controls.Add(this.led17);
            this.pnlContractedRegStatus.Controls.Add(this.led18);
            this.pnlContractedRegStatus.Controls.Add(this.led19);
            this.pnlContractedRegStatus.Controls.Add(this.led20);
            this.pnlContractedRegStatus.Controls.Add(this.led21);
            this.pnlContractedRegStatus.Controls.Add(this.led22);
            this.pnlContractedRegStatus.Controls.Add(this.led23);
            this.pnlContractedRegStatus.Controls.Add(this.led24);
            this.pnlContractedRegStatus.Controls.Add(this.led25);
            this.pnlContractedRegStatus.Controls.Add(this.led26);
            this.pnlContractedRegStatus.Controls.Add(this.led27);
            this.pnlContractedRegStatus.Controls.Add(this.led28);
            this.pnlContractedRegStatus.Controls.Add(this.led29);
            this.pnlContractedRegStatus.Controls.Add(this.led30);
            this.pnlContractedRegStatus.Controls.Add(this.led31);
            this.pnlContractedRegStatus.Controls.Add(this.led32);
            this.pnlContractedRegStatus.Controls.Add(this.led9);
            this.pnlContractedRegStatus.Controls.Add(this.led10);
            this.pnlContractedRegStatus.Controls.Add(this.led11);
            this.pnlContractedRegStatus.Controls.Add(this.led12);
            this.pnlContractedRegStatus.Controls.Add(this.led13);
            this.pnlContractedRegStatus.Controls.Add(this.led14);
            this.pnlContractedRegStatus.Controls.Add(this.led15);
            this.pnlContractedRegStatus.Controls.Add(this.led16);
            this.pnlContractedRegStatus.Controls.Add(this.led8);
            this.pnlContractedRegStatus.Controls.Add(this.led7);
            this.pnlContractedRegStatus.Controls.Add(this.led4);
            this.pnlContractedRegStatus.Controls.Add(this.led6);
            this.pnlContractedRegStatus.Controls.Add(this.led3);
            this.pnlContractedRegStatus.Controls.Add(this.led5);
            this.pnlContractedRegStatus.Controls.Add(this.led2);
            this.pnlContractedRegStatus.Controls.Add(this.led1);
            resources.ApplyResources(this.pnlContractedRegStatus, "pnlContractedRegStatus");
            this.pnlContractedRegStatus.Name = "pnlContractedRegStatus";
            this.pnlContractedRegStatus.Tag = "Contracted";
            this.pnlContractedRegStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led33
            // 
            resources.ApplyResources(this.led33, "led33");
            this.led33.Name = "led33";
            this.led33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led34
            // 
            resources.ApplyResources(this.led34, "led34");
            this.led34.Name = "led34";
            this.led34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led35
            // 
            resources.ApplyResources(this.led35, "led35");
            this.led35.Name = "led35";
            this.led35.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led36
            // 
            resources.ApplyResources(this.led36, "led36");
            this.led36.Name = "led36";
            this.led36.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led37
            // 
            resources.ApplyResources(this.led37, "led37");
            this.led37.Name = "led37";
            this.led37.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led38
            // 
            resources.ApplyResources(this.led38, "led38");
            this.led38.Name = "led38";
            this.led38.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led39
            // 
            resources.ApplyResources(this.led39, "led39");
            this.led39.Name = "led39";
            this.led39.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led40
            // 
            resources.ApplyResources(this.led40, "led40");
            this.led40.Name = "led40";
            this.led40.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led41
            // 
            resources.ApplyResources(this.led41, "led41");
            this.led41.Name = "led41";
            this.led41.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led42
            // 
            resources.ApplyResources(this.led42, "led42");
            this.led42.Name = "led42";
            this.led42.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led43
            // 
            resources.ApplyResources(this.led43, "led43");
            this.led43.Name = "led43";
            this.led43.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led44
            // 
            resources.ApplyResources(this.led44, "led44");
            this.led44.Name = "led44";
            this.led44.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led45
            // 
            resources.ApplyResources(this.led45, "led45");
            this.led45.Name = "led45";
            this.led45.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led46
            // 
            resources.ApplyResources(this.led46, "led46");
            this.led46.Name = "led46";
            this.led46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led47
            // 
            resources.ApplyResources(this.led47, "led47");
            this.led47.Name = "led47";
            this.led47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led48
            // 
            resources.ApplyResources(this.led48, "led48");
            this.led48.Name = "led48";
            this.led48.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led49
            // 
            resources.ApplyResources(this.led49, "led49");
            this.led49.Name = "led49";
            this.led49.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led50
            // 
            resources.ApplyResources(this.led50, "led50");
            this.led50.Name = "led50";
            this.led50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led51
            // 
            resources.ApplyResources(this.led51, "led51");
            this.led51.DataSourcePath = "RegStatus.IXPriNegative";
            this.led51.Name = "led51";
            this.led51.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led52
            // 
            resources.ApplyResources(this.led52, "led52");
            this.led52.DataSourcePath = "RegStatus.InvalidSubstationTap";
            this.led52.Name = "led52";
            this.led52.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led53
            // 
            resources.ApplyResources(this.led53, "led53");
            this.led53.DataSourcePath = "RegStatus.IntegralClampMax";
            this.led53.Name = "led53";
            this.led53.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led54
            // 
            resources.ApplyResources(this.led54, "led54");
            this.led54.DataSourcePath = "RegStatus.InvalidXPri";
            this.led54.Name = "led54";
            this.led54.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led55
            // 
            resources.ApplyResources(this.led55, "led55");
            this.led55.DataSourcePath = "RegStatus.PhaseOutOfErrorRange";
            this.led55.Name = "led55";
            this.led55.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led56
            // 
            resources.ApplyResources(this.led56, "led56");
            this.led56.DataSourcePath = "RegStatus.IspGreaterThanSpilloverSP";
            this.led56.Name = "led56";
            this.led56.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led57
            // 
            resources.ApplyResources(this.led57, "led57");
            this.led57.DataSourcePath = "RegStatus.IntegralClampMin";
            this.led57.Name = "led57";
            this.led57.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led58
            // 
            resources.ApplyResources(this.led58, "led58");
            this.led58.DataSourcePath = "RegStatus.SpilloverMin";
            this.led58.Name = "led58";
            this.led58.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led59
            // 
            resources.ApplyResources(this.led59, "led59");
            this.led59.DataSourcePath = "RegStatus.RffMax";
            this.led59.Name = "led59";
            this.led59.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led60
            // 
            resources.ApplyResources(this.led60, "led60");
            this.led60.DataSourcePath = "RegStatus.SpilloverSPBeyondMaxPwr";
            this.led60.Name = "led60";
            this.led60.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led61
            // 
            resources.ApplyResources(this.led61, "led61");
            this.led61.DataSourcePath = "RegStatus.MWspWouldCauseInvalidR";
            this.led61.Name = "led61";
            this.led61.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led62
            // 
            resources.ApplyResources(this.led62, "led62");
            this.led62.DataSourcePath = "RegStatus.IspWouldCauseInvalidR";
            this.led62.Name = "led62";
            this.led62.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led63
            // 
            resources.ApplyResources(this.led63, "led63");
            this.led63.DataSourcePath = "RegStatus.SpilloverspWouldCauseZlessThanX";
            this.led63.Name = "led63";
            this.led63.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led64
            // 
            resources.ApplyResources(this.led64, "led64");
            this.led64.DataSourcePath = "RegStatus.IspWouldCauseZlessThanX";
            this.led64.Name = "led64";
            this.led64.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led17
            // 
            resources.ApplyResources(this.led17, "led17");
            this.led17.DataSourcePath = "RegStatus.XPriThreshold";
            this.led17.Name = "led17";
            this.led17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led18
            // 
            resources.ApplyResources(this.led18, "led18");
            this.led18.DataSourcePath = "RegStatus.ClampingIsp";
            this.led18.Name = "led18";
            this.led18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led19
            // 
            resources.ApplyResources(this.led19, "led19");
            this.led19.DataSourcePath = "RegStatus.InvalidFeedForward";
            this.led19.Name = "led19";
            this.led19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led20
            // 
            resources.ApplyResources(this.led20, "led20");
            this.led20.DataSourcePath = "RegStatus.ClampingRsp";
            this.led20.Name = "led20";
            this.led20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led21
            // 
            resources.ApplyResources(this.led21, "led21");
            this.led21.DataSourcePath = "RegStatus.InvalidReactorTap";
            this.led21.Name = "led21";
            this.led21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led22
            // 
            resources.ApplyResources(this.led22, "led22");
            this.led22.DataSourcePath = "RegStatus.ClampingZsp";
            this.led22.Name = "led22";
            this.led22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led23
            // 
            resources.ApplyResources(this.led23, "led23");
            this.led23.DataSourcePath = "RegStatus.ExtLoopDisabled";
            this.led23.Name = "led23";
            this.led23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led24
            // 
            resources.ApplyResources(this.led24, "led24");
            this.led24.DataSourcePath = "RegStatus.AutoLowerRampActive";
            this.led24.Name = "led24";
            this.led24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led25
            // 
            resources.ApplyResources(this.led25, "led25");
            this.led25.DataSourcePath = "RegStatus.InvalidSecondaryReactance";
            this.led25.Name = "led25";
            this.led25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led26
            // 
            resources.ApplyResources(this.led26, "led26");
            this.led26.DataSourcePath = "RegStatus.InvalidFurnaceTap";
            this.led26.Name = "led26";
            this.led26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led27
            // 
            resources.ApplyResources(this.led27, "led27");
            this.led27.DataSourcePath = "RegStatus.CaveInRampActive";
            this.led27.Name = "led27";
            this.led27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led28
            // 
            resources.ApplyResources(this.led28, "led28");
            this.led28.DataSourcePath = "RegStatus.ManualRampActive";
            this.led28.Name = "led28";
            this.led28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led29
            // 
            resources.ApplyResources(this.led29, "led29");
            this.led29.DataSourcePath = "RegStatus.ZeroCurrentPhase3";
            this.led29.Name = "led29";
            this.led29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led30
            // 
            resources.ApplyResources(this.led30, "led30");
            this.led30.DataSourcePath = "RegStatus.NccRampActive";
            this.led30.Name = "led30";
            this.led30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led31
            // 
            resources.ApplyResources(this.led31, "led31");
            this.led31.DataSourcePath = "RegStatus.ZeroCurrentPhase2";
            this.led31.Name = "led31";
            this.led31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led32
            // 
            resources.ApplyResources(this.led32, "led32");
            this.led32.DataSourcePath = "RegStatus.ZeroCurrentPhase1";
            this.led32.Name = "led32";
            this.led32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led9
            // 
            resources.ApplyResources(this.led9, "led9");
            this.led9.DataSourcePath = "RegStatus.FurnaceZeroCurrent";
            this.led9.Name = "led9";
            this.led9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led10
            // 
            resources.ApplyResources(this.led10, "led10");
            this.led10.DataSourcePath = "RegStatus.EndOfCharge";
            this.led10.Name = "led10";
            this.led10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led11
            // 
            resources.ApplyResources(this.led11, "led11");
            this.led11.DataSourcePath = "RegStatus.AutoLowerPhase2";
            this.led11.Name = "led11";
            this.led11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led12
            // 
            resources.ApplyResources(this.led12, "led12");
            this.led12.DataSourcePath = "RegStatus.EndOfPowerProg";
            this.led12.Name = "led12";
            this.led12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led13
            // 
            resources.ApplyResources(this.led13, "led13");
            this.led13.DataSourcePath = "RegStatus.SmartArcAuto";
            this.led13.Name = "led13";
            this.led13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led14
            // 
            resources.ApplyResources(this.led14, "led14");
            this.led14.DataSourcePath = "RegStatus.AutoLowerPhase3";
            this.led14.Name = "led14";
            this.led14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led15
            // 
            resources.ApplyResources(this.led15, "led15");
            this.led15.DataSourcePath = "RegStatus.SpareOutChHighBit";
            this.led15.Name = "led15";
            this.led15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led16
            // 
            resources.ApplyResources(this.led16, "led16");
            this.led16.DataSourcePath = "RegStatus.NCCPhase3";
            this.led16.Name = "led16";
            this.led16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led8
            // 
            resources.ApplyResources(this.led8, "led8");
            this.led8.DataSourcePath = "RegStatus.AutoLowerPhase1";
            this.led8.Name = "led8";
            this.led8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led7
            // 
            resources.ApplyResources(this.led7, "led7");
            this.led7.DataSourcePath = "RegStatus.PowerProgramAuto";
            this.led7.Name = "led7";
            this.led7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led4
            // 
            resources.ApplyResources(this.led4, "led4");
            this.led4.DataSourcePath = "RegStatus.NCCPhase1";
            this.led4.Name = "led4";
            this.led4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led6
            // 
            resources.ApplyResources(this.led6, "led6");
            this.led6.DataSourcePath = "RegStatus.SpareOutChLowBit";
            this.led6.Name = "led6";
            this.led6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led3
            // 
            resources.ApplyResources(this.led3, "led3");
            this.led3.DataSourcePath = "RegStatus.CaveInPhase3";
            this.led3.Name = "led3";
            this.led3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led5
            // 
            resources.ApplyResources(this.led5, "led5");
            this.led5.DataSourcePath = "RegStatus.NCCPhase2";
            this.led5.Name = "led5";
            this.led5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led2
            // 
            resources.ApplyResources(this.led2, "led2");
            this.led2.DataSourcePath = "RegStatus.CaveInPhase2";
            this.led2.Name = "led2";
            this.led2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // led1
            // 
            resources.ApplyResources(this.led1, "led1");
            this.led1.DataSourcePath = "RegStatus.CaveInPhase1";
            this.led1.Name = "led1";
            this.led1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gpb_MouseClick);
            // 
            // dataHolderReactorSwitchPresent
            // 
            this.dataHolderReactorSwitchPresent.DataSourcePath = "GeneralSettings.Facility.ReactorSwitchPresent";
            this.dataHolderReactorSwitchPresent.Tag = null;
            this.dataHolderReactorSwitchPresent.ValueChanged += new System.EventHandler(this.dataHolderReactorSwitchPresent_ValueChanged);
            // 
            // dataHolderReactorSwitchActive
            // 
            this.dataHolderReactorSwitchActive.DataSourcePath = "PhysicalFrame.ReactorSwitchActive";
            this.dataHolderReactorSwitchActive.Tag = null;
            this.dataHolderReactorSwitchActive.ValueChanged += new System.EventHandler(this.dataHolderReactorSwitchActive_ValueChanged);
            // 
            // gpbBalanceSpilloverSettings
            // 
            this.gpbBalanceSpilloverSettings.Controls.Add(this.cbxBalanceDecouplingEnable);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.cbxBalanceLearnEnable);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.lblBalanceLearn);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.lblBalanceDecoupling);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.btnSpilloverResetCurrent);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.lblGainBalance);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.btnBalanceKp);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.lblResetCurrent);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.btnSpilloverSP);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.btnBalanceKi);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.btnSpilloverKp);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.lblGainSpillover);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.btnSpilloverKi);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.lblGainKi);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.lblGainKp);
            this.gpbBalanceSpilloverSettings.Controls.Add(this.lblGainOverloadSP);
            resources.ApplyResources(this.gpbBalanceSpilloverSettings, "gpbBalanceSpilloverSettings");
            this.gpbBalanceSpilloverSettings.Name = "gpbBalanceSpilloverSettings";
            this.gpbBalanceSpilloverSettings.TitleHeight = 18;
            // 
            // cbxBalanceDecouplingEnable
            // 
            resources.ApplyResources(this.cbxBalanceDecouplingEnable, "cbxBalanceDecouplingEnable");
            this.cbxBalanceDecouplingEnable.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Balance.Decoupling";
            this.cbxBalanceDecouplingEnable.Name = "cbxBalanceDecouplingEnable";
            this.cbxBalanceDecouplingEnable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // cbxBalanceLearnEnable
            // 
            resources.ApplyResources(this.cbxBalanceLearnEnable, "cbxBalanceLearnEnable");
            this.cbxBalanceLearnEnable.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Balance.Learning";
            this.cbxBalanceLearnEnable.Name = "cbxBalanceLearnEnable";
            this.cbxBalanceLearnEnable.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblBalanceLearn
            // 
            resources.ApplyResources(this.lblBalanceLearn, "lblBalanceLearn");
            this.lblBalanceLearn.BackColor2 = System.Drawing.Color.White;
            this.lblBalanceLearn.Name = "lblBalanceLearn";
            this.lblBalanceLearn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblBalanceDecoupling
            // 
            resources.ApplyResources(this.lblBalanceDecoupling, "lblBalanceDecoupling");
            this.lblBalanceDecoupling.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBalanceDecoupling.Name = "lblBalanceDecoupling";
            this.lblBalanceDecoupling.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnSpilloverResetCurrent
            // 
            resources.ApplyResources(this.btnSpilloverResetCurrent, "btnSpilloverResetCurrent");
            this.btnSpilloverResetCurrent.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Spillover.ResetCurrent";
            this.btnSpilloverResetCurrent.MaxValue = "+10";
            this.btnSpilloverResetCurrent.MinValue = "-10";
            this.btnSpilloverResetCurrent.Name = "btnSpilloverResetCurrent";
            this.btnSpilloverResetCurrent.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblGainBalance
            // 
            resources.ApplyResources(this.lblGainBalance, "lblGainBalance");
            this.lblGainBalance.Name = "lblGainBalance";
            this.lblGainBalance.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnBalanceKp
            // 
            resources.ApplyResources(this.btnBalanceKp, "btnBalanceKp");
            this.btnBalanceKp.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Balance.Kp";
            this.btnBalanceKp.Format = "0.0000##";
            this.btnBalanceKp.Name = "btnBalanceKp";
            this.btnBalanceKp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblResetCurrent
            // 
            resources.ApplyResources(this.lblResetCurrent, "lblResetCurrent");
            this.lblResetCurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblResetCurrent.Name = "lblResetCurrent";
            this.lblResetCurrent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnSpilloverSP
            // 
            resources.ApplyResources(this.btnSpilloverSP, "btnSpilloverSP");
            this.btnSpilloverSP.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Spillover.Setpoint";
            this.btnSpilloverSP.MaxValue = "120";
            this.btnSpilloverSP.MinValue = "-20";
            this.btnSpilloverSP.Name = "btnSpilloverSP";
            this.btnSpilloverSP.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnBalanceKi
            // 
            resources.ApplyResources(this.btnBalanceKi, "btnBalanceKi");
            this.btnBalanceKi.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Balance.Ki";
            this.btnBalanceKi.Format = "0.0000##";
            this.btnBalanceKi.Name = "btnBalanceKi";
            this.btnBalanceKi.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnSpilloverKp
            // 
            resources.ApplyResources(this.btnSpilloverKp, "btnSpilloverKp");
            this.btnSpilloverKp.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Spillover.Kp";
            this.btnSpilloverKp.Format = "0.0000##";
            this.btnSpilloverKp.Name = "btnSpilloverKp";
            this.btnSpilloverKp.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblGainSpillover
            // 
            resources.ApplyResources(this.lblGainSpillover, "lblGainSpillover");
            this.lblGainSpillover.Name = "lblGainSpillover";
            this.lblGainSpillover.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnSpilloverKi
            // 
            resources.ApplyResources(this.btnSpilloverKi, "btnSpilloverKi");
            this.btnSpilloverKi.DataSourcePath = "Edit.ExternalLoop.Profile{0}.Spillover.Ki";
            this.btnSpilloverKi.Format = "0.0000##";
            this.btnSpilloverKi.Name = "btnSpilloverKi";
            this.btnSpilloverKi.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblGainKi
            // 
            resources.ApplyResources(this.lblGainKi, "lblGainKi");
            this.lblGainKi.BackColor2 = System.Drawing.Color.White;
            this.lblGainKi.Name = "lblGainKi";
            this.lblGainKi.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblGainKp
            // 
            resources.ApplyResources(this.lblGainKp, "lblGainKp");
            this.lblGainKp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGainKp.Name = "lblGainKp";
            this.lblGainKp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblGainOverloadSP
            // 
            resources.ApplyResources(this.lblGainOverloadSP, "lblGainOverloadSP");
            this.lblGainOverloadSP.BackColor2 = System.Drawing.Color.White;
            this.lblGainOverloadSP.Name = "lblGainOverloadSP";
            this.lblGainOverloadSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gpbBalanceIntegral
            // 
            this.gpbBalanceIntegral.Controls.Add(this.dplyBalanceIntegralPh2);
            this.gpbBalanceIntegral.Controls.Add(this.dplyBalanceIntegralPh1);
            this.gpbBalanceIntegral.Controls.Add(this.btnPresetPhase2);
            this.gpbBalanceIntegral.Controls.Add(this.btnPresetPhase1);
            this.gpbBalanceIntegral.Controls.Add(this.btnResetBalance);
            this.gpbBalanceIntegral.Controls.Add(this.lblIntegralAccumPh1);
            this.gpbBalanceIntegral.Controls.Add(this.lblIntegralAccumPh2);
            this.gpbBalanceIntegral.Controls.Add(this.lblPreset);
            this.gpbBalanceIntegral.Controls.Add(this.customLabel15);
            resources.ApplyResources(this.gpbBalanceIntegral, "gpbBalanceIntegral");
            this.gpbBalanceIntegral.Name = "gpbBalanceIntegral";
            this.gpbBalanceIntegral.TitleHeight = 18;
            // 
            // dplyBalanceIntegralPh2
            // 
            resources.ApplyResources(this.dplyBalanceIntegralPh2, "dplyBalanceIntegralPh2");
            this.dplyBalanceIntegralPh2.DataSourcePath = "RegMonitor.BalanceIntegralPhase2";
            this.dplyBalanceIntegralPh2.Format = "0.00##";
            this.dplyBalanceIntegralPh2.Name = "dplyBalanceIntegralPh2";
            this.dplyBalanceIntegralPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyBalanceIntegralPh1
            // 
            resources.ApplyResources(this.dplyBalanceIntegralPh1, "dplyBalanceIntegralPh1");
            this.dplyBalanceIntegralPh1.DataSourcePath = "RegMonitor.BalanceIntegralPhase1";
            this.dplyBalanceIntegralPh1.Format = "0.00##";
            this.dplyBalanceIntegralPh1.Name = "dplyBalanceIntegralPh1";
            this.dplyBalanceIntegralPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // btnPresetPhase2
            // 
            resources.ApplyResources(this.btnPresetPhase2, "btnPresetPhase2");
            this.btnPresetPhase2.DataSourcePath = "BalanceIntegralPreset.Phase2";
            this.btnPresetPhase2.Format = "0.00##";
            this.btnPresetPhase2.MaxValue = "137.5";
            this.btnPresetPhase2.MinValue = "67.5";
            this.btnPresetPhase2.Name = "btnPresetPhase2";
            // 
            // btnPresetPhase1
            // 
            resources.ApplyResources(this.btnPresetPhase1, "btnPresetPhase1");
            this.btnPresetPhase1.DataSourcePath = "BalanceIntegralPreset.Phase1";
            this.btnPresetPhase1.Format = "0.00##";
            this.btnPresetPhase1.MaxValue = "137.5";
            this.btnPresetPhase1.MinValue = "67.5";
            this.btnPresetPhase1.Name = "btnPresetPhase1";
            // 
            // btnResetBalance
            // 
            resources.ApplyResources(this.btnResetBalance, "btnResetBalance");
            this.btnResetBalance.ButtonType = SelviVex.Widgets.ButtonType.Restart;
            this.btnResetBalance.Name = "btnResetBalance";
            this.btnResetBalance.StyleSize = 1.3F;
            this.btnResetBalance.VisualStyle = SelviVex.Widgets.ButtonStyle.StandardButton;
            this.btnResetBalance.Click += new System.EventHandler(this.btnResetBalance_Click);
            // 
            // lblIntegralAccumPh1
            // 
            resources.ApplyResources(this.lblIntegralAccumPh1, "lblIntegralAccumPh1");
            this.lblIntegralAccumPh1.BackColor2 = System.Drawing.Color.White;
            this.lblIntegralAccumPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblIntegralAccumPh1.Name = "lblIntegralAccumPh1";
            this.lblIntegralAccumPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblIntegralAccumPh2
            // 
            resources.ApplyResources(this.lblIntegralAccumPh2, "lblIntegralAccumPh2");
            this.lblIntegralAccumPh2.BackColor2 = System.Drawing.Color.White;
            this.lblIntegralAccumPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblIntegralAccumPh2.Name = "lblIntegralAccumPh2";
            this.lblIntegralAccumPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblPreset
            // 
            resources.ApplyResources(this.lblPreset, "lblPreset");
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gpbConfiguration
            // 
            this.gpbConfiguration.Controls.Add(this.btnXprimArcThreshold);
            this.gpbConfiguration.Controls.Add(this.lblXpriArcEfficiencyThreshold);
            this.gpbConfiguration.Controls.Add(this.btnMaxPercentDisconnected);
            this.gpbConfiguration.Controls.Add(this.customLabel1);
            this.gpbConfiguration.Controls.Add(this.btnXPrimaryFilterHz);
            this.gpbConfiguration.Controls.Add(this.lblXPri);
            this.gpbConfiguration.Controls.Add(this.btnExtVoltage_RFF_MAX);
            this.gpbConfiguration.Controls.Add(this.lblExtVoltage_RFF_MAX);
            this.gpbConfiguration.Controls.Add(this.btnXSecondaryFilterHz);
            this.gpbConfiguration.Controls.Add(this.lblXSec);
            this.gpbConfiguration.Controls.Add(this.lblFilter);
            this.gpbConfiguration.Controls.Add(this.btnXPrimThreshold);
            this.gpbConfiguration.Controls.Add(this.btnCycleTime);
            this.gpbConfiguration.Controls.Add(this.lblXPrimThreshold);
            this.gpbConfiguration.Controls.Add(this.lblCycleTime);
            resources.ApplyResources(this.gpbConfiguration, "gpbConfiguration");
            this.gpbConfiguration.Name = "gpbConfiguration";
            this.gpbConfiguration.TitleHeight = 18;
            // 
            // btnXprimArcThreshold
            // 
            resources.ApplyResources(this.btnXprimArcThreshold, "btnXprimArcThreshold");
            this.btnXprimArcThreshold.DataSourcePath = "Edit.ExternalLoop.Profile{0}.XPrimaryArcEfficiencyThreshold";
            this.btnXprimArcThreshold.Name = "btnXprimArcThreshold";
            this.btnXprimArcThreshold.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblXpriArcEfficiencyThreshold
            // 
            resources.ApplyResources(this.lblXpriArcEfficiencyThreshold, "lblXpriArcEfficiencyThreshold");
            this.lblXpriArcEfficiencyThreshold.BackColor2 = System.Drawing.Color.White;
            this.lblXpriArcEfficiencyThreshold.Name = "lblXpriArcEfficiencyThreshold";
            this.lblXpriArcEfficiencyThreshold.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnMaxPercentDisconnected
            // 
            resources.ApplyResources(this.btnMaxPercentDisconnected, "btnMaxPercentDisconnected");
            this.btnMaxPercentDisconnected.DataSourcePath = "Edit.ExternalLoop.Profile{0}.MaxPercentDisconnected";
            this.btnMaxPercentDisconnected.Format = "0.0";
            this.btnMaxPercentDisconnected.MaxValue = "99.9999";
            this.btnMaxPercentDisconnected.Name = "btnMaxPercentDisconnected";
            this.btnMaxPercentDisconnected.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor2 = System.Drawing.Color.White;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnXPrimaryFilterHz
            // 
            resources.ApplyResources(this.btnXPrimaryFilterHz, "btnXPrimaryFilterHz");
            this.btnXPrimaryFilterHz.DataSourcePath = "Edit.ExternalLoop.Profile{0}.XPrimaryFilterHz";
            this.btnXPrimaryFilterHz.MaxValue = "200";
            this.btnXPrimaryFilterHz.Name = "btnXPrimaryFilterHz";
            this.btnXPrimaryFilterHz.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblXPri
            // 
            resources.ApplyResources(this.lblXPri, "lblXPri");
            this.lblXPri.Name = "lblXPri";
            this.lblXPri.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnExtVoltage_RFF_MAX
            // 
            resources.ApplyResources(this.btnExtVoltage_RFF_MAX, "btnExtVoltage_RFF_MAX");
            this.btnExtVoltage_RFF_MAX.DataSourcePath = "Edit.ExternalLoop.Profile{0}.ExtVoltage_RFF_MAX";
            this.btnExtVoltage_RFF_MAX.Format = "0";
            this.btnExtVoltage_RFF_MAX.MinValue = "20";
            this.btnExtVoltage_RFF_MAX.Name = "btnExtVoltage_RFF_MAX";
            this.btnExtVoltage_RFF_MAX.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblExtVoltage_RFF_MAX
            // 
            resources.ApplyResources(this.lblExtVoltage_RFF_MAX, "lblExtVoltage_RFF_MAX");
            this.lblExtVoltage_RFF_MAX.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblExtVoltage_RFF_MAX.Name = "lblExtVoltage_RFF_MAX";
            this.lblExtVoltage_RFF_MAX.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnXSecondaryFilterHz
            // 
            resources.ApplyResources(this.btnXSecondaryFilterHz, "btnXSecondaryFilterHz");
            this.btnXSecondaryFilterHz.DataSourcePath = "Edit.ExternalLoop.Profile{0}.XSecondaryFilterHz";
            this.btnXSecondaryFilterHz.MaxValue = "200";
            this.btnXSecondaryFilterHz.Name = "btnXSecondaryFilterHz";
            this.btnXSecondaryFilterHz.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblXSec
            // 
            resources.ApplyResources(this.lblXSec, "lblXSec");
            this.lblXSec.Name = "lblXSec";
            this.lblXSec.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblFilter
            // 
            resources.ApplyResources(this.lblFilter, "lblFilter");
            this.lblFilter.BackColor2 = System.Drawing.Color.White;
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnXPrimThreshold
            // 
            resources.ApplyResources(this.btnXPrimThreshold, "btnXPrimThreshold");
            this.btnXPrimThreshold.DataSourcePath = "Edit.ExternalLoop.Profile{0}.XPrimaryThreshold";
            this.btnXPrimThreshold.MaxValue = "200";
            this.btnXPrimThreshold.Name = "btnXPrimThreshold";
            this.btnXPrimThreshold.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // btnCycleTime
            // 
            resources.ApplyResources(this.btnCycleTime, "btnCycleTime");
            this.btnCycleTime.DataSourcePath = "Edit.ExternalLoop.Profile{0}.CycleTime";
            this.btnCycleTime.Format = "0";
            this.btnCycleTime.MaxValue = "10000";
            this.btnCycleTime.MinValue = "1000";
            this.btnCycleTime.Name = "btnCycleTime";
            this.btnCycleTime.ValueChangedUI += new System.EventHandler(this.DataInput_ValueChangedUI);
            // 
            // lblXPrimThreshold
            // 
            resources.ApplyResources(this.lblXPrimThreshold, "lblXPrimThreshold");
            this.lblXPrimThreshold.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblXPrimThreshold.Name = "lblXPrimThreshold";
            this.lblXPrimThreshold.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblCycleTime
            // 
            resources.ApplyResources(this.lblCycleTime, "lblCycleTime");
            this.lblCycleTime.BackColor2 = System.Drawing.Color.White;
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gpbBalanceSpilloverSettings);
            this.Controls.Add(this.gpbBalanceIntegral);
            this.Controls.Add(this.gpbConfiguration);
            this.Controls.Add(this.gpbRegStatusBitmap);
            this.Controls.Add(this.gpbReferences);
            this.Controls.Add(this.customGroupBox3);
            this.Controls.Add(this.profileSelector);
            this.Controls.Add(this.gpbOutputs);
            this.Controls.Add(this.gpbGainSettings);
            this.Name = "ExternalLoopSetUp";
            this.Load += new System.EventHandler(this.ExternalLoopSetUp_Load);
            this.Controls.SetChildIndex(this.gpbGainSettings, 0);
            this.Controls.SetChildIndex(this.gpbOutputs, 0);
            this.Controls.SetChildIndex(this.profileSelector, 0);
            this.Controls.SetChildIndex(this.customGroupBox3, 0);
            this.Controls.SetChildIndex(this.gpbReferences, 0);
            this.Controls.SetChildIndex(this.gpbRegStatusBitmap, 0);
            this.Controls.SetChildIndex(this.gpbConfiguration, 0);
            this.Controls.SetChildIndex(this.gpbBalanceIntegral, 0);
            this.Controls.SetChildIndex(this.gpbBalanceSpilloverSettings, 0);
            this.gpbGainSettings.ResumeLayout(false);
            this.fpnlGains.ResumeLayout(false);
            this.pnlIzr.ResumeLayout(false);
            this.pnlIzr.PerformLayout();
            this.pnlVI.ResumeLayout(false);
            this.pnlVI.PerformLayout();
            this.pnlVzr.ResumeLayout(false);
            this.pnlVzr.PerformLayout();
            this.pnlPFi.ResumeLayout(false);
            this.pnlPFi.PerformLayout();
            this.pnlPFzr.ResumeLayout(false);
            this.pnlPFzr.PerformLayout();
            this.pnlMWi.ResumeLayout(false);
            this.pnlMWi.PerformLayout();
            this.pnlMWzr.ResumeLayout(false);
            this.pnlMWzr.PerformLayout();
            this.gpbOutputs.ResumeLayout(false);
            this.customGroupBox3.ResumeLayout(false);
            this.customGroupBox3.PerformLayout();
            this.gpbReferences.ResumeLayout(false);
            this.gpbRegStatusBitmap.ResumeLayout(false);
            this.customPanel2.ResumeLayout(false);
            this.pnlContractedRegStatus.ResumeLayout(false);
            this.gpbBalanceSpilloverSettings.ResumeLayout(false);
            this.gpbBalanceSpilloverSettings.PerformLayout();
            this.gpbBalanceIntegral.ResumeLayout(false);
            this.gpbConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
