using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using SelviVex.Hmi.Client;

using System.Drawing.Drawing2D;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using SelviVex.Model;

using ZedGraph;
using SelviVex.LogPackage;

namespace SelviVex.Hmi.Screens
{
	public partial class ExternalLoopSetUp : BaseScreen, IView
	{
		#region attributes

		/// <summary>
		/// These flags are declared here and are not read or written in the methods of this part of
		/// the class.
		/// </summary>
		private bool _active;
		private bool _isLMF;

		#endregion attributes

		#region controls

		private System.ComponentModel.IContainer components;
		private SelviVex.Widgets.CustomGroupBox customGroupBox3;
		private System.Windows.Forms.Label label2;
		private SelviVex.Widgets.CustomGroupBox gpbGainSettings;
		private SelviVex.Widgets.CustomGroupBox gpbOutputs;
		private SelviVex.Widgets.Data.NumericDisplay dplyExtLoopActualSP;
		private SelviVex.Widgets.Data.NumericDisplay dplyExtLoopAvg;
		private SelviVex.Widgets.Data.NumericDisplay dplyExtLoopError;
		private SelviVex.Widgets.Data.NumericDisplay dplyDZpPhase1;
		private SelviVex.Widgets.Data.NumericDisplay dplyDZiPhase1;
		private SelviVex.Widgets.Data.NumericDisplay dplyIntegralPhase1;
		private SelviVex.Widgets.Data.NumericDisplay dplyZtotPhase1;
		private SelviVex.Widgets.Data.NumericDisplay dplyZspMaxPhase1;
		private SelviVex.Widgets.Data.NumericDisplay dplyZspMinPhase1;
		private SelviVex.Widgets.Data.NumericDisplay dplyZffPhase1;
		private SelviVex.Widgets.Data.NumericDisplay dplyZcorrPhase1;
		private SelviVex.Widgets.CustomLabel lblExtLoopVarSP;
		private SelviVex.Widgets.CustomLabel lblExtLoopVarAVG;
		private SelviVex.Widgets.CustomLabel lblExtLoopVarERR;
		private SelviVex.Widgets.CustomLabel lblSpMin;
		private SelviVex.Widgets.CustomLabel lblTot;
		private SelviVex.Widgets.CustomLabel lblFf;
		private SelviVex.Widgets.CustomLabel lblDp;
		private SelviVex.Widgets.CustomLabel lblCorr;
		private SelviVex.Widgets.CustomLabel lblDi;
		private SelviVex.Widgets.CustomLabel lblDtot;
		private SelviVex.Widgets.CustomLabel lblSpMax;
		private SelviVex.Hmi.Compounds.ProfileSelector profileSelector;
		private SelviVex.Widgets.Data.NumericInput btnKiMWZR;
		private SelviVex.Widgets.Data.NumericInput btnKiMWI;
		private SelviVex.Widgets.Data.NumericInput btnKiPFZR;
		private SelviVex.Widgets.Data.NumericInput btnKiPFI;
		private SelviVex.Widgets.Data.NumericInput btnKiVZR;
		private SelviVex.Widgets.Data.NumericInput btnKiVI;
		private SelviVex.Widgets.Data.NumericInput btnKiIZR;
		private SelviVex.Widgets.CustomLabel lblModesLim;
		private SelviVex.Widgets.CustomLabel lblModesKi;
		private SelviVex.Widgets.CustomLabel lblModesKp;
		private SelviVex.Widgets.CustomLabel lblModesError;
		private SelviVex.Widgets.CustomLabel lblBalanceOutput;
		private SelviVex.Widgets.CustomLabel customLabel16;
		private SelviVex.Widgets.CustomLabel customLabel18;
		private SelviVex.Widgets.CustomLabel customLabel19;
		private SelviVex.Widgets.CustomLabel lblBalanceSP;
		private SelviVex.Widgets.CustomLabel lblBalanceAvg;
		private SelviVex.Widgets.CustomLabel lblBalanceError;
		private SelviVex.Widgets.Data.CustomZedGraph graphExtLoop;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceOutPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceOutPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceOutPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceSpPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceAvgPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceErrorPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceAvgPh1;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceSpPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceErrorPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceSpPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceAvgPh3;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceErrorPh1;
		private SelviVex.Widgets.Data.NumericInput btnKpMWZR;
		private SelviVex.Widgets.Data.NumericInput btnKpPFI;
		private SelviVex.Widgets.Data.NumericInput btnKpVZR;
		private SelviVex.Widgets.Data.NumericInput btnKpIZR;
		private SelviVex.Widgets.Data.NumericInput btnKpMWI;
		private SelviVex.Widgets.Data.NumericInput btnKpPFZR;
		private SelviVex.Widgets.Data.NumericInput btnKpVI;
		private SelviVex.Widgets.Data.NumericInput btnLimMWZR;
		private SelviVex.Widgets.Data.NumericInput btnLimPFI;
		private SelviVex.Widgets.Data.NumericInput btnLimVZR;
		private SelviVex.Widgets.Data.NumericInput btnLimIZR;
		private SelviVex.Widgets.Data.NumericInput btnLimMWI;
		private SelviVex.Widgets.Data.NumericInput btnLimPFZR;
		private SelviVex.Widgets.Data.NumericInput btnLimVI;
		private SelviVex.Widgets.Data.NumericInput btnErrorMWZR;
		private SelviVex.Widgets.Data.NumericInput btnErrorPFI;
		private SelviVex.Widgets.Data.NumericInput btnErrorVZR;
		private SelviVex.Widgets.Data.NumericInput btnErrorIZR;
		private SelviVex.Widgets.Data.NumericInput btnErrorMWI;
		private SelviVex.Widgets.Data.NumericInput btnErrorPFZR;
		private SelviVex.Widgets.Data.NumericInput btnErrorVI;
		private SelviVex.Widgets.CustomLabel lblSpillover;
		private SelviVex.Widgets.CustomLabel lblBalanceTap;
		private SelviVex.Widgets.CustomCheckBox ckbPhase3;
		private SelviVex.Widgets.CustomCheckBox ckbPhase2;
		private SelviVex.Widgets.CustomCheckBox ckbPhase1;
		private SelviVex.Widgets.CustomLabel customLabel4;
		private SelviVex.Widgets.Data.NumericDisplay dplySpilloverOutput;
		private SelviVex.Widgets.Data.NumericDisplay dplySpilloverAvg;
		private SelviVex.Widgets.Data.NumericDisplay dplySpilloverError;
		private SelviVex.Widgets.Data.NumericDisplay dplySpilloverSP;
		private SelviVex.Widgets.CustomLabel lblGainOverloadFbk;
		private SelviVex.Widgets.CustomCheckBox ckbAvgFeedback;
		private SelviVex.Widgets.CustomCheckBox ckbInternalError;
		private SelviVex.Widgets.CustomCheckBox ckbExtError;
		private SelviVex.Widgets.CustomCheckBox ckbBalanceError;
		private SelviVex.Widgets.CustomCheckBox checkBox1;
		private System.Windows.Forms.Label lblBalanceErrorPh3;
		private System.Windows.Forms.Label lblBalanceErrorPh2;
		private System.Windows.Forms.Label lblBalanceErrorPh1;
		private System.Windows.Forms.Label lblInternalErrorPh3;
		private System.Windows.Forms.Label lblInternalErrorPh2;
		private System.Windows.Forms.Label lblInternalErrorPh1;
		private SelviVex.Widgets.BevelControl bevelControl1;
		private SelviVex.Widgets.Data.NumericDisplay dplySpilloverFbk;
		private SelviVex.Widgets.CustomPanel pnlMWzr;
		private System.Windows.Forms.Label lblMwzr;
		private System.Windows.Forms.FlowLayoutPanel fpnlGains;
		private SelviVex.Widgets.CustomPanel pnlPFzr;
		private System.Windows.Forms.Label lblPfzr;
		private SelviVex.Widgets.CustomPanel pnlVzr;
		private System.Windows.Forms.Label lblVzr;
		private SelviVex.Widgets.CustomPanel pnlPFi;
		private System.Windows.Forms.Label lblPfi;
		private SelviVex.Widgets.CustomPanel pnlVI;
		private System.Windows.Forms.Label lblVi;
		private SelviVex.Widgets.CustomPanel pnlIzr;
		private System.Windows.Forms.Label lblIzr;
		private SelviVex.Widgets.CustomPanel pnlMWi;
		private System.Windows.Forms.Label lblMwi;
		private SelviVex.Widgets.Data.DataHolder dataHolderFurnaceTap;
		private SelviVex.Widgets.Data.DataHolder dataHolderOverloadPercent;
		private SelviVex.Widgets.Data.DataHolder dataHolderExtLoopProfile;
		private SelviVex.Widgets.Data.NumericDisplay dplyXp;
		private SelviVex.Widgets.Data.NumericDisplay dplyVp;
		private SelviVex.Widgets.Data.DataHolder dataHolderRegMode;
		private SelviVex.Widgets.Data.NumericDisplay dplyXs;
		private SelviVex.Widgets.Data.NumericDisplay dplyExtLoopRequestedSP;
		private SelviVex.Widgets.CustomLabel customLabel2;
		private SelviVex.Widgets.CustomButton btnUnzoomAll;
		private SelviVex.Widgets.CustomButton btnScaling;
		private SelviVex.Widgets.CustomGroupBox gpbReferences;
		private SelviVex.Widgets.CustomLabel lblPriV;
		private SelviVex.Widgets.CustomLabel lblSecX;
		private SelviVex.Widgets.CustomLabel lblPriX;
		private SelviVex.Widgets.CustomExpandableGroupBox gpbRegStatusBitmap;
		private SelviVex.Widgets.CustomPanel pnlContractedRegStatus;
		private SelviVex.Widgets.Data.DataLed led33;
		private SelviVex.Widgets.Data.DataLed led34;
		private SelviVex.Widgets.Data.DataLed led35;
		private SelviVex.Widgets.Data.DataLed led36;
		private SelviVex.Widgets.Data.DataLed led37;
		private SelviVex.Widgets.Data.DataLed led38;
		private SelviVex.Widgets.Data.DataLed led39;
		private SelviVex.Widgets.Data.DataLed led40;
		private SelviVex.Widgets.Data.DataLed led41;
		private SelviVex.Widgets.Data.DataLed led42;
		private SelviVex.Widgets.Data.DataLed led43;
		private SelviVex.Widgets.Data.DataLed led44;
		private SelviVex.Widgets.Data.DataLed led45;
		private SelviVex.Widgets.Data.DataLed led46;
		private SelviVex.Widgets.Data.DataLed led47;
		private SelviVex.Widgets.Data.DataLed led48;
		private SelviVex.Widgets.Data.DataLed led49;
		private SelviVex.Widgets.Data.DataLed led50;
		private SelviVex.Widgets.Data.DataLed led51;
		private SelviVex.Widgets.Data.DataLed led52;
		private SelviVex.Widgets.Data.DataLed led53;
		private SelviVex.Widgets.Data.DataLed led54;
		private SelviVex.Widgets.Data.DataLed led55;
		private SelviVex.Widgets.Data.DataLed led56;
		private SelviVex.Widgets.Data.DataLed led57;
		private SelviVex.Widgets.Data.DataLed led58;
		private SelviVex.Widgets.Data.DataLed led59;
		private SelviVex.Widgets.Data.DataLed led60;
		private SelviVex.Widgets.Data.DataLed led61;
		private SelviVex.Widgets.Data.DataLed led62;
		private SelviVex.Widgets.Data.DataLed led63;
		private SelviVex.Widgets.Data.DataLed led64;
		private SelviVex.Widgets.Data.DataLed led17;
		private SelviVex.Widgets.Data.DataLed led18;
		private SelviVex.Widgets.Data.DataLed led19;
		private SelviVex.Widgets.Data.DataLed led20;
		private SelviVex.Widgets.Data.DataLed led21;
		private SelviVex.Widgets.Data.DataLed led22;
		private SelviVex.Widgets.Data.DataLed led23;
		private SelviVex.Widgets.Data.DataLed led24;
		private SelviVex.Widgets.Data.DataLed led25;
		private SelviVex.Widgets.Data.DataLed led26;
		private SelviVex.Widgets.Data.DataLed led27;
		private SelviVex.Widgets.Data.DataLed led28;
		private SelviVex.Widgets.Data.DataLed led29;
		private SelviVex.Widgets.Data.DataLed led30;
		private SelviVex.Widgets.Data.DataLed led31;
		private SelviVex.Widgets.Data.DataLed led32;
		private SelviVex.Widgets.Data.DataLed led9;
		private SelviVex.Widgets.Data.DataLed led10;
		private SelviVex.Widgets.Data.DataLed led11;
		private SelviVex.Widgets.Data.DataLed led12;
		private SelviVex.Widgets.Data.DataLed led13;
		private SelviVex.Widgets.Data.DataLed led14;
		private SelviVex.Widgets.Data.DataLed led15;
		private SelviVex.Widgets.Data.DataLed led16;
		private SelviVex.Widgets.Data.DataLed led8;
		private SelviVex.Widgets.Data.DataLed led7;
		private SelviVex.Widgets.Data.DataLed led4;
		private SelviVex.Widgets.Data.DataLed led6;
		private SelviVex.Widgets.Data.DataLed led3;
		private SelviVex.Widgets.Data.DataLed led5;
		private SelviVex.Widgets.Data.DataLed led2;
		private SelviVex.Widgets.Data.DataLed led1;
		private SelviVex.Widgets.CustomPanel customPanel2;
		private SelviVex.Widgets.Data.DataLed dataLed1;
		private SelviVex.Widgets.Data.DataLed dataLed2;
		private SelviVex.Widgets.Data.DataLed dataLed3;
		private SelviVex.Widgets.Data.DataLed dataLed4;
		private SelviVex.Widgets.Data.DataLed dataLed5;
		private SelviVex.Widgets.Data.DataLed dataLed6;
		private SelviVex.Widgets.Data.DataLed dataLed7;
		private SelviVex.Widgets.Data.DataLed dataLed8;
		private SelviVex.Widgets.Data.DataLed dataLed9;
		private SelviVex.Widgets.Data.DataLed dataLed10;
		private SelviVex.Widgets.Data.DataLed dataLed11;
		private SelviVex.Widgets.Data.DataLed dataLed12;
		private SelviVex.Widgets.Data.DataLed dataLed13;
		private SelviVex.Widgets.Data.DataLed dataLed14;
		private SelviVex.Widgets.Data.DataLed dataLed15;
		private SelviVex.Widgets.Data.DataLed dataLed16;
		private SelviVex.Widgets.Data.DataLed dataLed17;
		private SelviVex.Widgets.Data.DataLed dataLed18;
		private SelviVex.Widgets.Data.DataLed dataLed19;
		private SelviVex.Widgets.Data.DataLed dataLed20;
		private SelviVex.Widgets.Data.DataLed dataLed21;
		private SelviVex.Widgets.Data.DataLed dataLed22;
		private SelviVex.Widgets.Data.DataLed dataLed23;
		private SelviVex.Widgets.Data.DataLed dataLed24;
		private SelviVex.Widgets.Data.DataLed dataLed25;
		private SelviVex.Widgets.Data.DataLed dataLed26;
		private SelviVex.Widgets.Data.DataLed dataLed27;
		private SelviVex.Widgets.Data.DataLed dataLed28;
		private SelviVex.Widgets.Data.DataLed dataLed29;
		private SelviVex.Widgets.Data.DataLed dataLed30;
		private SelviVex.Widgets.Data.DataLed dataLed31;
		private SelviVex.Widgets.Data.DataLed dataLed32;
		private SelviVex.Widgets.Data.DataLed dataLed33;
		private SelviVex.Widgets.Data.DataLed dataLed34;
		private SelviVex.Widgets.Data.DataLed dataLed35;
		private SelviVex.Widgets.Data.DataLed dataLed36;
		private SelviVex.Widgets.Data.DataLed dataLed37;
		private SelviVex.Widgets.Data.DataLed dataLed38;
		private SelviVex.Widgets.Data.DataLed dataLed39;
		private SelviVex.Widgets.Data.DataLed dataLed40;
		private SelviVex.Widgets.Data.DataLed dataLed41;
		private SelviVex.Widgets.Data.DataLed dataLed42;
		private SelviVex.Widgets.Data.DataLed dataLed43;
		private SelviVex.Widgets.Data.DataLed dataLed44;
		private SelviVex.Widgets.Data.DataLed dataLed45;
		private SelviVex.Widgets.Data.DataLed dataLed46;
		private SelviVex.Widgets.Data.DataLed dataLed47;
		private SelviVex.Widgets.Data.DataLed dataLed48;
		private SelviVex.Widgets.Data.DataLed dataLed49;
		private SelviVex.Widgets.Data.DataLed dataLed50;
		private SelviVex.Widgets.Data.DataLed dataLed51;
		private SelviVex.Widgets.Data.DataLed dataLed52;
		private SelviVex.Widgets.Data.DataLed dataLed53;
		private SelviVex.Widgets.Data.DataLed dataLed54;
		private SelviVex.Widgets.Data.DataLed dataLed55;
		private SelviVex.Widgets.Data.DataLed dataLed56;
		private SelviVex.Widgets.Data.DataLed dataLed57;
		private SelviVex.Widgets.Data.DataLed dataLed58;
		private SelviVex.Widgets.Data.DataLed dataLed59;
		private SelviVex.Widgets.Data.DataLed dataLed60;
		private SelviVex.Widgets.Data.DataLed dataLed61;
		private SelviVex.Widgets.Data.DataLed dataLed62;
		private SelviVex.Widgets.Data.DataLed dataLed63;
		private SelviVex.Widgets.Data.DataLed dataLed64;
		private SelviVex.Widgets.CustomLabel customLabel6;
		private SelviVex.Widgets.CustomLabel customLabel3;
		private SelviVex.Widgets.CustomLabel customLabel5;
		private SelviVex.Widgets.CustomLabel lblCaveInPh1;
		private SelviVex.Widgets.CustomLabel customLabel70;
		private SelviVex.Widgets.CustomLabel customLabel69;
		private SelviVex.Widgets.CustomLabel customLabel54;
		private SelviVex.Widgets.CustomLabel customLabel53;
		private SelviVex.Widgets.CustomLabel customLabel38;
		private SelviVex.Widgets.CustomLabel customLabel68;
		private SelviVex.Widgets.CustomLabel customLabel37;
		private SelviVex.Widgets.CustomLabel customLabel52;
		private SelviVex.Widgets.CustomLabel customLabel21;
		private SelviVex.Widgets.CustomLabel customLabel67;
		private SelviVex.Widgets.CustomLabel customLabel36;
		private SelviVex.Widgets.CustomLabel customLabel51;
		private SelviVex.Widgets.CustomLabel customLabel20;
		private SelviVex.Widgets.CustomLabel customLabel66;
		private SelviVex.Widgets.CustomLabel customLabel35;
		private SelviVex.Widgets.CustomLabel customLabel50;
		private SelviVex.Widgets.CustomLabel customLabel14;
		private SelviVex.Widgets.CustomLabel customLabel65;
		private SelviVex.Widgets.CustomLabel customLabel34;
		private SelviVex.Widgets.CustomLabel customLabel49;
		private SelviVex.Widgets.CustomLabel customLabel13;
		private SelviVex.Widgets.CustomLabel customLabel64;
		private SelviVex.Widgets.CustomLabel customLabel33;
		private SelviVex.Widgets.CustomLabel customLabel48;
		private SelviVex.Widgets.CustomLabel customLabel10;
		private SelviVex.Widgets.CustomLabel customLabel63;
		private SelviVex.Widgets.CustomLabel customLabel32;
		private SelviVex.Widgets.CustomLabel customLabel47;
		private SelviVex.Widgets.CustomLabel customLabel17;
		private SelviVex.Widgets.CustomLabel customLabel62;
		private SelviVex.Widgets.CustomLabel customLabel31;
		private SelviVex.Widgets.CustomLabel customLabel46;
		private SelviVex.Widgets.CustomLabel customLabel9;
		private SelviVex.Widgets.CustomLabel customLabel61;
		private SelviVex.Widgets.CustomLabel customLabel30;
		private SelviVex.Widgets.CustomLabel customLabel45;
		private SelviVex.Widgets.CustomLabel customLabel12;
		private SelviVex.Widgets.CustomLabel customLabel60;
		private SelviVex.Widgets.CustomLabel customLabel29;
		private SelviVex.Widgets.CustomLabel customLabel44;
		private SelviVex.Widgets.CustomLabel customLabel59;
		private SelviVex.Widgets.CustomLabel customLabel28;
		private SelviVex.Widgets.CustomLabel customLabel43;
		private SelviVex.Widgets.CustomLabel lblNCCPh1;
		private SelviVex.Widgets.CustomLabel customLabel58;
		private SelviVex.Widgets.CustomLabel customLabel27;
		private SelviVex.Widgets.CustomLabel customLabel42;
		private SelviVex.Widgets.CustomLabel customLabel8;
		private SelviVex.Widgets.CustomLabel customLabel57;
		private SelviVex.Widgets.CustomLabel customLabel26;
		private SelviVex.Widgets.CustomLabel customLabel41;
		private SelviVex.Widgets.CustomLabel lblCaveInPh3;
		private SelviVex.Widgets.CustomLabel customLabel56;
		private SelviVex.Widgets.CustomLabel lblNCCPh3;
		private SelviVex.Widgets.CustomLabel customLabel40;
		private SelviVex.Widgets.CustomLabel customLabel55;
		private SelviVex.Widgets.CustomLabel customLabel23;
		private SelviVex.Widgets.CustomLabel customLabel39;
		private SelviVex.Widgets.CustomLabel lblCaveInPh2;
		private SelviVex.Widgets.CustomLabel lblNCCPh2;
		private SelviVex.Widgets.Data.DataHolder dataHolderReactorSwitchPresent;
		private SelviVex.Widgets.Data.DataHolder dataHolderReactorSwitchActive;
		private SelviVex.Widgets.CustomGroupBox gpbBalanceSpilloverSettings;
		private SelviVex.Widgets.Data.CheckBoxDisplay cbxBalanceDecouplingEnable;
		private SelviVex.Widgets.Data.CheckBoxDisplay cbxBalanceLearnEnable;
		private SelviVex.Widgets.CustomLabel lblBalanceLearn;
		private SelviVex.Widgets.CustomLabel lblBalanceDecoupling;
		private SelviVex.Widgets.Data.NumericInput btnSpilloverResetCurrent;
		private SelviVex.Widgets.CustomLabel lblGainBalance;
		private SelviVex.Widgets.Data.NumericInput btnBalanceKp;
		private SelviVex.Widgets.CustomLabel lblResetCurrent;
		private SelviVex.Widgets.Data.NumericInput btnSpilloverSP;
		private SelviVex.Widgets.Data.NumericInput btnBalanceKi;
		private SelviVex.Widgets.Data.NumericInput btnSpilloverKp;
		private SelviVex.Widgets.CustomLabel lblGainSpillover;
		private SelviVex.Widgets.Data.NumericInput btnSpilloverKi;
		private SelviVex.Widgets.CustomLabel lblGainKi;
		private SelviVex.Widgets.CustomLabel lblGainKp;
		private SelviVex.Widgets.CustomLabel lblGainOverloadSP;
		private SelviVex.Widgets.CustomGroupBox gpbBalanceIntegral;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceIntegralPh2;
		private SelviVex.Widgets.Data.NumericDisplay dplyBalanceIntegralPh1;
		private SelviVex.Widgets.Data.NumericInput btnPresetPhase2;
		private SelviVex.Widgets.Data.NumericInput btnPresetPhase1;
		private SelviVex.Widgets.CustomButton btnResetBalance;
		private SelviVex.Widgets.CustomLabel lblIntegralAccumPh1;
		private SelviVex.Widgets.CustomLabel lblIntegralAccumPh2;
		private SelviVex.Widgets.CustomLabel lblPreset;
		private SelviVex.Widgets.CustomLabel customLabel15;
		private SelviVex.Widgets.CustomGroupBox gpbConfiguration;
		private SelviVex.Widgets.CustomLabel lblXpriArcEfficiencyThreshold;
		private SelviVex.Widgets.Data.NumericInput btnMaxPercentDisconnected;
		private SelviVex.Widgets.CustomLabel customLabel1;
		private SelviVex.Widgets.Data.NumericInput btnXPrimaryFilterHz;
		private SelviVex.Widgets.CustomLabel lblXPri;
		private SelviVex.Widgets.Data.NumericInput btnExtVoltage_RFF_MAX;
		private SelviVex.Widgets.CustomLabel lblExtVoltage_RFF_MAX;
		private SelviVex.Widgets.Data.NumericInput btnXSecondaryFilterHz;
		private SelviVex.Widgets.CustomLabel lblXSec;
		private SelviVex.Widgets.CustomLabel lblFilter;
		private SelviVex.Widgets.Data.NumericInput btnXPrimThreshold;
		private SelviVex.Widgets.Data.NumericInput btnCycleTime;
		private SelviVex.Widgets.CustomLabel lblXPrimThreshold;
		private SelviVex.Widgets.CustomLabel lblCycleTime;
		private SelviVex.Widgets.Data.NumericInput btnXprimArcThreshold;

		#endregion controls

		#region Constructors / destructors

		#endregion Constructors / destructors

		#region Methods

		/// <summary>
		/// Binds every display, data holder and status LED to the tag named in its Context. Each
		/// string must match a tag name exactly, or the widget shows nothing. The phase suffix _M1
		/// or _M2 selects which column a LED belongs to.
		/// </summary>
		private void InitWidgets()
		{
			//Exibição de dados de fase
			dplyExtLoopRequestedSP.Context = new Context("Ext_Loop_SetPoint");
			// The requested setpoint is bound to Ext_Loop_SetPoint and the actual setpoint to
			// Ext_Loop_Actual_SetPoint. They are separate tags, so the two values can differ on
			// screen.
			dplyExtLoopActualSP.Context = new Context("Ext_Loop_Actual_SetPoint");
			dplyExtLoopAvg.Context = new Context("Ext_Loop_Average");
			dplyExtLoopError.Context = new Context("Ext_Loop_Error");

			// The phase 1 displays read the _M1 tag for dZp and dZi. The integral, Ztot, ZspMax,
			// ZspMin, Zff and Zcorr displays read the _M tags, which have no phase number.
			dplyDZpPhase1.Context = new Context("dZp_M1");
			dplyDZiPhase1.Context = new Context("dZi_M1");
			// dZi alone gets its own NumericFormat here. The other displays keep whatever format
			// the designer set.
			dplyDZiPhase1.Format = new NumericFormat(0, 9);
			dplyIntegralPhase1.Context = new Context("zIntegral_M");
			dplyZtotPhase1.Context = new Context("Z_tot_M");
			dplyZspMaxPhase1.Context = new Context("ZspMax_M");
			dplyZspMinPhase1.Context = new Context("ZspMin_M");
			dplyZffPhase1.Context = new Context("Zff_M");
			dplyZcorrPhase1.Context = new Context("Zcorr_M");

			dplyXp.Context = new Context("X_Pri");
			dplyVp.Context = new Context("V_Pri");
			//Entrada de dados modo regulação
			dataHolderRegMode.Context = new Context("ExtLoop_Mode");
			dplyXs.Context = new Context("X_Sec");

			//Exibição dos dados de configuração do painel
			dataHolderFurnaceTap.Context = new Context("PrimaryVoltageConfig");
			dataHolderOverloadPercent.Context = new Context("HC_OverloadPercent");
			dataHolderExtLoopProfile.Context = new Context("External_Loop_Profile");

			// LED's referentes a coluna de controle Phase 1
			led1.Context = new Context("STS_Overload_Reg_M1");
			led2.Context = new Context("CMD_Overload_Reg_Enable_M1");
			led3.Context = new Context("STS_Overload_Ctrl_Lim_Max_M1");
			led4.Context = new Context("STS_Overload_Ctrl_Lim_Min_M1");
			led5.Context = new Context("STS_Overload_Ctrl_AntiWindup_M1");
			led6.Context = new Context("STS_Overload_Ctrl_Integral_Limit_M1");
			led7.Context = new Context("STS_Overload_Ctrl_Integral_Ilimit_M1");
			led8.Context = new Context("STS_Overload_Ctrl_Final_Limit_M1");

			// The Phase regulator's last three LEDs read Vzr tags rather than Phase tags. The
			// order within the group is unchanged.
			led9.Context = new Context("STS_Phase_Reg_M1");
			led10.Context = new Context("CMD_Phase_Reg_Enable_M1");
			led11.Context = new Context("STS_Phase_Ctrl_Lim_Max_M1");
			led12.Context = new Context("STS_Phase_Ctrl_Lim_Min_M1");
			led13.Context = new Context("STS_Phase_Ctrl_AntiWindup_M1");
			led14.Context = new Context("STS_Vzr_Ctrl_Integral_Limit_M1");
			led15.Context = new Context("STS_Vzr_Ctrl_Integral_Ilimit_M1");
			led16.Context = new Context("STS_Vzr_Ctrl_Final_Limit_M1");

			led17.Context = new Context("STS_Iznp_Reg_M1");
			led18.Context = new Context("CMD_Iznp_Reg_Enable_M1");
			led19.Context = new Context("STS_Iznp_Ctrl_Lim_Max_M1");
			led20.Context = new Context("STS_Iznp_Ctrl_Lim_Min_M1");
			led21.Context = new Context("STS_Iznp_Ctrl_AntiWindup_M1");
			led22.Context = new Context("STS_Iznp_Ctrl_Integral_Limit_M1");
			led23.Context = new Context("STS_Iznp_Ctrl_Integral_Ilimit_M1");
			led24.Context = new Context("STS_Iznp_Ctrl_Final_Limit_M1");

			led25.Context = new Context("STS_Est_Reg_M1");
			led26.Context = new Context("CMD_Est_Reg_Enable_M1");
			led27.Context = new Context("STS_Est_Ctrl_Lim_Max_M1");
			led28.Context = new Context("STS_Est_Ctrl_Lim_Min_M1");
			led29.Context = new Context("STS_Est_Ctrl_AntiWindup_M1");
			led30.Context = new Context("STS_Est_Ctrl_Integral_Limit_M1");
			led31.Context = new Context("STS_Est_Ctrl_Integral_Ilimit_M1");
			led32.Context = new Context("STS_Est_Ctrl_Final_Limit_M1");

			led33.Context = new Context("STS_Izsp_Reg_M1");
			led34.Context = new Context("CMD_Izsp_Reg_Enable_M1");
			led35.Context = new Context("STS_Izsp_Ctrl_Lim_Max_M1");
			led36.Context = new Context("STS_Izsp_Ctrl_Lim_Min_M1");
			led37.Context = new Context("STS_Izsp_Ctrl_AntiWindup_M1");
			led38.Context = new Context("STS_Izsp_Ctrl_Integral_Limit_M1");
			led39.Context = new Context("STS_Izsp_Ctrl_Integral_Ilimit_M1");
			led40.Context = new Context("STS_Izsp_Ctrl_Final_Limit_M1");

			led41.Context = new Context("STS_Vp_Reg_M1");
			led42.Context = new Context("CMD_Vp_Reg_Enable_M1");
			led43.Context = new Context("STS_Vp_Ctrl_Lim_Max_M1");
			led44.Context = new Context("STS_Vp_Ctrl_Lim_Min_M1");
			led45.Context = new Context("STS_Vp_Ctrl_AntiWindup_M1");
			led46.Context = new Context("STS_Vp_Ctrl_Integral_Limit_M1");
			led47.Context = new Context("STS_Vp_Ctrl_Integral_Ilimit_M1");
			led48.Context = new Context("STS_Vp_Ctrl_Final_Limit_M1");

			led49.Context = new Context("STS_Xp_Reg_M1");
			led50.Context = new Context("CMD_Xp_Reg_Enable_M1");
			led51.Context = new Context("STS_Xp_Ctrl_Lim_Max_M1");
			led52.Context = new Context("STS_Xp_Ctrl_Lim_Min_M1");
			led53.Context = new Context("STS_Xp_Ctrl_AntiWindup_M1");
			led54.Context = new Context("STS_Xp_Ctrl_Integral_Limit_M1");
			led55.Context = new Context("STS_Xp_Ctrl_Integral_Ilimit_M1");
			led56.Context = new Context("STS_Xp_Ctrl_Final_Limit_M1");

			led57.Context = new Context("STS_Xs_Reg_M1");
			led58.Context = new Context("CMD_Xs_Reg_Enable_M1");
			led59.Context = new Context("STS_Xs_Ctrl_Lim_Max_M1");
			led60.Context = new Context("STS_Xs_Ctrl_Lim_Min_M1");
			led61.Context = new Context("STS_Xs_Ctrl_AntiWindup_M1");
			led62.Context = new Context("STS_Xs_Ctrl_Integral_Limit_M1");
			led63.Context = new Context("STS_Xs_Ctrl_Integral_Ilimit_M1");
			led64.Context = new Context("STS_Xs_Ctrl_Final_Limit_M1");

			// LED's referentes a coluna de controle Phase 2
			dataLed1.Context = new Context("STS_Overload_Reg_M2");
			dataLed2.Context = new Context("CMD_Overload_Reg_Enable_M2");
			dataLed3.Context = new Context("STS_Overload_Ctrl_Lim_Max_M2");
			dataLed4.Context = new Context("STS_Overload_Ctrl_Lim_Min_M2");
			dataLed5.Context = new Context("STS_Overload_Ctrl_AntiWindup_M2");
			dataLed6.Context = new Context("STS_Overload_Ctrl_Integral_Limit_M2");
			dataLed7.Context = new Context("STS_Overload_Ctrl_Integral_Ilimit_M2");
			dataLed8.Context = new Context("STS_Overload_Limit_Max_M2");

			dataLed9.Context = new Context("STS_Phase_Reg_M2");
			dataLed10.Context = new Context("CMD_Phase_Reg_Enable_M2");
			dataLed11.Context = new Context("STS_Phase_Ctrl_Lim_Max_M2");
			dataLed12.Context = new Context("STS_Phase_Ctrl_Lim_Min_M2");
			dataLed13.Context = new Context("STS_Phase_Ctrl_AntiWindup_M2");
			dataLed14.Context = new Context("STS_Vzr_Ctrl_Integral_Limit_M2");
			dataLed15.Context = new Context("STS_Vzr_Ctrl_Integral_Ilimit_M2");
			dataLed16.Context = new Context("STS_Vzr_Ctrl_Final_Limit_M2");

			dataLed17.Context = new Context("STS_Iznp_Reg_M2");
			dataLed18.Context = new Context("CMD_Iznp_Reg_Enable_M2");
			dataLed19.Context = new Context("STS_Iznp_Ctrl_Lim_Max_M2");
			dataLed20.Context = new Context("STS_Iznp_Ctrl_Lim_Min_M2");
			dataLed21.Context = new Context("STS_Iznp_Ctrl_AntiWindup_M2");
			dataLed22.Context = new Context("STS_Iznp_Ctrl_Integral_Limit_M2");
			dataLed23.Context = new Context("STS_Iznp_Ctrl_Integral_Ilimit_M2");
			dataLed24.Context = new Context("STS_Iznp_Ctrl_Final_Limit_M2");

			dataLed25.Context = new Context("STS_Est_Reg_M2");
			dataLed26.Context = new Context("CMD_Est_Reg_Enable_M2");
			dataLed27.Context = new Context("STS_Est_Ctrl_Lim_Max_M2");
			dataLed28.Context = new Context("STS_Est_Ctrl_Lim_Min_M2");
			dataLed29.Context = new Context("STS_Est_Ctrl_AntiWindup_M2");
			dataLed30.Context = new Context("STS_Est_Ctrl_Integral_Limit_M2");
			dataLed31.Context = new Context("STS_Est_Ctrl_Integral_Ilimit_M2");
			dataLed32.Context = new Context("STS_Est_Ctrl_Final_Limit_M2");

			dataLed33.Context = new Context("STS_Izsp_Reg_M2");
			dataLed34.Context = new Context("CMD_Izsp_Reg_Enable_M2");
			dataLed35.Context = new Context("STS_Izsp_Ctrl_Lim_Max_M2");
			dataLed36.Context = new Context("STS_Izsp_Ctrl_Lim_Min_M2");
			dataLed37.Context = new Context("STS_Izsp_Ctrl_AntiWindup_M2");
			dataLed38.Context = new Context("STS_Izsp_Ctrl_Integral_Limit_M2");
			dataLed39.Context = new Context("STS_Izsp_Ctrl_Integral_Ilimit_M2");
			dataLed40.Context = new Context("STS_Izsp_Ctrl_Final_Limit_M2");

			dataLed41.Context = new Context("STS_Vp_Reg_M2");
			dataLed42.Context = new Context("CMD_Vp_Reg_Enable_M2");
			dataLed43.Context = new Context("STS_Vp_Ctrl_Lim_Max_M2");
			dataLed44.Context = new Context("STS_Vp_Ctrl_Lim_Min_M2");
			dataLed45.Context = new Context("STS_Vp_Ctrl_AntiWindup_M2");
			dataLed46.Context = new Context("STS_Vp_Ctrl_Integral_Limit_M2");
			dataLed47.Context = new Context("STS_Vp_Ctrl_Integral_Ilimit_M2");
			dataLed48.Context = new Context("STS_Vp_Ctrl_Final_Limit_M2");

			dataLed49.Context = new Context("STS_Xp_Reg_M2");
			dataLed50.Context = new Context("CMD_Xp_Reg_Enable_M2");
			dataLed51.Context = new Context("STS_Xp_Ctrl_Lim_Max_M2");
			dataLed52.Context = new Context("STS_Xp_Ctrl_Lim_Min_M2");
			dataLed53.Context = new Context("STS_Xp_Ctrl_AntiWindup_M2");
			dataLed54.Context = new Context("STS_Xp_Ctrl_Integral_Limit_M2");
			dataLed55.Context = new Context("STS_Xp_Ctrl_Integral_Ilimit_M2");
			dataLed56.Context = new Context("STS_Xp_Ctrl_Final_Limit_M2");

			dataLed57.Context = new Context("STS_Xs_Reg_M2");
			dataLed58.Context = new Context("CMD_Xs_Reg_Enable_M2");
			dataLed59.Context = new Context("STS_Xs_Ctrl_Lim_Max_M2");
			dataLed60.Context = new Context("STS_Xs_Ctrl_Lim_Min_M2");
			dataLed61.Context = new Context("STS_Xs_Ctrl_AntiWindup_M2");
			dataLed62.Context = new Context("STS_Xs_Ctrl_Integral_Limit_M2");
			dataLed63.Context = new Context("STS_Xs_Ctrl_Integral_Ilimit_M2");
			dataLed64.Context = new Context("STS_Xs_Ctrl_Final_Limit_M2");
		}

		/// <summary>
		/// Registers handlers for the "IntValueChanged" callback of each data holder. Handlers
		/// attached before a data holder has its Context will react to that holder's tag once it is
		/// bound, so this should run after InitWidgets.
		/// </summary>
		private void InitBindingDataHolderTagsAndWidgets()
		{
			// The regulation mode tag refreshes the profile selector's profile, and the furnace
			// tap tag refreshes its tap.
			dataHolderRegMode.Binder.AddCallback("IntValueChanged", smartInt1_IntValueChanged);
			dataHolderFurnaceTap.Binder.AddCallback("IntValueChanged", smartFurnaceTap_IntValueChanged);
			// The two reactor switch holders drive the NCC and Cave In labels: one sets their
			// captions, the other sets which ones are visible.
			dataHolderReactorSwitchActive.Binder.AddCallback("IntValueChanged", dataHolderReactorSwitchActive_IntValueChanged);
			dataHolderReactorSwitchPresent.Binder.AddCallback("IntValueChanged", dataHolderReactorSwitchPresent_IntValueChanged);
		}

		/// <summary>
		/// Sets which help topic each control opens. Most controls share R06H001, while the balance
		/// and spillover controls use R06FA001. When a control is set more than once, the last
		/// assignment is the one that stays.
		/// </summary>
		private void InitHelpContext()
		{
			// Larcura do Control panel
			gpbConfiguration.HelpContextId = "R06H001";
			btnCycleTime.HelpContextId = "R06H001";
			btnXprimArcThreshold.HelpContextId = "R06H001";
			btnXSecondaryFilterHz.HelpContextId = "R06H001";
			btnXPrimaryFilterHz.HelpContextId = "R06H001";
			btnMaxPercentDisconnected.HelpContextId = "R06H001";
			
			btnExtVoltage_RFF_MAX.HelpContextId = "R06H001";
			
			lblCycleTime.HelpContextId = "R06H001";
			lblXpriArcEfficiencyThreshold.HelpContextId = "R06H001";
			lblXSec.HelpContextId = "R06H001";
			lblXPri.HelpContextId = "R06H001";
			lblExtVoltage_RFF_MAX.HelpContextId = "R06H001";
			lblFilter.HelpContextId = "R06H001";
			lblXPrimThreshold.HelpContextId = "R06H001";

			//Informação de COnfiguração do Forno
			dataHolderFurnaceTap.HelpContextId = "R06H001";
			dataHolderOverloadPercent.HelpContextId = "R06H001";
			dataHolderExtLoopProfile.HelpContextId = "R06H001";

			//Vchain, Xchain e Xres - STATE
			dplyXp.HelpContextId = "R06H001";
			dplyVp.HelpContextId = "R06H001";
			dplyXs.HelpContextId = "R06H001";

			//Width e height do grupo Estados da REgulação
			customPanel2.HelpContextId = "R06H001";
			customLabel1.HelpContextId = "R06H001";

			//label's referentes a coluna de controle Phase 1
			lblModesError.HelpContextId = "R06H001";
			lblModesKp.HelpContextId = "R06H001";
			lblModesKi.HelpContextId = "R06H001";
			lblModesLim.HelpContextId = "R06H001";

			//Balanço Info & Settings

			gpbBalanceIntegral.HelpContextId = "R06FA001";
			lblGainBalance.HelpContextId = "R06FA001";
			lblGainKp.HelpContextId = "R06FA001";
			lblGainKi.HelpContextId = "R06FA001";
			lblBalanceError.HelpContextId = "R06FA001";

			dplyBalanceSpPh1.HelpContextId = "R06FA001";
			dplyBalanceAvgPh1.HelpContextId = "R06FA001";
			dplyBalanceOutPh1.HelpContextId = "R06FA001";
			dplyBalanceErrorPh1.HelpContextId = "R06FA001";

			dplyBalanceSpPh2.HelpContextId = "R06FA001";
			dplyBalanceAvgPh2.HelpContextId = "R06FA001";
			dplyBalanceOutPh2.HelpContextId = "R06FA001";
			dplyBalanceErrorPh2.HelpContextId = "R06FA001";

			dplyBalanceSpPh3.HelpContextId = "R06FA001";
			dplyBalanceAvgPh3.HelpContextId = "R06FA001";
			dplyBalanceOutPh3.HelpContextId = "R06FA001";
			dplyBalanceErrorPh3.HelpContextId = "R06FA001";

			lblBalanceSP.HelpContextId = "R06FA001";
			lblBalanceAvg.HelpContextId = "R06FA001";
			lblBalanceOutput.HelpContextId = "R06FA001";
			lblBalanceError.HelpContextId = "R06FA001";

			dplyIntegralPhase1.HelpContextId = "R06FA001";
			dplyBalanceIntegralPh1.HelpContextId = "R02E005";

			dplyBalanceIntegralPh1.HelpContextId = "R06FA001";
			dplyBalanceIntegralPh2.HelpContextId = "R06FA001";

			lblBalanceLearn.HelpContextId = "R06FA001";

			btnPresetPhase1.HelpContextId = "R06FA001";
			btnPresetPhase2.HelpContextId = "R06FA001";

			btnBalanceKp.HelpContextId = "R06FA001";
			btnBalanceKi.HelpContextId = "R06FA001";

			btnSpilloverKp.HelpContextId = "R06FA001";
			btnSpilloverKi.HelpContextId = "R06FA001";

			lblSpillover.HelpContextId = "R06FA001";
			dplySpilloverFbk.HelpContextId = "R06FA001";

			btnResetBalance.HelpContextId = "R06FA001";
			
			dplySpilloverOutput.HelpContextId = "R06FA001";
			dplySpilloverAvg.HelpContextId = "R06FA001";
			dplySpilloverSP.HelpContextId = "R06FA001";
			dplySpilloverError.HelpContextId = "R06FA001";

			customLabel4.HelpContextId = "R06FA001";
			customLabel17.HelpContextId = "R06FA001";
			customLabel16.HelpContextId = "R06FA001";
			customLabel18.HelpContextId = "R06FA001";
			customLabel19.HelpContextId = "R06FA001";
			
			
			customLabel15.HelpContextId = "R06H001";

			//graph
			btnScaling.HelpContextId = "R06H001";
			
			btnUnzoomAll.HelpContextId = "R06H001";

			customLabel2.HelpContextId = "R06H001";
			gpbReferences.HelpContextId = "R06H001";
			lblPriX.HelpContextId = "R06H001";
			lblSecX.HelpContextId = "R06H001";
			lblPriV.HelpContextId = "R06H001";

			// The profile selector takes a HelpContext object instead of a HelpContextId string
			// like the other controls.
			profileSelector.HelpContext = new SelviVex.Widgets.HelpContext("R06H001");

			panelGainsZffRFF1.HelpContextId = "R06H001";
			panelGainsZffRFF2.HelpContextId = "R06H001";
			panelGainsZffRFF3.HelpContextId = "R06H001";

			lblGainOverloadSP.HelpContextId = "R06H001";
			btnResetGains.HelpContextId = "R06H001";
			lblGainOverloadFbk.HelpContextId = "R06H001";

			lblGainZff.HelpContextId = "R06H001";
			lblRelativeError.HelpContextId = "R06H001";
			lblGainZcorr.HelpContextId = "R06H001";
			lblGainKi.HelpContextId = "R06H001";
			lblGainLim.HelpContextId = "R06H001";
		}

		/// <summary>
		/// Sets which tab texts each control carries. Online values and balance settings use
		/// TabHMI1, configuration, limit and gain inputs use TabConfig1, and the chart buttons use
		/// TabGraphics2.
		/// </summary>
		private void InitToolTipTexts()
		{
			//Entradas on-line
			dataHolderRegMode.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dataHolderFurnaceTap.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dataHolderExtLoopProfile.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			//Vchain, Xchain e Xres - STATE
			dplyXp.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyVp.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyXs.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			dplyDZpPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyDZiPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyIntegralPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyZtotPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyZspMaxPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyZspMinPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyZffPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyZcorrPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			btnSpilloverResetCurrent.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			btnBalanceKp.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			btnBalanceKi.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			btnSpilloverKp.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			btnSpilloverKi.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			btnSpilloverSP.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			btnPresetPhase1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			btnPresetPhase2.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			// The reset balance button is grouped with the configuration inputs under TabConfig1,
			// while the other balance controls around it use TabHMI1.
			btnResetBalance.TabControlTexts = new string[] { ToolTipTexts.TabConfig1};

			//Balanço - Tabela de spillover e STATS		

			dplyBalanceSpPh1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceAvgPh1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceOutPh1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceErrorPh1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			dplyBalanceSpPh2.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceAvgPh2.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceOutPh2.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceErrorPh2.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			dplyBalanceSpPh3.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceAvgPh3.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceOutPh3.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceErrorPh3.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			dplyBalanceIntegralPh1.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyBalanceIntegralPh2.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			
			
			//Spillover - Dados de Tabela
			dplySpilloverFbk.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			dplyExtLoopRequestedSP.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyExtLoopActualSP.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyExtLoopAvg.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplyExtLoopError.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			dplySpilloverOutput.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplySpilloverAvg.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplySpilloverSP.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };
			dplySpilloverError.TabControlTexts = new string[] { ToolTipTexts.TabHMI1 };

			// Configuraçẽos de Fator de Conversão
			btnMaxPercentDisconnected.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnXprimArcThreshold.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnXSecondaryFilterHz.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnXPrimaryFilterHz.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			
			btnCycleTime.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnExtVoltage_RFF_MAX.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnXPrimThreshold.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			
			

			//Limites e Tolerancias ZSP
			
			btnLimVZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnLimIZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnLimMWZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnLimPFZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnLimVI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnLimMWI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnLimPFI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };

			btnKpVZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKpIZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKpMWZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKpPFZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKpVI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKpMWI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKpPFI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };

			btnKiVZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKiIZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKiMWZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKiPFZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKiVI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKiMWI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnKiPFI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			
			btnErrorVZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnErrorIZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnErrorMWZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnErrorPFZR.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnErrorVI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnErrorMWI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };
			btnErrorPFI.TabControlTexts = new string[] { ToolTipTexts.TabConfig1 };

			//grafico
			btnScaling.TabControlTexts = new string[] {ToolTipTexts.TabGraphics2};
			btnUnzoomAll.TabControlTexts = new string[] { ToolTipTexts.TabGraphics2 };
		
		}

		#endregion Methods

		#region event handlers

		/// <summary>
		/// Empty handler. A colour change does nothing on this screen.
		/// </summary>
		private void floatBarDraggableElement_Changed(Color newValue)
		{
		}

		/// <summary>
		/// Toggles between two layouts, using btnUnzoomAll.Checked as the only record of which one
		/// is showing. Each branch flips that flag first, so the next call takes the other branch.
		/// </summary>
		private void btnSmartButton1_Click()
		{
            // Unchecked means the side panel is open. This branch collapses it and hands its width
            // back to the window.
            if (btnUnzoomAll.Checked == false)
            {
                btnUnzoomAll.Checked = true;

				// btnScaling.Tag and btnScaling.Text are changed together, so code that reads the
				// Tag sees the same state the operator sees: 1 with "Scaling ON", 0 with "Scaling
				// OFF".
				btnScaling.Tag = 1;
				btnScaling.Text = "Scaling ON";

                // The panel's width is added to the window only while the panel still has width.
                // If the panel is already 0, nothing is added, so repeated collapses do not keep
                // growing the window. Example: a panel 280 wide on a 1280 wide window gives 1560.
                if (panel1.Width != 0)
                    ExternalLoopSetUp.ActiveForm.Width += panel1.Width;

                // Hide Right Panel
                panel1.Width = 0;

                // With the side panel at zero width, the status LED group is brought to the front
                // so it is not drawn under neighbouring controls in the enlarged area.
                gpbRegStatusBitmap.BringToFront();
            }
            else
            {
                // Checked means the panel is collapsed. This branch restores it to a fixed 280
                // wide, whatever width it had before it was collapsed.
                btnUnzoomAll.Checked = false;

				btnScaling.Tag = 0;
				btnScaling.Text = "Scaling OFF";

                // The window shrinks by 280 only when the panel was collapsed, which matches the
                // width given back by the collapse branch. Example: 1560 goes back to 1280. If the
                // panel already has width, the window keeps its size.
                if (panel1.Width == 0)
                    ExternalLoopSetUp.ActiveForm.Width -= 280;

                //Resize Right Panel
                panel1.Width = 280;

                // The status LED group goes behind the other controls again so that the restored
                // side panel shows over it.
                gpbRegStatusBitmap.SendToBack();
            }

		}

		/// <summary>
		/// Runs when the ExtLoop_Mode tag changes. The profile selector shows the external loop
		/// profile held by the bound model item, not the tag value that raised the event.
		/// </summary>
		private void smartInt1_IntValueChanged()
		{
			// MItem is read through an "as" cast. While no AppRegModeHMI is bound, the handler
			// returns without touching the selector, so a change that arrives before binding
			// leaves the last profile shown.
			AppRegModeHMI regMode = MItem as AppRegModeHMI;
			if (regMode == null)
				return;
			profileSelector.CurrentProfile = regMode.ExtLoopProfile;
		}

		/// <summary>
		/// Runs when the PrimaryVoltageConfig tag changes and passes the furnace tap from the bound
		/// model's regulation mode to the profile selector.
		/// </summary>
		private void smartFurnaceTap_IntValueChanged()
		{
			// Without a bound AppRegModeHMI the selector keeps its previous tap, just as the
			// profile handler leaves its profile unchanged.
			AppRegModeHMI regMode = MItem as AppRegModeHMI;
			if (regMode == null)
				return;
			profileSelector.FurnaceTap = regMode.RegulationMode.FurnaceTap;
		}

		#endregion event handlers

		/// <summary>
		/// Switches each phase's status label between the NCC set and the Cave In set. Exactly one
		/// set is visible at a time.
		/// </summary>
		private void dataHolderReactorSwitchPresent_IntValueChanged()
		{
			// Only the value 1 shows the NCC labels. Any other value, including 0 or an unexpected
			// code, shows the Cave In labels.
			if (dataHolderReactorSwitchPresent.Value == 1)
			{
				lblNCCPh1.Visible = true;
				lblNCCPh2.Visible = true;
				lblNCCPh3.Visible = true;
				lblCaveInPh1.Visible = false;
				lblCaveInPh2.Visible = false;
				lblCaveInPh3.Visible = false;
				// Both branches set the same help context, so the screen's help does not depend on
				// this tag.
				this.HelpContextId = "R06H001"; // Não tem a tela quando a chave de arco está instalada
			}
			else
			{
				lblNCCPh1.Visible = false;
				lblNCCPh2.Visible = false;
				lblNCCPh3.Visible = false;
				lblCaveInPh1.Visible = true;
				lblCaveInPh2.Visible = true;
				lblCaveInPh3.Visible = true;
				this.HelpContextId = "R06H001";
			}
		}

		/// <summary>
		/// Sets the NCC label captions from the reactor switch command status of the bound model.
		/// It does not use the value of the tag that raised the event.
		/// </summary>
		private void	dataHolderReactorSwitchActive_IntValueChanged()
		{
			// Without a bound AppRegModeHMI the captions keep whatever text they last had.
			AppRegModeHMI regMode = MItem as AppRegModeHMI;
			if (regMode == null)
				return;

			// All three phase labels always get the same caption, because one command status
			// drives every phase.
			if (regMode.CommandSignals.ReactorSwitchCommandStatus)
			{
				lblNCCPh1.Text = "Iznp Ctrl (ON)";
				lblNCCPh2.Text = "Iznp Ctrl (ON)";
				lblNCCPh3.Text = "Iznp Ctrl (ON)";
			}
			else
			{
				lblNCCPh1.Text = "Iznp Ctrl";
				lblNCCPh2.Text = "Iznp Ctrl";
				lblNCCPh3.Text = "Iznp Ctrl";
			}
		}
	}
}
