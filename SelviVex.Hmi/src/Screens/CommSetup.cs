/*
 * Runs a tabbed communications setup screen that edits and displays parts of a shared model
 * through ModelManager: network settings, protocol enables and scan times, Profibus and VME
 * configuration, IO mapping and user-defined variables. Designer-built controls carry
 * DataSourcePath strings, and BindData subscribes the tab control so they fill from the model.
 * Each editable control's ValueChangedUI handler sets Active and calls ModelModified on its tab's
 * toolbar, and the toolbar's BasePath, set in the constructor, names the subtree that toolbar
 * saves or imports. CommSetup_Load keeps references to the tab pages so chk_TabStatus can later
 * rebuild the tab set from the Profibus and VME enable checkboxes. A network save first reads the
 * stored values, then saves, then may notify the web client of proxy settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets.Data;
using Kernel.Message;
using System.Threading;


namespace SelviVex.Hmi.Screens
{
	/// <summary>
	/// Summary description for CommSetup.
	/// </summary>
	public class CommSetup : BaseScreen, IView
	{


        /// <summary>
        /// These five page references are filled by CommSetup_Load. chk_TabStatus reads them only
        /// after _loaded is set at the end of Load, by which point all five have been assigned.
        /// </summary>
        private TabPage _networkSettings;
        private TabPage _controlCommunications;
        private TabPage _profibusConfiguration;
        private TabPage _vmeConfiguration;        
        private TabPage _protocols;
		#region Instance Variables

		/// <summary>
		/// Set at construction, so IdleTime counts from when the screen was created until Active is
		/// first set true.
		/// </summary>
		private DateTime _activeStamp = DateTime.Now;
		/// <summary>
		/// False until the last statement of CommSetup_Load. While it is false, chk_TabStatus
		/// returns at once.
		/// </summary>
		private bool _loaded;
		/// <summary>
		/// Backing value for Active. It starts false, but Visible is left alone until the Active
		/// setter runs.
		/// </summary>
		private bool _active;
		/// <summary>
		/// Dispose disposes this container only when it is non-null, and Unload passes it to
		/// ModelManager.Unsubscribe.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
        /// <summary>
        /// Network-settings inputs. InitializeComponent binds each one to an Edit.NetworkSettings
        /// path, and SetNetSettingsInputsText copies each caption from its matching label.
        /// </summary>
        private SelviVex.Widgets.Data.StringInput btnTimezone;
		private SelviVex.Widgets.Data.StringInput btnDefaultRouter;
		private SelviVex.Widgets.Data.StringInput btnNetMask;
		private SelviVex.Widgets.Data.StringInput btnIPAddress1;
        private SelviVex.Widgets.Data.StringInput btnStationName;
	    /// <summary>
	    /// Bound in InitializeComponent to Edit.VmeCommConfiguration.Win0SwapBytes, so it pairs
	    /// with btnVmeWin0Address despite its name.
	    /// </summary>
	    private SelviVex.Widgets.Data.BooleanSwitch btnVmeSwapBytes;
	    private System.Windows.Forms.Label lblTimeZone;
		private System.Windows.Forms.Label lblDefaultRouter;
		private System.Windows.Forms.Label lblNetMask1;
		private System.Windows.Forms.Label lblIPaddress1;
		private System.Windows.Forms.Label lblStationName;
		/// <summary>
		/// Holds the station, both IP/mask pairs, router and time zone inputs. It is a group box,
		/// so Import passes it to UpdateChildrenControlsState.
		/// </summary>
		private SelviVex.Widgets.CustomGroupBox gpbLocalSettings;
		private System.Windows.Forms.TabPage tabPageNetSettings;
		private System.Windows.Forms.TabPage tabPageProfibusConf;
		/// <summary>
		/// Its displays are bound to ProfibusStatus.ASPC2Stats paths, which sit outside the Edit.
		/// tree the toolbars save, and none of them raises a ValueChangedUI handler here.
		/// </summary>
		private SelviVex.Widgets.CustomGroupBox gpbAspc2Stats;
		private SelviVex.Widgets.Data.NumericDisplay dplyArg;
		private SelviVex.Widgets.Data.NumericDisplay dplyInternal;
		private SelviVex.Widgets.Data.NumericDisplay dplyEventOverrun;
		private SelviVex.Widgets.Data.NumericDisplay dplyActStnList;
		private SelviVex.Widgets.Data.NumericDisplay dplyDupStation;
		private SelviVex.Widgets.Data.NumericDisplay dplyPassToken;
		private SelviVex.Widgets.Data.NumericDisplay dplyNetTimeout;
		private SelviVex.Widgets.Data.NumericDisplay dplyHSA;
		private SelviVex.Widgets.Data.NumericDisplay dplyResponseError;
		private SelviVex.Widgets.Data.NumericDisplay dplySynError;
		private SelviVex.Widgets.Data.NumericDisplay dplyRxOverrun;
		private SelviVex.Widgets.Data.NumericDisplay dplyDoubleToken;
		private SelviVex.Widgets.Data.NumericDisplay dplyInvReqLen;
		private System.Windows.Forms.Label label209;
		private SelviVex.Widgets.Data.NumericDisplay dplyFIFOOverflow;
		private System.Windows.Forms.Label label211;
		private System.Windows.Forms.Label label194;
		private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Label label192;
		private System.Windows.Forms.Label label199;
		private System.Windows.Forms.Label label190;
		private System.Windows.Forms.Label label201;
		private System.Windows.Forms.Label label188;
		private System.Windows.Forms.Label label203;
		private System.Windows.Forms.Label label186;
		private System.Windows.Forms.Label label205;
		private System.Windows.Forms.Label label184;
		private System.Windows.Forms.Label label207;

		/// <summary>
		/// Displays bound to ProfibusStatus.DPSlaveStatistics counters. They are read-only and have
		/// no event handlers.
		/// </summary>
		private SelviVex.Widgets.CustomGroupBox customGroupBox5;
		private System.Windows.Forms.Label label178;
		private System.Windows.Forms.Label label180;
		private SelviVex.Widgets.Data.NumericDisplay dplyNotOkMessages;
		private System.Windows.Forms.Label label172;
		private SelviVex.Widgets.Data.NumericDisplay dplyTotalMessages;
		private System.Windows.Forms.Label label176;
		private SelviVex.Widgets.Data.NumericDisplay dplyLANOffline;
		private System.Windows.Forms.Label label182;
		private SelviVex.Widgets.Data.NumericDisplay dplyConfigurationFailures;
		private System.Windows.Forms.Label label174;
		private SelviVex.Widgets.Data.NumericDisplay dplyWatchdogTimeouts;
		private SelviVex.Widgets.Data.NumericDisplay dplyUpdates;

		/// <summary>
		/// Holds the DPSlaveStatus displays and LEDs. Two of its string displays copy their units
		/// text into lblWatchdogUnits and lblProfibusScanUnits.
		/// </summary>
		private SelviVex.Widgets.CustomGroupBox customGroupBox4;
		private SelviVex.Widgets.Data.DataLed ledRun;
		private SelviVex.Widgets.Data.DataLed ledOK;
		private SelviVex.Widgets.Data.NumericDisplay dplyRxLen;
		private SelviVex.Widgets.Data.NumericDisplay dplyTxLen;
		private SelviVex.Widgets.Data.NumericDisplay dplyMinResponse;
		private SelviVex.Widgets.Data.NumericDisplay dplyProfibusScanTime;
		private SelviVex.Widgets.Data.NumericDisplay dplyWatchdogTime;
		private System.Windows.Forms.Label label168;
		private System.Windows.Forms.Label label149;
		private System.Windows.Forms.Label lblProfibusScanUnits;
		private System.Windows.Forms.Label label150;
		private System.Windows.Forms.Label lblWatchdogUnits;
		private System.Windows.Forms.Label label163;
		private System.Windows.Forms.Label label153;
		private System.Windows.Forms.Label label157;
		private System.Windows.Forms.Label label165;
		private System.Windows.Forms.Label label156;
		private System.Windows.Forms.Label label161;
		private System.Windows.Forms.Label label159;

		private SelviVex.Widgets.CustomGroupBox customGroupBox3;
		private System.Windows.Forms.Label label138;
		private SelviVex.Widgets.CustomGroupBox customGroupBox7;
		private System.Windows.Forms.Label lblPfbStationAddress;
		/// <summary>
		/// Its ten items come from resource strings in InitializeComponent.
		/// dplyBaudRate_ValueChanged and cmbBaudRate_SelectedIndexChanged keep it in step with
		/// dplyBaudRate's index.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbBaudRate;
		private System.Windows.Forms.Label lblPfbBaudRate;
		private SelviVex.Widgets.CustomGroupBox customGroupBox8;
		private System.Windows.Forms.Label lblPfbShortIOAddress;
		private System.Windows.Forms.Label lblPfbVMEAddress;
		/// <summary>
		/// Bound to ProfibusStatus.DPCardStatus.InternalErrorCode with Format "0", so the code is
		/// shown as a plain integer.
		/// </summary>
		private SelviVex.Widgets.Data.NumericDisplay dplyInternalErrorCode;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage tabPageIOMapping;
		private System.Windows.Forms.TabPage tabPageVmeConfig;
		private SelviVex.Widgets.Data.StringDisplay dplyLastErrorDescription;
		private SelviVex.Widgets.Data.StringInput StringInput1;
		private SelviVex.Widgets.Data.StringInput StringInput2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private SelviVex.Widgets.Data.StringInput StringInput3;
		private System.Windows.Forms.Label label5;
		private SelviVex.Widgets.Data.StringInput StringInput4;
		private SelviVex.Widgets.Data.StringInput StringInput5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;

		private SelviVex.Widgets.CustomGroupBox gpbWebServer;
		private System.Windows.Forms.Label lblIPaddress;
		/// <summary>
		/// Bound to Edit.NetworkSettings.WebServerIP. Its ValueChanged feeds
		/// netInterfaceView1.WinLan1.
		/// </summary>
		private SelviVex.Widgets.Data.StringInput btnWebServerIP;
		private SelviVex.Widgets.CustomGroupBox gpbVMEConfig;


		private SelviVex.Widgets.CustomGroupBox gbInputs;
		private SelviVex.Widgets.CustomLabel customLabel7;
		private SelviVex.Widgets.CustomPanel customPanel3;
		private System.Windows.Forms.FlowLayoutPanel fpnlOutputs;
        /// <summary>
        /// Both Profibus address inputs use Format "X", so they are shown in hexadecimal. Their
        /// limits are set as strings in InitializeComponent.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnShortIOAddress;
        private SelviVex.Widgets.Data.NumericInput btnVmeBaseAddress;
        private SelviVex.Widgets.Data.NumericInput btnDPStationAddress;
        /// <summary>
        /// Bound to Edit.ProfibusConfiguration.BaudRate and holds the 0..9 index. It is the model
        /// side of the baud-rate pair, and cmbBaudRate is the visible side.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplyBaudRate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// btnVmeWin0Address through btnVmeWin3Address take their captions from lblVmeWin0..3 in
        /// SetVMEConfigurationText and are bound to the Win0..Win3 start-address paths.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnVmeWin0Address;
        private System.Windows.Forms.Label lblIPaddress2;
        private SelviVex.Widgets.Data.StringInput btnNetMask2;
        private System.Windows.Forms.Label lblNetMask2;
        /// <summary>
        /// Bound to Edit.NetworkSettings.IP2. The save handler compares its value against the
        /// stored IP2, and NetSettingsDataInputs_ValueChanged copies it to QnxLan2.
        /// </summary>
        private SelviVex.Widgets.Data.StringInput btnIP2;
        private SelviVex.Widgets.Data.NumericInput btnVmeWin2Address;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private SelviVex.Widgets.CustomPanel pnlInputs;
		/// <summary>
		/// Receives the InputObject rows built in the constructor. fpnlOutputs receives the
		/// OutputObject rows.
		/// </summary>
		private System.Windows.Forms.FlowLayoutPanel fpnlInputs;
        private SelviVex.Widgets.Data.NumericInput btnVmeWin3Address;
        private SelviVex.Widgets.Data.NumericInput btnVmeWin1Address;
		/// <summary>
		/// Sits in pnlIO beside gbInputs. tabControlCommunications_Click switches its Dock between
		/// Right and None.
		/// </summary>
		private SelviVex.Widgets.CustomGroupBox gbOutputs;
        
        private System.Windows.Forms.TabPage tabProtocols;
        private SelviVex.Widgets.CustomLabel lblVmeWin0;
        private SelviVex.Widgets.Data.BooleanSwitch booleanButtonDisplay2;
        private SelviVex.Widgets.CustomLabel lblVmeWin2;
        private SelviVex.Widgets.Data.BooleanSwitch booleanButtonDisplay1;
        private SelviVex.Widgets.CustomLabel lblVmeWin1;
        private SelviVex.Widgets.Data.BooleanSwitch booleanButtonDisplay3;
        private SelviVex.Widgets.CustomLabel lblVmeWin3;
        private SelviVex.Widgets.CustomGroupBox customGroupBox6;
        private System.Windows.Forms.Label lblVME;
        private System.Windows.Forms.Label lblProfibus;
        private System.Windows.Forms.Label lblModbus;
        private System.Windows.Forms.Label lblAB;
        private SelviVex.Widgets.CustomPanel customPanel4;
        private SelviVex.Widgets.CustomPanel customPanel5;
        /// <summary>
        /// The four named scan-time inputs and numericInput1 share the integer range 10..10000 set
        /// in InitializeComponent. Each is bound to a Protocols.[Protocol=n].ScanTime path.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnProfibusScanTime;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay3;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay4;
        private SelviVex.Widgets.CustomPanel customPanel7;
        private SelviVex.Widgets.Data.NumericInput btnModbusScanTime;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay7;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay8;
        private SelviVex.Widgets.CustomPanel customPanel11;
        private SelviVex.Widgets.Data.NumericInput btnABScanTime;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay15;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay16;
        private SelviVex.Widgets.CustomLabel customLabel10;
        private SelviVex.Widgets.CustomLabel customLabel11;
        private SelviVex.Widgets.CustomLabel customLabel12;
        private SelviVex.Widgets.CustomLabel customLabel13;
        private SelviVex.Widgets.Data.NumericInput btnVmeScanTime;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay2;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay1;
        private System.Windows.Forms.Label label29;
        private SelviVex.Widgets.CustomLabel customLabel14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private SelviVex.Widgets.CustomLabel customLabel15;
		/// <summary>
		/// BindData subscribes this control to the model. chk_TabStatus detaches its Selected
		/// handler while it rebuilds the pages.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlCommunications;
        private SelviVex.Widgets.CustomLabel customLabel18;
        /// <summary>
        /// Bound to Protocol=2 Enabled. Its CheckedChanged runs chk_TabStatus, which shows or hides
        /// the Profibus tab, and CommSetup_Load reads the same flag from the stored model.
        /// </summary>
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay10;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay17;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay19;
        /// <summary>
        /// Bound to Protocol=1 Enabled. Its CheckedChanged runs chk_TabStatus, which decides
        /// whether the VME tab is added.
        /// </summary>
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbEnableProtocol1;     
        private SelviVex.Widgets.CustomGroupBox gpbMeter;
        private System.Windows.Forms.Label lblDeviceModel;
        /// <summary>
        /// Holds the power meter model string in the model. cmbDeviceModel is the chooser the user
        /// sees, and the two are synced by cmbDeviceModel_SelectedIndexChanged and
        /// btnPowerMeterModel_ValueChanged.
        /// </summary>
        private SelviVex.Widgets.Data.StringInput btnPowerMeterModel;
        /// <summary>
        /// Bound to Edit.NetworkSettings.PowerMeterPort as a UShort with a maximum of 65535.
        /// ckbUsingProxy_ValueChangedUI can force it and lock it.
        /// </summary>
        private SelviVex.Widgets.Data.NumericInput btnPowerMeterPort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label label1;
        private SelviVex.Widgets.Data.StringInput btnPowerMeterIP;
        private System.Windows.Forms.Label lblStartAddress;
        private SelviVex.Widgets.Data.NumericInput btnPowerMeterStartAddress;
        private SelviVex.Widgets.Data.StringDisplay dplyMasterAddress;
        /// <summary>
        /// dplyProfibusUnits and dplyWatchDogUnit are not read directly. Their ValueChanged
        /// handlers push the text into the matching units labels.
        /// </summary>
        private SelviVex.Widgets.Data.StringDisplay dplyProfibusUnits;
        private SelviVex.Widgets.Data.StringDisplay dplyWatchDogUnit;
        /// <summary>
        /// Each of these five toolbars gets its BasePath in the constructor. Import handlers are
        /// wired for all five, but a Save handler is wired only for toolBarNetSettings.
        /// </summary>
        private SelviVex.Hmi.Compounds.ToolBar toolBarNetSettings;
        private SelviVex.Hmi.Compounds.ToolBar toolBarProtocols;
        private SelviVex.Hmi.Compounds.ToolBar toolBarProfibus;
        private SelviVex.Hmi.Compounds.ToolBar toolBarVme;
        private SelviVex.Hmi.Compounds.ToolBar toolBarIOMap;
        private SelviVex.Widgets.BevelControl bevelControl1;
        private SelviVex.Widgets.Data.StringDisplay dplyInternalErrorDesc;
        private System.Windows.Forms.Label label11;
        private SelviVex.Widgets.CustomGroupBox gpbEmailServer;
        private SelviVex.Widgets.Data.NumericInput btnEmailServerPort;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private SelviVex.Widgets.Data.StringInput btnEmailServerIP;
        /// <summary>
        /// Shows the four addresses passed in NetSettingsDataInputs_ValueChanged as WinLan1,
        /// WinLan2, QnxLan1 and QnxLan2.
        /// </summary>
        private SelviVex.Hmi.Compounds.NetInterfaceView netInterfaceView1;
        private SelviVex.Widgets.CustomPanel customPanel6;
        private SelviVex.Widgets.Data.NumericInput numericInput1;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay5;
        private SelviVex.Widgets.Data.CheckBoxDisplay checkBoxDisplay6;
        /// <summary>
        /// Bound to Protocol=5 Enabled. Unlike the Profibus and VME enables, it does not trigger
        /// chk_TabStatus.
        /// </summary>
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbEthernetIP;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Bound to Edit.NetworkSettings.UsingProxy. Its UI handler also forces and locks the meter
        /// port, and its stored value is compared during network save.
        /// </summary>
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbUsingProxy;
        private SelviVex.Widgets.Data.CheckBoxDisplay ckbPowerMeterEnabled;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Contains only gbInputs and gbOutputs, whose Dock and child order the shift-click handler
        /// rearranges.
        /// </summary>
        private System.Windows.Forms.Panel pnlIO;
        /// <summary>
        /// OwnerDrawFixed with a DropDownList style, so every item goes through
        /// cmbDeviceModel_DrawItem and only listed items can be chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDeviceModel;
        private System.Windows.Forms.TabPage tabPageUserDefinedVars;
        /// <summary>
        /// Its SaveModelPerformed event is hooked in the constructor to refresh control enable
        /// state.
        /// </summary>
        private SelviVex.Hmi.Compounds.UserDefinedVariables userDefinedVariables;
		

		/// <summary>
		/// Toolbar BasePath values are set after InitializeComponent so the designer does not
		/// overwrite them. Each path names the model subtree that its tab saves and imports.
		/// </summary>
		public CommSetup()
		{
			// Must come first, because every control that the code below reads or configures is
			// created here.
			InitializeComponent();

		    // Runs after InitializeComponent, so the labels already hold their localized resource
		    // text when it is copied.
		    SetNetSettingsInputsText();
            
            this.toolBarNetSettings.BasePath = "Edit.NetworkSettings";
            this.toolBarProtocols.BasePath = "Edit.CommProtocols";
            // Like the network captions, these need the labels filled by InitializeComponent. The
            // station-address caption comes from Properties.Resources instead.
            SetProfibusInputsText();
			// This fires cmbBaudRate_SelectedIndexChanged before the handle exists. The Created
			// check there keeps this default from being written to the model.
			cmbBaudRate.SelectedIndex = 0;
            // Import and save on the Profibus tab act on the configuration subtree. The
            // ProfibusStatus displays on the same tab are not under this path.
            this.toolBarProfibus.BasePath = "Edit.ProfibusConfiguration";
            // The VME window captions are built from the window labels, so this must run after
            // InitializeComponent.
            SetVMEConfigurationText();
            this.toolBarVme.BasePath = "Edit.VmeCommConfiguration";
            // The network save handler also reads this BasePath and strips "Edit." from it to
            // fetch the stored IO mapping subtree.
            this.toolBarIOMap.BasePath = "Edit.IOMapping";


            // Builds 12 input rows. A failure on row i logs i and stops, so rows after it are
            // never created and the panel shows fewer rows.
            for (int i = 0; i < 12; i++) //списване на входни контакти
            {
                try
                {
                    // Each row is given its index i. The same index is used below for the stripe
                    // colour and in any failure message.
                    InputObject inpObj = new InputObject(i);
                    // Even rows are WhiteSmoke and odd rows are White, giving alternating stripes:
                    // row 0 is WhiteSmoke, row 1 is White.
                    inpObj.BackColor = (i%2!=0)?Color.White:Color.WhiteSmoke;
                    // Every input and output row reports edits through this one handler, so any
                    // row change marks the IO mapping toolbar modified.
                    inpObj.ValuesChanged += IOMap_ValuesChanged;
                    // Rows are added in index order, so the flow panel lists inputs 0 through 11
                    // top to bottom.
                    fpnlInputs.Controls.Add(inpObj);
                }
                catch
                {
                    // The failing index is formatted into the ErrorLoadingIOMapping resource text,
                    // so a failure on row 7 logs that text with 7 substituted. This log uses the
                    // UTC time from TimeClient.
                    SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.High,TimeClient.Instance.DateTimeUtcNow, 
                                "Communication Setup", String.Format(Properties.Messages.ErrorLoadingIOMapping,i.ToString()));
                    break;
                }
            }

            // Builds 25 output rows with the same striping and stop-on-first-failure rule as the
            // inputs.
            for (int i = 0; i < 25; i++) //списване на изходни контакти
            {
                try
                {
                    // Outputs use indexes 0 through 24, separate from the input indexes.
                    OutputObject outObj = new OutputObject(i);
                    outObj.BackColor = (i%2!=0)?Color.White:Color.WhiteSmoke;
                    outObj.ValuesChanged += IOMap_ValuesChanged;
                    // Output rows share IOMap_ValuesChanged with the inputs, so the single IO
                    // mapping toolbar tracks edits on both panels.
                    fpnlOutputs.Controls.Add(outObj);
                }
                catch
                {
                    SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.High,TimeClient.Instance.DateTimeUtcNow, 
                                "Communication Setup", String.Format(Properties.Messages.ErrorLoadingIOMapping,i.ToString()));
                    break;
                }
            }
            // These two handlers are attached here rather than in the designer code.
            // btnPowerMeterModel_ValueChanged detaches and re-attaches the first one by delegate
            // equality, which only works if exactly one subscription exists.
            this.cmbDeviceModel.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceModel_SelectedIndexChanged);
            // Runs after the user-variables control saves, refreshing enable state without
            // rebinding the model.
            this.userDefinedVariables.SaveModelPerformed += new System.EventHandler(this.userDefinedVariables_SaveModelPerformed);
            
        }

		/// <summary>
		/// Each input gets its caption from the matching label, so localized label text from
		/// resources carries over. lblIPaddress and lblPort are shared by the web, mail and power
		/// meter fields.
		/// </summary>
		private void SetNetSettingsInputsText()
		{
			// Captions are plain copies of the label text, so a later change to a label does not
			// update its input.
			this.btnStationName.Text         = this.lblStationName.Text;
			this.btnIPAddress1.Text              = this.lblIPaddress1.Text;
			this.btnNetMask.Text             = this.lblNetMask1.Text;
            
            this.btnIP2.Text              = this.lblIPaddress2.Text;
            this.btnNetMask2.Text = this.lblNetMask2.Text;
            
		    this.btnDefaultRouter.Text   = this.lblDefaultRouter.Text;
			this.btnTimezone.Text        = this.lblTimeZone.Text;

            // These three captions all come from lblIPaddress, the label in the web server group.
            this.btnWebServerIP.Text        = this.lblIPaddress.Text;
            this.btnEmailServerIP.Text      = this.lblIPaddress.Text;
            this.btnEmailServerPort.Text    = this.lblPort.Text;

            this.btnPowerMeterIP.Text       = this.lblIPaddress.Text;
            this.btnPowerMeterPort.Text     = this.lblPort.Text;
            // The model input takes lblDeviceModel's text, the label that sits beside
            // cmbDeviceModel in the meter group.
            this.btnPowerMeterModel.Text    = this.lblDeviceModel.Text;
            this.btnPowerMeterStartAddress.Text = this.lblStartAddress.Text;
		}

        /// <summary>
        /// A user edit makes the screen active, marks the network toolbar as modified so Save is
        /// offered, and refreshes the interface diagram.
        /// </summary>
        private void NetSettingsDataInputs_ValueChangedUI(object sender, EventArgs e)
		{
			// Setting Active also makes the screen visible and resets the idle stamp used by
			// IdleTime.
			this.Active=true;
            this.toolBarNetSettings.ModelModified();
            // Calls the diagram refresh for every network edit, including edits to inputs that are
            // not wired to NetSettingsDataInputs_ValueChanged.
            this.NetSettingsDataInputs_ValueChanged(sender, e);
		}

	    /// <summary>
	    /// Runs on the UI thread. The settings are saved first, then the proxy service is told.
	    /// While the web client is not connected it waits one second and tries again, up to five
	    /// times, so the panel can stay unresponsive for about five seconds. If the client never
	    /// connects, nothing is sent and nothing is logged.
	    /// </summary>
	    private void toolBarNetSettings_SaveButtonPressed(object sender, EventArgs e)
	    {
	        // Paths without the "Edit." prefix read the model's stored copy rather than the edit
	        // copy. They are read before the save, so the comparison below sees the previous values.
	        string serialIp = ModelManager.Instance.GetStringValue(btnIP2.DataSourcePath.Replace("Edit.", string.Empty));
	        // The stored proxy flag is used only by the change comparison for older web server
	        // revisions.
	        bool usingProxy = ModelManager.Instance.GetBoolValue(ckbUsingProxy.DataSourcePath.Replace("Edit.", string.Empty));
	        string clientModbusTCPIp = ModelManager.Instance.GetStringValue(btnPowerMeterIP.DataSourcePath.Replace("Edit.", string.Empty));
	        // GetValue returns an object, which Convert.ToUInt16 turns into a port number for the
	        // text comparison below.
	        ushort clientModbusTCPPort = Convert.ToUInt16(ModelManager.Instance.GetValue(btnPowerMeterPort.DataSourcePath.Replace("Edit.", string.Empty)));
	        // The save runs only after the four stored values above have been captured, and before
	        // any proxy notification is attempted.
	        toolBarNetSettings.PerformSaveAction();            
	        //update proxy
	        try
	        {
	            // Counts passes through the wait loop and is shared by every check below.
	            int count = 0;
	            // The pre-increment makes count run 1..5, giving at most five connection checks
	            // and five one-second sleeps.
	            while (++count <= 5)
	            {
	                // Connected is checked again on each pass, so a client that connects during
	                // the waiting is used on the next pass.
	                if (WebClient.Instance.Connected)
	                {
	                    // For the IO mapping BasePath "Edit.IOMapping" this reads the stored
	                    // "IOMapping" subtree. The result only decides whether the notification
	                    // goes ahead and is not otherwise used.
	                    Kernel.Message.Composite valuesComposite =
	                        ModelManager.Instance.GetValue(toolBarIOMap.BasePath.Replace("Edit.", string.Empty)) as
	                        Kernel.Message.Composite;
                        // With no composite under that path there is nothing to compare against,
                        // so the notification is skipped entirely.
                        if (valuesComposite == null)
                        {
                            break;
                        }
	                    // Web servers above this revision always receive the proxy settings on
	                    // save, whether or not anything changed. Older revisions only receive them
	                    // when one of the four values differs.
	                    if (WebClient.Instance.WebServerRevision > 25393)
	                    {
	                        // The current on-screen values are sent, not the stored ones read
	                        // before the save, with the port converted to text.
	                        WebClient.Instance.Set_ProxySettingsAsync(this.btnIP2.Value, ckbUsingProxy.Checked, this.btnPowerMeterIP.Value, this.btnPowerMeterPort.Value.ToString());
	                        break;
	                    }                        	                                                    
                        // All four of IP2, proxy flag, meter IP and meter port must match for the
                        // call to be skipped. The port is compared as text, so 504 and "504" are
                        // equal here.
                        if (this.btnIP2.Value.Equals(serialIp) && ckbUsingProxy.Checked == usingProxy && this.btnPowerMeterIP.Value.Equals(clientModbusTCPIp) && this.btnPowerMeterPort.Value.ToString().Equals(Convert.ToString(clientModbusTCPPort)))
                        {
                            break;
                        }
                        // Every path that reaches a connected client leaves the loop after one
                        // pass, so the settings are sent at most once per save.
                        WebClient.Instance.Set_ProxySettingsAsync(this.btnIP2.Value, ckbUsingProxy.Checked, this.btnPowerMeterIP.Value, this.btnPowerMeterPort.Value.ToString());
                        break;
                    }
                    // The sleep follows every pass without a connected client, the fifth included,
                    // so a client that never connects costs the full five seconds.
                    System.Threading.Thread.Sleep(1000);
                }

            }
            catch(Exception ex)
            {
                // Any exception from the model reads or the web client lands here. The save itself
                // has already happened and is not rolled back.
                SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.High, TimeClient.Instance.DateTimeNow, "HMI.NetworkSettings", "Could not notify proxy service for a new configuration.", ex);
            }
	    }

	    /// <summary>
	    /// Import reloads this tab from the model and refreshes the network group boxes. Direct
	    /// children of the tab that are neither GroupBox nor Panel are not refreshed.
	    /// </summary>
	    private void toolBarNetSettings_ImportButtonPressed(object sender, EventArgs e)
		{
			this.Active=true;
			this.BindData();
			// Walks only the direct children of tabPageNetSettings. Nested controls are left to
			// UpdateChildrenControlsState.
			foreach(Control control in tabPageNetSettings.Controls)
			{
				if(control is GroupBox)  
				{
					UpdateChildrenControlsState(control as GroupBox);
				}				
				
				else if(control is Panel ) 
				{
					UpdateChildrenControlsState(control as Panel);
				}
				
				
			}
		}

        /// <summary>
        /// The diagram slots are fed as written: WinLan1 from the web server IP, WinLan2 from the
        /// default router, and QnxLan1/QnxLan2 from IP1/IP2. Changing a slot here changes what the
        /// diagram labels each address as.
        /// </summary>
        private void NetSettingsDataInputs_ValueChanged(object sender, EventArgs e)
        {
            // Only four inputs wire ValueChanged here, but NetSettingsDataInputs_ValueChangedUI
            // also calls this after every network UI edit.
            netInterfaceView1.WinLan1 = btnWebServerIP.Value;
            netInterfaceView1.WinLan2 = btnDefaultRouter.Value;
            netInterfaceView1.QnxLan1 = btnIPAddress1.Value;
            netInterfaceView1.QnxLan2 = btnIP2.Value; 
        }

	    /// <summary>
	    /// Caption setup only. Values and ranges for these inputs come from InitializeComponent and
	    /// the model binding.
	    /// </summary>
	    private void SetProfibusInputsText()
	    {
            // Unlike the two address captions below, this one comes from Properties.Resources
            // rather than from lblPfbStationAddress.
            this.btnDPStationAddress.Text = Properties.Resources.StationAddress;
            this.btnShortIOAddress.Text   = this.lblPfbShortIOAddress.Text;
            this.btnVmeBaseAddress.Text   = this.lblPfbVMEAddress.Text;
	    }

        /// <summary>
        /// Raised by the station and address inputs, and also called directly by
        /// cmbBaudRate_SelectedIndexChanged, because the combo has no ValueChangedUI of its own.
        /// </summary>
        private void ProfibusDataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            this.Active = true;
            this.toolBarProfibus.ModelModified();
        }
        
        /// <summary>
        /// The model stores the baud rate as an index 0..9. Each index must match, position for
        /// position, the strings switched on in cmbBaudRate_SelectedIndexChanged. Any other index
        /// leaves the combo selection unchanged.
        /// </summary>
        private void dplyBaudRate_ValueChanged(object sender, EventArgs e)
        {
            // Value is cast to int before the switch. An index outside 0..9 matches no case.
            int index = (int)dplyBaudRate.Value;
            switch (index)
            {
                case 0:
                    // SelectedItem matches by Equals, so these literals must equal the resource
                    // strings loaded into cmbBaudRate. If they differ, the assignment selects
                    // nothing.
                    this.cmbBaudRate.SelectedItem = "9.6 Kb";
                    break;
                case 1:
                    this.cmbBaudRate.SelectedItem = "19.2 Kb";
                    break;
                case 2:
                    this.cmbBaudRate.SelectedItem = "93.75 Kb";
                    break;
                case 3:
                    this.cmbBaudRate.SelectedItem = "187.5 Kb";
                    break;
                case 4:
                    this.cmbBaudRate.SelectedItem = "500 Kb";
                    break;
                case 5:
                    this.cmbBaudRate.SelectedItem = "750 Kb";
                    break;
                // Example: a stored index of 6 selects "1.5 Mb", and
                // cmbBaudRate_SelectedIndexChanged maps "1.5 Mb" back to 6.
                case 6:
                    this.cmbBaudRate.SelectedItem = "1.5 Mb";
                    break;
                case 7:
                    this.cmbBaudRate.SelectedItem = "3 Mb";
                    break;
                case 8:
                    this.cmbBaudRate.SelectedItem = "6 Mb";
                    break;
                case 9:
                    this.cmbBaudRate.SelectedItem = "12 Mb";
                    break;
            }
        }

        /// <summary>
        /// Converts the combo text back to the 0..9 index. Text that matches no case falls through
        /// to 0, the lowest rate.
        /// </summary>
        private void cmbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Created is false until the control's handle exists, so selections made during
            // construction are ignored and never reach the model.
            if (!this.Created)
            {
                return;
            }
            
            // Trim allows resource strings that carry trailing spaces to still match the cases
            // below.
            string baudRateSelection = cmbBaudRate.SelectedItem.ToString().Trim();
            int numBaudRateSelected = 0;

            // Example: choosing "187.5 Kb" gives 3. If dplyBaudRate already holds 3, nothing is
            // written and the toolbar is not marked modified.
            switch (baudRateSelection)
            {
                case "9.6 Kb":
                    numBaudRateSelected = 0;
                    break;
                case "19.2 Kb":
                    numBaudRateSelected = 1;
                    break;
                case "93.75 Kb":
                    numBaudRateSelected = 2;
                    break;
                case "187.5 Kb":
                    numBaudRateSelected = 3;
                    break;
                case "500 Kb":
                    numBaudRateSelected = 4;
                    break;
                case "750 Kb":
                    numBaudRateSelected = 5;
                    break;
                case "1.5 Mb":
                    numBaudRateSelected = 6;
                    break;
                case "3 Mb":
                    numBaudRateSelected = 7;
                    break;
                case "6 Mb":
                    numBaudRateSelected = 8;
                    break;
                case "12 Mb":
                    numBaudRateSelected = 9;
                    break;
            }
            
            // Writes only on a real change. This avoids a loop with dplyBaudRate_ValueChanged,
            // which sets the combo again when the model value changes.
            if (numBaudRateSelected != this.dplyBaudRate.IntValue)
            {
                // Marks the Profibus toolbar modified before the model write, so Save is offered
                // for the new baud rate.
                this.ProfibusDataInputs_ValueChangedUI(sender, e);
                //BaudRate needs to be set through value changed event and since already set in the model it doesn't trigger an event
                ModelManager.Instance.SetValue(this.dplyBaudRate.DataSourcePath, numBaudRateSelected);
            }
        }
        
        /// <summary>
        /// Import re-subscribes the whole tab control to the model, then refreshes the enable state
        /// of every group box and panel on this tab. Controls placed directly on the tab page are
        /// not refreshed. The other Import handlers follow the same pattern.
        /// </summary>
        private void toolBarProfibus_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            this.BindData();
            foreach (Control control in tabPageProfibusConf.Controls)
            {
                if (control is GroupBox)
                {
                    UpdateChildrenControlsState(control as GroupBox);
                }

                else if (control is Panel)
                {
                    UpdateChildrenControlsState(control as Panel);
                }
            }
        }

        /// <summary>
        /// Shared by every protocol input, including the two enable checkboxes that also rebuild
        /// the tabs through chk_TabStatus.
        /// </summary>
        private void ProtocolsDataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            this.Active = true;
            this.toolBarProtocols.ModelModified();
        }
        
        /// <summary>
        /// Same rebind-and-refresh sequence as the other Import handlers, applied to the protocols
        /// tab.
        /// </summary>
        private void toolBarProtocols_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            this.BindData();
            // The protocol panels sit inside customGroupBox6, so this loop passes that group box
            // on rather than each panel.
            foreach (Control control in tabProtocols.Controls)
            {
                if (control is GroupBox)
                {
                    UpdateChildrenControlsState(control as GroupBox);
                }

                else if (control is Panel)
                {
                    UpdateChildrenControlsState(control as Panel);
                }
            }
        }

        /// <summary>
        /// VME window captions are built as label text plus the start-address resource, so each
        /// caption follows the window label's localization.
        /// </summary>
        private void SetVMEConfigurationText()
        {
            // Example: if lblVmeWin0 reads "Window 0", the caption becomes "Window 0" followed by
            // a space and the StartAddress resource text.
            this.btnVmeWin0Address.Text = this.lblVmeWin0.Text + " " + Properties.Resources.StartAddress;
            this.btnVmeWin1Address.Text = this.lblVmeWin1.Text + " " + Properties.Resources.StartAddress;
            this.btnVmeWin2Address.Text = this.lblVmeWin2.Text + " " + Properties.Resources.StartAddress;
            this.btnVmeWin3Address.Text = this.lblVmeWin3.Text + " " + Properties.Resources.StartAddress;
        }

        /// <summary>
        /// Shared by all eight VME inputs: the four window start addresses and the four swap-bytes
        /// switches.
        /// </summary>
        private void VmeDataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            this.Active = true;
            this.toolBarVme.ModelModified();
        }

        private void toolBarVme_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            this.BindData();
            // On this tab the loop finds gpbVMEConfig, which holds every VME input.
            foreach (Control control in tabPageVmeConfig.Controls)
            {
                if (control is GroupBox)
                {
                    UpdateChildrenControlsState(control as GroupBox);
                }

                else if (control is Panel)
                {
                    UpdateChildrenControlsState(control as Panel);
                }
            }
        }

        /// <summary>
        /// Raised by any input or output row built in the constructor; it marks the IO mapping
        /// toolbar as modified.
        /// </summary>
        private void IOMap_ValuesChanged(object sender, EventArgs e)
        {
            this.Active = true;
            this.toolBarIOMap.ModelModified();
        }
        
        private void toolBarIOMap_ImportButtonPressed(object sender, EventArgs e)
        {
            this.Active = true;
            this.BindData();
            // On this tab the loop finds pnlIO, the Panel that holds both row groups and through
            // them the input and output rows.
            foreach (Control control in tabPageIOMapping.Controls)
            {
                if (control is GroupBox)
                {
                    UpdateChildrenControlsState(control as GroupBox);
                }

                else if (control is Panel)
                {
                    UpdateChildrenControlsState(control as Panel);
                }
            }
        }

        /// <summary>
        /// Calls the parameterless UpdateChildrenControlsState rather than a per-tab loop, and does
        /// not call BindData.
        /// </summary>
        private void userDefinedVariables_SaveModelPerformed(object sender, EventArgs e)
        {
            this.UpdateChildrenControlsState();
        }

        /// <summary>
        /// Switching to a tab asks the model for that tab's subtree on demand. Network settings and
        /// user variables have no branch here, so selecting them loads nothing extra. chk_TabStatus
        /// unhooks this handler while it rebuilds the tabs, so the rebuild does not trigger a load
        /// for every page it adds.
        /// </summary>
        private void tabControlCommunications_Selected(object sender, TabControlEventArgs e)
        {
            // Pages are compared by reference. Each string names the same subtree as that tab's
            // toolbar BasePath without the "Edit." prefix.
            if (e.TabPage == tabPageIOMapping)
            {
                // Each branch returns after one DetachedSelect, so a selection causes at most one
                // load.
                ModelManager.Instance.DetachedSelect("IOMapping");
                return;
            }
            if (e.TabPage == tabPageVmeConfig)
            {
                ModelManager.Instance.DetachedSelect("VmeCommConfiguration");
                return;
            }
            if (e.TabPage == tabPageProfibusConf)
            {
                ModelManager.Instance.DetachedSelect("ProfibusConfiguration");
                return;
            }
            if (e.TabPage == tabProtocols)
            {
                ModelManager.Instance.DetachedSelect("CommProtocols");
            }
        }

        private void dplyWatchDogUnit_ValueChanged(object sender, EventArgs e)
        {
            // Copies the units string from the model into the label beside the watchdog time
            // display.
            lblWatchdogUnits.Text = dplyWatchDogUnit.Value;
        }

        private void dplyProfibusUnits_ValueChanged(object sender, EventArgs e)
        {
            // Copies the scan-time units string into the label beside dplyProfibusScanTime.
            lblProfibusScanUnits.Text = dplyProfibusUnits.Value;
        }

        #region IView Members

        /// <summary>
        /// Subscribes the tab control, and so every bound child, to model updates, then clears the
        /// wait state.
        /// </summary>
        public void BindData()
        {
            // One subscription on the tab control covers the bound controls on every page,
            // including pages currently removed from it.
            ModelManager.Instance.Subscribe(tabControlCommunications);
            // Clears the wait state only after the subscribe call has returned.
            TurnoffWaitState();
        }

        /// <summary>
        /// Setting Active also sets Visible. Setting it true restarts the idle clock that IdleTime
        /// measures from.
        /// </summary>
        public bool Active
        {
            get { return _active; }

            set
            {
                _active = value;
                this.Visible = value;
                if (_active)
                {
                    // Setting Active to false leaves the stamp alone, so IdleTime keeps growing
                    // from the last activation.
                    _activeStamp = DateTime.Now;
                }

            }
        }

        /// <summary>
        /// Local time since the screen last became active. It grows while the screen is inactive,
        /// because only setting Active to true resets the stamp.
        /// </summary>
        public TimeSpan IdleTime
        {
            get
            {
                // Example: activated at 10:00:00 and read at 10:02:30, this returns 2 minutes 30
                // seconds. A change to the local clock shifts the result.
                return (DateTime.Now.Subtract(_activeStamp));
            }
        }

        /// <summary>
        /// Model subscriptions are not released by Dispose, so this must be called separately when
        /// the screen is discarded.
        /// </summary>
        public void Unload()
        {
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }

        #endregion

        private void gbInputs_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The page references are stored because pages removed from the TabControl are otherwise
        /// unreachable through it. chk_TabStatus re-adds pages from these fields.
        /// </summary>
        private void CommSetup_Load(object sender, EventArgs e)
        {
            // All five pages are still inside the tab control from InitializeComponent when these
            // references are taken.
            _networkSettings = tabPageNetSettings;
            _controlCommunications = tabPageIOMapping;
            _profibusConfiguration = tabPageProfibusConf;
            _vmeConfiguration = tabPageVmeConfig;
            _protocols = tabProtocols;

            // check if the communication protocols must be displayed
            bool profibus = ModelManager.Instance.GetBoolValue("CommProtocols.Protocols.[Protocol=2].Enabled");
            bool vme = ModelManager.Instance.GetBoolValue("CommProtocols.Protocols.[Protocol=1].Enabled");
                     

            // The Contains checks make Load safe to repeat: a page that is already present is not
            // added a second time.
            if (!this.tabControlCommunications.TabPages.Contains(this._networkSettings))
            {
              // On the first Load every page is already present from InitializeComponent, so these
              // Adds matter only when Load runs again after pages were removed.
              this.tabControlCommunications.TabPages.Add(_networkSettings);
            }

            if (!this.tabControlCommunications.TabPages.Contains(this._protocols))
            {
                this.tabControlCommunications.TabPages.Add(_protocols);
            }

            if (!this.tabControlCommunications.TabPages.Contains(this._controlCommunications))
            {
                this.tabControlCommunications.TabPages.Add(_controlCommunications);
            }
            // Remove on a page that is not present does nothing, so a disabled protocol needs no
            // extra check.
            if (!profibus)
            {
                // Example: with Protocol=2 disabled the Profibus page is removed here. A later
                // Load with it enabled adds it back at the end of the strip, after the pages
                // already there.
                this.tabControlCommunications.TabPages.Remove(this._profibusConfiguration);
            }
            else
            {
                if (!this.tabControlCommunications.TabPages.Contains(this._profibusConfiguration))
                {
                    this.tabControlCommunications.TabPages.Add(_profibusConfiguration);
                }
            }
            
            if (!vme)
            {
                // The VME page follows the same rule, using the Protocol=1 flag.
                this.tabControlCommunications.TabPages.Remove(this._vmeConfiguration);
            }
            else
            {
                if (!this.tabControlCommunications.TabPages.Contains(this._vmeConfiguration))
                {
                    this.tabControlCommunications.TabPages.Add(_vmeConfiguration);
                }
            }

            // Until this flag is set, chk_TabStatus ignores checkbox changes, including the ones
            // raised while bindings first fill the checkboxes.
            _loaded = true;

        }

        /// <summary>
        /// Shift-click on the tab strip toggles the outputs group between docked right and
        /// undocked. Child index 0 is laid out last, so setting gbInputs to index 0 after gbOutputs
        /// lets Fill take only the space that remains.
        /// </summary>
        private void tabControlCommunications_Click(object sender, EventArgs e)
        {
            // Equality with Keys.Shift holds only when Shift alone is held, so Shift together with
            // Ctrl does not toggle the layout.
            if (ModifierKeys == Keys.Shift)
            {
                // Layout is suspended so the Dock and child-order changes take effect together at
                // ResumeLayout.
                pnlIO.SuspendLayout();
                if (gbOutputs.Dock == DockStyle.None)
                {
                    gbOutputs.Dock = DockStyle.Right;
                    pnlIO.Controls.SetChildIndex(gbOutputs, 0);
                    gbInputs.Dock = DockStyle.Fill;
                    pnlIO.Controls.SetChildIndex(gbInputs, 0);
                }
                else
                {
                    // With DockStyle.None, gbOutputs no longer takes space in the docking layout,
                    // so gbInputs fills the whole of pnlIO.
                    gbOutputs.Dock = DockStyle.None;
                    pnlIO.Controls.SetChildIndex(gbOutputs, 0);
                    gbInputs.Dock = DockStyle.Fill;
                    pnlIO.Controls.SetChildIndex(gbInputs, 0);
                }
                // Invalidate makes gbInputs repaint at its new bounds.
                gbInputs.Invalidate();
                pnlIO.ResumeLayout();
            }

        }

        /// <summary>
        /// Rebuilds the tab set in a fixed order: network, protocols, then Profibus and VME if
        /// their checkboxes are checked, then IO mapping and user variables. It is driven by the unsaved checkbox
        /// state, so tabs follow the edit before Save.
        /// </summary>
        private void chk_TabStatus(object sender, EventArgs e)
        {
            if (!this._loaded)
                return;
            // Detaching with a new delegate works because delegates compare equal by target and
            // method, so this removes the one designer subscription.
            this.tabControlCommunications.Selected -= new TabControlEventHandler(tabControlCommunications_Selected);
            this.tabControlCommunications.SuspendLayout();
            // Clear changes the selected tab, which would fire Selected. The handler was detached
            // above so no DetachedSelect runs while pages are re-added.
            this.tabControlCommunications.TabPages.Clear();
            // The order of these Adds sets the tab order. The user-variables page, which Load
            // never touches, is always added last.
            this.tabControlCommunications.TabPages.Add(_networkSettings);
            this.tabControlCommunications.TabPages.Add(_protocols);
            // checkBoxDisplay10 is the Profibus enable (Protocol=2) and ckbEnableProtocol1 the VME
            // enable (Protocol=1), both read as currently checked on screen.
            if (this.checkBoxDisplay10.Checked)
            {
                this.tabControlCommunications.TabPages.Add(_profibusConfiguration);
            }

            if (this.ckbEnableProtocol1.Checked)
            {
                this.tabControlCommunications.TabPages.Add(_vmeConfiguration);
            }
            // IO mapping is always present and follows the optional protocol pages.
            this.tabControlCommunications.TabPages.Add(_controlCommunications);
            this.tabControlCommunications.TabPages.Add(tabPageUserDefinedVars);


            // The protocols tab is reselected because the checkbox that caused this rebuild sits
            // on it.
            this.tabControlCommunications.SelectedTab = _protocols;
            this.tabControlCommunications.ResumeLayout();
            // Re-attached after the SelectedTab change above, so selecting the protocols page here
            // triggers no load, while later tab switches by the user load as before.
            this.tabControlCommunications.Selected += new TabControlEventHandler(tabControlCommunications_Selected);

        }

        /// <summary>
        /// Owner-drawn item. A gradient background and a light/dark bevel are drawn for every call.
        /// For Index -1, which occurs when nothing is selected, drawing stops after the background
        /// and no text is drawn.
        /// </summary>
        private void cmbDeviceModel_DrawItem(object sender, DrawItemEventArgs e)
        {
            // DrawBackground paints the normal or highlight background for the item state, and the
            // gradient drawn next covers it completely.
            e.DrawBackground();
            Rectangle boundsRect = e.Bounds;
            Rectangle r2 = e.Bounds;

 
            // Vertical gradient from black at the top of the item to dim gray at the bottom.
            using (var brush2 = new System.Drawing.Drawing2D.LinearGradientBrush(
                           r2, Color.Black, Color.DimGray, 
                           System.Drawing.Drawing2D.LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush2, r2);
            }
            // White on the left and top edges and SteelBlue on the bottom and right. All four
            // lines lie inside the item bounds because of the -1 offsets.
            using (Pen pen = new Pen(Color.White, 1))
            {
                e.Graphics.DrawLine(pen, r2.X, r2.Y, r2.X, r2.Bottom - 1);
                e.Graphics.DrawLine(pen, r2.X, r2.Y, r2.Right - 1, r2.Y);
                pen.Color = Color.SteelBlue;
                e.Graphics.DrawLine(pen, r2.X + 1, r2.Bottom - 1, r2.Right - 1, r2.Bottom - 1);
                e.Graphics.DrawLine(pen, r2.Right - 1, r2.Y + 1, r2.Right - 1, r2.Bottom - 1);
            }

            if (e.Index < 0)
                return;

            
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // Convert.ToString turns a null item into an empty string, so drawing goes ahead even
            // for an empty entry.
            string text = Convert.ToString(cmbDeviceModel.Items[e.Index]);
           
            // Rectangle is a struct, so r is a copy, and the Offset calls below leave boundsRect
            // unchanged for the final text.
            Rectangle r = boundsRect;
            
            // Alpha 50 and 20 give two strengths of semi-transparent black for the shadow passes.
            using (Brush backBrush = new SolidBrush(
                  Color.FromArgb(50, Color.Black)))
            using (Brush backBrush2 = new SolidBrush(
                  Color.FromArgb(20, Color.Black)))
            {
            // The offsets add up to a net shift of (+2,0), so the five shadow passes land around
            // the final text position. The first two are darker at alpha 50, the last three
            // lighter at alpha 20.
            r.Offset(0, 1);
            // Measured from boundsRect, the five passes land at offsets (0,1), (1,0), (1,1), (0,2)
            // and (2,0).
            e.Graphics.DrawString(text, e.Font, backBrush, r, sf);    //shadow 1st layer
            r.Offset(1, -1);
            e.Graphics.DrawString(text, e.Font, backBrush, r, sf);    //shadow 2nd layer
            r.Offset(0, 1);
            e.Graphics.DrawString(text, e.Font, backBrush2, r, sf);   //shadow 3rd layer
            r.Offset(-1, 1);
            e.Graphics.DrawString(text, e.Font, backBrush2, r, sf);   //shadow 4rd layer
            r.Offset(2, -2);
            e.Graphics.DrawString(text, e.Font, backBrush2, r, sf);   //shadow 5rd layer
            }
            using (Brush foreBrush = new SolidBrush(e.ForeColor))
            {
            // The foreground text is drawn last, at the unshifted bounds, so it sits on top of
            // every shadow pass.
            e.Graphics.DrawString(text, e.Font, foreBrush, boundsRect, sf);       //forecolor text
            }
            // sf is disposed by hand because it is not in a using block. It is created after the
            // Index < 0 return, so that path has nothing to dispose.
            sf.Dispose();
            // Draws the focus rectangle only when the item state includes focus.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Copies the chosen model into the model value bound to btnPowerMeterModel, then treats
        /// the change as a network edit so Save is offered.
        /// </summary>
        private void cmbDeviceModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString yields an empty string when SelectedItem is null, so clearing the
            // selection writes an empty model string.
            ModelManager.Instance.SetValue(this.btnPowerMeterModel.DataSourcePath, Convert.ToString(cmbDeviceModel.SelectedItem));
            // A combo selection raises no ValueChangedUI, so this call is what marks the network
            // toolbar modified and refreshes the diagram.
            NetSettingsDataInputs_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// The combo handler is unhooked so that syncing from the model does not write the same
        /// value back and mark the page modified. FindStringExact returns -1 for a model string not
        /// in the list, which clears the selection.
        /// </summary>
        private void btnPowerMeterModel_ValueChanged(object sender, EventArgs e)
        {
            this.cmbDeviceModel.SelectedIndexChanged -= new System.EventHandler(this.cmbDeviceModel_SelectedIndexChanged);
            // Example: if the model holds a string that is not among the five items, index -1 is
            // set, and the owner draw then shows only the background with no text.
            this.cmbDeviceModel.SelectedIndex = cmbDeviceModel.FindStringExact(this.btnPowerMeterModel.Value);
            this.cmbDeviceModel.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceModel_SelectedIndexChanged);
        }

        /// <summary>
        /// With the proxy on, the meter port is forced to 504 and locked. HasChange flags the
        /// forced value as edited so it is saved with the page. Turning the proxy off unlocks the
        /// field but keeps the port at 504.
        /// </summary>
        private void ckbUsingProxy_ValueChangedUI(object sender, EventArgs e)
        {
            if (this.ckbUsingProxy.Checked)
            {
                // IntValue is compared with 504 so the value is only written when it differs,
                // avoiding a redundant model update.
                if(this.btnPowerMeterPort.IntValue != 504)
                {
                    // Cast to ushort to match the port input's UShort numeric type.
                    ModelManager.Instance.SetValue(this.btnPowerMeterPort.DataSourcePath, (ushort)504);
                    this.btnPowerMeterPort.HasChange = true;
                }
                // The port is locked even when it already held 504, so the lock does not depend on
                // the write above.
                this.btnPowerMeterPort.Enabled = false;
            }
            else
            {
                // Unchecking only unlocks the port and leaves its current value in place.
                this.btnPowerMeterPort.Enabled = true;
            }
            // Runs in both branches, so toggling the proxy always offers Save and refreshes the
            // diagram.
            NetSettingsDataInputs_ValueChangedUI(sender, e);
        }

        /// <summary>
        /// Only the designer component container is disposed here. Model subscriptions are released
        /// by Unload, not by Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container holds components that the designer registered. Child controls are
                // disposed through the control tree by base.Dispose.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer layout code: creates every control, applies localized resources through
        /// ComponentResourceManager, sets each data control's DataSourcePath, validation Regex or
        /// numeric type and range, and wires the event handlers used above. The tab pages are added
        /// to tabControlCommunications in the same order Load and chk_TabStatus later rely on for
        /// the network, protocols and IO mapping pages. Layout is suspended on each container while
        /// it is filled and resumed at the end in matching order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommSetup));
            this.tabControlCommunications = new System.Windows.Forms.TabControl();
            this.tabPageNetSettings = new System.Windows.Forms.TabPage();
            this.netInterfaceView1 = new SelviVex.Hmi.Compounds.NetInterfaceView();
            this.gpbEmailServer = new SelviVex.Widgets.CustomGroupBox();
            this.btnEmailServerPort = new SelviVex.Widgets.Data.NumericInput();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnEmailServerIP = new SelviVex.Widgets.Data.StringInput();
            this.toolBarNetSettings = new SelviVex.Hmi.Compounds.ToolBar();
            this.gpbMeter = new SelviVex.Widgets.CustomGroupBox();
            this.cmbDeviceModel = new System.Windows.Forms.ComboBox();
            this.ckbPowerMeterEnabled = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.label18 = new System.Windows.Forms.Label();
            this.ckbUsingProxy = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblStartAddress = new System.Windows.Forms.Label();
            this.btnPowerMeterStartAddress = new SelviVex.Widgets.Data.NumericInput();
            this.lblDeviceModel = new System.Windows.Forms.Label();
            this.btnPowerMeterModel = new SelviVex.Widgets.Data.StringInput();
            this.btnPowerMeterPort = new SelviVex.Widgets.Data.NumericInput();
            this.lblPort = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPowerMeterIP = new SelviVex.Widgets.Data.StringInput();
            this.label17 = new System.Windows.Forms.Label();
            this.gpbWebServer = new SelviVex.Widgets.CustomGroupBox();
            this.lblIPaddress = new System.Windows.Forms.Label();
            this.btnWebServerIP = new SelviVex.Widgets.Data.StringInput();
            this.gpbLocalSettings = new SelviVex.Widgets.CustomGroupBox();
            this.lblIPaddress2 = new System.Windows.Forms.Label();
            this.btnNetMask2 = new SelviVex.Widgets.Data.StringInput();
            this.lblNetMask2 = new System.Windows.Forms.Label();
            this.btnIP2 = new SelviVex.Widgets.Data.StringInput();
            this.btnTimezone = new SelviVex.Widgets.Data.StringInput();
            this.btnDefaultRouter = new SelviVex.Widgets.Data.StringInput();
            this.lblStationName = new System.Windows.Forms.Label();
            this.lblIPaddress1 = new System.Windows.Forms.Label();
            this.btnNetMask = new SelviVex.Widgets.Data.StringInput();
            this.lblNetMask1 = new System.Windows.Forms.Label();
            this.btnIPAddress1 = new SelviVex.Widgets.Data.StringInput();
            this.btnStationName = new SelviVex.Widgets.Data.StringInput();
            this.lblDefaultRouter = new System.Windows.Forms.Label();
            this.lblTimeZone = new System.Windows.Forms.Label();
            this.tabProtocols = new System.Windows.Forms.TabPage();
            this.toolBarProtocols = new SelviVex.Hmi.Compounds.ToolBar();
            this.customGroupBox6 = new SelviVex.Widgets.CustomGroupBox();
            this.customPanel6 = new SelviVex.Widgets.CustomPanel();
            this.numericInput1 = new SelviVex.Widgets.Data.NumericInput();
            this.checkBoxDisplay5 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay6 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.ckbEthernetIP = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblAB = new System.Windows.Forms.Label();
            this.customPanel5 = new SelviVex.Widgets.CustomPanel();
            this.checkBoxDisplay10 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnProfibusScanTime = new SelviVex.Widgets.Data.NumericInput();
            this.checkBoxDisplay3 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay4 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblProfibus = new System.Windows.Forms.Label();
            this.customPanel7 = new SelviVex.Widgets.CustomPanel();
            this.btnModbusScanTime = new SelviVex.Widgets.Data.NumericInput();
            this.checkBoxDisplay17 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay7 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay8 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblModbus = new System.Windows.Forms.Label();
            this.customPanel11 = new SelviVex.Widgets.CustomPanel();
            this.btnABScanTime = new SelviVex.Widgets.Data.NumericInput();
            this.checkBoxDisplay15 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay16 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay19 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.label16 = new System.Windows.Forms.Label();
            this.customPanel4 = new SelviVex.Widgets.CustomPanel();
            this.ckbEnableProtocol1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.btnVmeScanTime = new SelviVex.Widgets.Data.NumericInput();
            this.checkBoxDisplay2 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.checkBoxDisplay1 = new SelviVex.Widgets.Data.CheckBoxDisplay();
            this.lblVME = new System.Windows.Forms.Label();
            this.customLabel18 = new SelviVex.Widgets.CustomLabel();
            this.customLabel10 = new SelviVex.Widgets.CustomLabel();
            this.customLabel11 = new SelviVex.Widgets.CustomLabel();
            this.customLabel12 = new SelviVex.Widgets.CustomLabel();
            this.customLabel13 = new SelviVex.Widgets.CustomLabel();
            this.tabPageProfibusConf = new System.Windows.Forms.TabPage();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.toolBarProfibus = new SelviVex.Hmi.Compounds.ToolBar();
            this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
            this.dplyInternalErrorDesc = new SelviVex.Widgets.Data.StringDisplay();
            this.label11 = new System.Windows.Forms.Label();
            this.dplyInternalErrorCode = new SelviVex.Widgets.Data.NumericDisplay();
            this.label138 = new System.Windows.Forms.Label();
            this.gpbAspc2Stats = new SelviVex.Widgets.CustomGroupBox();
            this.dplyArg = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInternal = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyEventOverrun = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyActStnList = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDupStation = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyPassToken = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyNetTimeout = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyHSA = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyResponseError = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplySynError = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyRxOverrun = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyDoubleToken = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyInvReqLen = new SelviVex.Widgets.Data.NumericDisplay();
            this.label209 = new System.Windows.Forms.Label();
            this.dplyFIFOOverflow = new SelviVex.Widgets.Data.NumericDisplay();
            this.label211 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.label199 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.label203 = new System.Windows.Forms.Label();
            this.label186 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.customGroupBox5 = new SelviVex.Widgets.CustomGroupBox();
            this.label178 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.dplyNotOkMessages = new SelviVex.Widgets.Data.NumericDisplay();
            this.label172 = new System.Windows.Forms.Label();
            this.dplyTotalMessages = new SelviVex.Widgets.Data.NumericDisplay();
            this.label176 = new System.Windows.Forms.Label();
            this.dplyLANOffline = new SelviVex.Widgets.Data.NumericDisplay();
            this.label182 = new System.Windows.Forms.Label();
            this.dplyConfigurationFailures = new SelviVex.Widgets.Data.NumericDisplay();
            this.label174 = new System.Windows.Forms.Label();
            this.dplyWatchdogTimeouts = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyUpdates = new SelviVex.Widgets.Data.NumericDisplay();
            this.customGroupBox4 = new SelviVex.Widgets.CustomGroupBox();
            this.dplyProfibusUnits = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyWatchDogUnit = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyMasterAddress = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyLastErrorDescription = new SelviVex.Widgets.Data.StringDisplay();
            this.ledRun = new SelviVex.Widgets.Data.DataLed();
            this.ledOK = new SelviVex.Widgets.Data.DataLed();
            this.dplyRxLen = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyTxLen = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyMinResponse = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyProfibusScanTime = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyWatchdogTime = new SelviVex.Widgets.Data.NumericDisplay();
            this.label168 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.lblProfibusScanUnits = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.lblWatchdogUnits = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.customGroupBox7 = new SelviVex.Widgets.CustomGroupBox();
            this.dplyBaudRate = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnDPStationAddress = new SelviVex.Widgets.Data.NumericInput();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPfbStationAddress = new System.Windows.Forms.Label();
            this.lblPfbBaudRate = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.customGroupBox8 = new SelviVex.Widgets.CustomGroupBox();
            this.btnVmeBaseAddress = new SelviVex.Widgets.Data.NumericInput();
            this.btnShortIOAddress = new SelviVex.Widgets.Data.NumericInput();
            this.lblPfbShortIOAddress = new System.Windows.Forms.Label();
            this.lblPfbVMEAddress = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageVmeConfig = new System.Windows.Forms.TabPage();
            this.toolBarVme = new SelviVex.Hmi.Compounds.ToolBar();
            this.gpbVMEConfig = new SelviVex.Widgets.CustomGroupBox();
            this.btnVmeWin1Address = new SelviVex.Widgets.Data.NumericInput();
            this.btnVmeWin2Address = new SelviVex.Widgets.Data.NumericInput();
            this.btnVmeWin0Address = new SelviVex.Widgets.Data.NumericInput();
            this.btnVmeWin3Address = new SelviVex.Widgets.Data.NumericInput();
            this.customLabel15 = new SelviVex.Widgets.CustomLabel();
            this.customLabel14 = new SelviVex.Widgets.CustomLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.booleanButtonDisplay2 = new SelviVex.Widgets.Data.BooleanSwitch();
            this.booleanButtonDisplay1 = new SelviVex.Widgets.Data.BooleanSwitch();
            this.btnVmeSwapBytes = new SelviVex.Widgets.Data.BooleanSwitch();
            this.booleanButtonDisplay3 = new SelviVex.Widgets.Data.BooleanSwitch();
            this.lblVmeWin2 = new SelviVex.Widgets.CustomLabel();
            this.lblVmeWin1 = new SelviVex.Widgets.CustomLabel();
            this.lblVmeWin0 = new SelviVex.Widgets.CustomLabel();
            this.lblVmeWin3 = new SelviVex.Widgets.CustomLabel();
            this.tabPageIOMapping = new System.Windows.Forms.TabPage();
            this.pnlIO = new System.Windows.Forms.Panel();
            this.gbInputs = new SelviVex.Widgets.CustomGroupBox();
            this.pnlInputs = new SelviVex.Widgets.CustomPanel();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.fpnlInputs = new System.Windows.Forms.FlowLayoutPanel();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.gbOutputs = new SelviVex.Widgets.CustomGroupBox();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.customPanel3 = new SelviVex.Widgets.CustomPanel();
            this.fpnlOutputs = new System.Windows.Forms.FlowLayoutPanel();
            this.toolBarIOMap = new SelviVex.Hmi.Compounds.ToolBar();
            this.tabPageUserDefinedVars = new System.Windows.Forms.TabPage();
            this.userDefinedVariables = new SelviVex.Hmi.Compounds.UserDefinedVariables();
            this.StringInput1 = new SelviVex.Widgets.Data.StringInput();
            this.StringInput2 = new SelviVex.Widgets.Data.StringInput();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.StringInput3 = new SelviVex.Widgets.Data.StringInput();
            this.label5 = new System.Windows.Forms.Label();
            this.StringInput4 = new SelviVex.Widgets.Data.StringInput();
            this.StringInput5 = new SelviVex.Widgets.Data.StringInput();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControlCommunications.SuspendLayout();
            this.tabPageNetSettings.SuspendLayout();
            this.gpbEmailServer.SuspendLayout();
            this.gpbMeter.SuspendLayout();
            this.gpbWebServer.SuspendLayout();
            this.gpbLocalSettings.SuspendLayout();
            this.tabProtocols.SuspendLayout();
            this.customGroupBox6.SuspendLayout();
            this.customPanel6.SuspendLayout();
            this.customPanel5.SuspendLayout();
            this.customPanel7.SuspendLayout();
            this.customPanel11.SuspendLayout();
            this.customPanel4.SuspendLayout();
            this.tabPageProfibusConf.SuspendLayout();
            this.customGroupBox3.SuspendLayout();
            this.gpbAspc2Stats.SuspendLayout();
            this.customGroupBox5.SuspendLayout();
            this.customGroupBox4.SuspendLayout();
            this.customGroupBox7.SuspendLayout();
            this.customGroupBox8.SuspendLayout();
            this.tabPageVmeConfig.SuspendLayout();
            this.gpbVMEConfig.SuspendLayout();
            this.tabPageIOMapping.SuspendLayout();
            this.pnlIO.SuspendLayout();
            this.gbInputs.SuspendLayout();
            this.pnlInputs.SuspendLayout();
            this.gbOutputs.SuspendLayout();
            this.customPanel3.SuspendLayout();
            this.tabPageUserDefinedVars.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlCommunications
            // 
            this.tabControlCommunications.Controls.Add(this.tabPageNetSettings);
            this.tabControlCommunications.Controls.Add(this.tabProtocols);
            this.tabControlCommunications.Controls.Add(this.tabPageProfibusConf);
            this.tabControlCommunications.Controls.Add(this.tabPageVmeConfig);
            this.tabControlCommunications.Controls.Add(this.tabPageIOMapping);
            this.tabControlCommunications.Controls.Add(this.tabPageUserDefinedVars);
            resources.ApplyResources(this.tabControlCommunications, "tabControlCommunications");
            this.tabControlCommunications.Name = "tabControlCommunications";
            this.tabControlCommunications.SelectedIndex = 0;
            this.tabControlCommunications.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlCommunications_Selected);
            this.tabControlCommunications.Click += new System.EventHandler(this.tabControlCommunications_Click);
            // 
            // tabPageNetSettings
            // 
            this.tabPageNetSettings.BackColor = System.Drawing.Color.White;
            this.tabPageNetSettings.Controls.Add(this.netInterfaceView1);
            this.tabPageNetSettings.Controls.Add(this.gpbEmailServer);
            this.tabPageNetSettings.Controls.Add(this.toolBarNetSettings);
            this.tabPageNetSettings.Controls.Add(this.gpbMeter);
            this.tabPageNetSettings.Controls.Add(this.gpbWebServer);
            this.tabPageNetSettings.Controls.Add(this.gpbLocalSettings);
            resources.ApplyResources(this.tabPageNetSettings, "tabPageNetSettings");
            this.tabPageNetSettings.Name = "tabPageNetSettings";
            // 
            // netInterfaceView1
            // 
            this.netInterfaceView1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.netInterfaceView1, "netInterfaceView1");
            this.netInterfaceView1.Name = "netInterfaceView1";
            // 
            // gpbEmailServer
            // 
            this.gpbEmailServer.Controls.Add(this.btnEmailServerPort);
            this.gpbEmailServer.Controls.Add(this.label13);
            this.gpbEmailServer.Controls.Add(this.label12);
            this.gpbEmailServer.Controls.Add(this.btnEmailServerIP);
            resources.ApplyResources(this.gpbEmailServer, "gpbEmailServer");
            this.gpbEmailServer.Name = "gpbEmailServer";
            // 
            // btnEmailServerPort
            // 
            this.btnEmailServerPort.DataSourcePath = "Edit.NetworkSettings.EmailServerPort";
            this.btnEmailServerPort.Format = "0";
            resources.ApplyResources(this.btnEmailServerPort, "btnEmailServerPort");
            this.btnEmailServerPort.MaxValue = "10000";
            this.btnEmailServerPort.Name = "btnEmailServerPort";
            this.btnEmailServerPort.NumericType = SelviVex.Widgets.Data.NumericType.UShort;
            this.btnEmailServerPort.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // btnEmailServerIP
            // 
            this.btnEmailServerIP.DataSourcePath = "Edit.NetworkSettings.EmailServerIP";
            resources.ApplyResources(this.btnEmailServerIP, "btnEmailServerIP");
            this.btnEmailServerIP.Name = "btnEmailServerIP";
            this.btnEmailServerIP.Regex = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";
            this.btnEmailServerIP.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // toolBarNetSettings
            // 
            resources.ApplyResources(this.toolBarNetSettings, "toolBarNetSettings");
            this.toolBarNetSettings.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBarNetSettings.Name = "toolBarNetSettings";
            this.toolBarNetSettings.PerformSaveButtonAction = false;
            this.toolBarNetSettings.Title = "";
            this.toolBarNetSettings.ImportButtonPressed += new System.EventHandler(this.toolBarNetSettings_ImportButtonPressed);
            this.toolBarNetSettings.SaveButtonPressed += new System.EventHandler(this.toolBarNetSettings_SaveButtonPressed);
            // 
            // gpbMeter
            // 
            this.gpbMeter.Controls.Add(this.cmbDeviceModel);
            this.gpbMeter.Controls.Add(this.ckbPowerMeterEnabled);
            this.gpbMeter.Controls.Add(this.label18);
            this.gpbMeter.Controls.Add(this.ckbUsingProxy);
            this.gpbMeter.Controls.Add(this.lblStartAddress);
            this.gpbMeter.Controls.Add(this.btnPowerMeterStartAddress);
            this.gpbMeter.Controls.Add(this.lblDeviceModel);
            this.gpbMeter.Controls.Add(this.btnPowerMeterModel);
            this.gpbMeter.Controls.Add(this.btnPowerMeterPort);
            this.gpbMeter.Controls.Add(this.lblPort);
            this.gpbMeter.Controls.Add(this.label1);
            this.gpbMeter.Controls.Add(this.btnPowerMeterIP);
            this.gpbMeter.Controls.Add(this.label17);
            resources.ApplyResources(this.gpbMeter, "gpbMeter");
            this.gpbMeter.Name = "gpbMeter";
            // 
            // cmbDeviceModel
            // 
            this.cmbDeviceModel.BackColor = System.Drawing.Color.Black;
            this.cmbDeviceModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDeviceModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbDeviceModel, "cmbDeviceModel");
            this.cmbDeviceModel.ForeColor = System.Drawing.Color.Yellow;
            this.cmbDeviceModel.FormattingEnabled = true;
            this.cmbDeviceModel.Items.AddRange(new object[] {
            resources.GetString("cmbDeviceModel.Items"),
            resources.GetString("cmbDeviceModel.Items1"),
            resources.GetString("cmbDeviceModel.Items2"),
            resources.GetString("cmbDeviceModel.Items3"),
            resources.GetString("cmbDeviceModel.Items4")});
            this.cmbDeviceModel.Name = "cmbDeviceModel";
            this.cmbDeviceModel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbDeviceModel_DrawItem);
            // 
            // ckbPowerMeterEnabled
            // 
            this.ckbPowerMeterEnabled.BackColor = System.Drawing.Color.White;
            this.ckbPowerMeterEnabled.DataSourcePath = "Edit.NetworkSettings.PowerMeterEnabled";
            resources.ApplyResources(this.ckbPowerMeterEnabled, "ckbPowerMeterEnabled");
            this.ckbPowerMeterEnabled.Name = "ckbPowerMeterEnabled";
            this.ckbPowerMeterEnabled.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            // 
            // ckbUsingProxy
            // 
            this.ckbUsingProxy.BackColor = System.Drawing.Color.White;
            this.ckbUsingProxy.DataSourcePath = "Edit.NetworkSettings.UsingProxy";
            resources.ApplyResources(this.ckbUsingProxy, "ckbUsingProxy");
            this.ckbUsingProxy.Name = "ckbUsingProxy";
            this.ckbUsingProxy.ValueChangedUI += new System.EventHandler(this.ckbUsingProxy_ValueChangedUI);
            // 
            // lblStartAddress
            // 
            resources.ApplyResources(this.lblStartAddress, "lblStartAddress");
            this.lblStartAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblStartAddress.ForeColor = System.Drawing.Color.Black;
            this.lblStartAddress.Name = "lblStartAddress";
            // 
            // btnPowerMeterStartAddress
            // 
            this.btnPowerMeterStartAddress.DataSourcePath = "Edit.NetworkSettings.PowerMeterStartAddress";
            this.btnPowerMeterStartAddress.Format = "0";
            resources.ApplyResources(this.btnPowerMeterStartAddress, "btnPowerMeterStartAddress");
            this.btnPowerMeterStartAddress.MaxValue = "65535";
            this.btnPowerMeterStartAddress.Name = "btnPowerMeterStartAddress";
            this.btnPowerMeterStartAddress.NumericType = SelviVex.Widgets.Data.NumericType.UShort;
            this.btnPowerMeterStartAddress.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // lblDeviceModel
            // 
            resources.ApplyResources(this.lblDeviceModel, "lblDeviceModel");
            this.lblDeviceModel.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceModel.ForeColor = System.Drawing.Color.Black;
            this.lblDeviceModel.Name = "lblDeviceModel";
            // 
            // btnPowerMeterModel
            // 
            this.btnPowerMeterModel.DataSourcePath = "Edit.NetworkSettings.PowerMeterModel";
            resources.ApplyResources(this.btnPowerMeterModel, "btnPowerMeterModel");
            this.btnPowerMeterModel.Name = "btnPowerMeterModel";
            this.btnPowerMeterModel.Regex = "^(\\w{0,25}|[.])*$";
            this.btnPowerMeterModel.ValueChanged += new System.EventHandler(this.btnPowerMeterModel_ValueChanged);
            this.btnPowerMeterModel.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // btnPowerMeterPort
            // 
            this.btnPowerMeterPort.DataSourcePath = "Edit.NetworkSettings.PowerMeterPort";
            this.btnPowerMeterPort.Format = "0";
            resources.ApplyResources(this.btnPowerMeterPort, "btnPowerMeterPort");
            this.btnPowerMeterPort.MaxValue = "65535";
            this.btnPowerMeterPort.Name = "btnPowerMeterPort";
            this.btnPowerMeterPort.NumericType = SelviVex.Widgets.Data.NumericType.UShort;
            this.btnPowerMeterPort.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.BackColor = System.Drawing.Color.Transparent;
            this.lblPort.ForeColor = System.Drawing.Color.Black;
            this.lblPort.Name = "lblPort";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // btnPowerMeterIP
            // 
            this.btnPowerMeterIP.DataSourcePath = "Edit.NetworkSettings.PowerMeterIP";
            resources.ApplyResources(this.btnPowerMeterIP, "btnPowerMeterIP");
            this.btnPowerMeterIP.Name = "btnPowerMeterIP";
            this.btnPowerMeterIP.Regex = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";
            this.btnPowerMeterIP.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Name = "label17";
            // 
            // gpbWebServer
            // 
            this.gpbWebServer.Controls.Add(this.lblIPaddress);
            this.gpbWebServer.Controls.Add(this.btnWebServerIP);
            resources.ApplyResources(this.gpbWebServer, "gpbWebServer");
            this.gpbWebServer.Name = "gpbWebServer";
            // 
            // lblIPaddress
            // 
            resources.ApplyResources(this.lblIPaddress, "lblIPaddress");
            this.lblIPaddress.BackColor = System.Drawing.Color.Transparent;
            this.lblIPaddress.ForeColor = System.Drawing.Color.Black;
            this.lblIPaddress.Name = "lblIPaddress";
            // 
            // btnWebServerIP
            // 
            this.btnWebServerIP.DataSourcePath = "Edit.NetworkSettings.WebServerIP";
            resources.ApplyResources(this.btnWebServerIP, "btnWebServerIP");
            this.btnWebServerIP.Name = "btnWebServerIP";
            this.btnWebServerIP.Regex = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";
            this.btnWebServerIP.ValueChanged += new System.EventHandler(this.NetSettingsDataInputs_ValueChanged);
            this.btnWebServerIP.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // gpbLocalSettings
            // 
            this.gpbLocalSettings.Controls.Add(this.lblIPaddress2);
            this.gpbLocalSettings.Controls.Add(this.btnNetMask2);
            this.gpbLocalSettings.Controls.Add(this.lblNetMask2);
            this.gpbLocalSettings.Controls.Add(this.btnIP2);
            this.gpbLocalSettings.Controls.Add(this.btnTimezone);
            this.gpbLocalSettings.Controls.Add(this.btnDefaultRouter);
            this.gpbLocalSettings.Controls.Add(this.lblStationName);
            this.gpbLocalSettings.Controls.Add(this.lblIPaddress1);
            this.gpbLocalSettings.Controls.Add(this.btnNetMask);
            this.gpbLocalSettings.Controls.Add(this.lblNetMask1);
            this.gpbLocalSettings.Controls.Add(this.btnIPAddress1);
            this.gpbLocalSettings.Controls.Add(this.btnStationName);
            this.gpbLocalSettings.Controls.Add(this.lblDefaultRouter);
            this.gpbLocalSettings.Controls.Add(this.lblTimeZone);
            resources.ApplyResources(this.gpbLocalSettings, "gpbLocalSettings");
            this.gpbLocalSettings.Name = "gpbLocalSettings";
            // 
            // lblIPaddress2
            // 
            resources.ApplyResources(this.lblIPaddress2, "lblIPaddress2");
            this.lblIPaddress2.BackColor = System.Drawing.Color.Transparent;
            this.lblIPaddress2.ForeColor = System.Drawing.Color.Black;
            this.lblIPaddress2.Name = "lblIPaddress2";
            // 
            // btnNetMask2
            // 
            this.btnNetMask2.DataSourcePath = "Edit.NetworkSettings.NetMask2";
            resources.ApplyResources(this.btnNetMask2, "btnNetMask2");
            this.btnNetMask2.Name = "btnNetMask2";
            this.btnNetMask2.Regex = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";
            this.btnNetMask2.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // lblNetMask2
            // 
            resources.ApplyResources(this.lblNetMask2, "lblNetMask2");
            this.lblNetMask2.BackColor = System.Drawing.Color.Transparent;
            this.lblNetMask2.ForeColor = System.Drawing.Color.Black;
            this.lblNetMask2.Name = "lblNetMask2";
            // 
            // btnIP2
            // 
            this.btnIP2.DataSourcePath = "Edit.NetworkSettings.IP2";
            resources.ApplyResources(this.btnIP2, "btnIP2");
            this.btnIP2.Name = "btnIP2";
            this.btnIP2.Regex = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";
            this.btnIP2.ValueChanged += new System.EventHandler(this.NetSettingsDataInputs_ValueChanged);
            this.btnIP2.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // btnTimezone
            // 
            this.btnTimezone.DataSourcePath = "Edit.NetworkSettings.TimeZone";
            resources.ApplyResources(this.btnTimezone, "btnTimezone");
            this.btnTimezone.Name = "btnTimezone";
            this.btnTimezone.Regex = "^\\w.{0,48}$";
            this.btnTimezone.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // btnDefaultRouter
            // 
            this.btnDefaultRouter.DataSourcePath = "Edit.NetworkSettings.DefaultRouter";
            resources.ApplyResources(this.btnDefaultRouter, "btnDefaultRouter");
            this.btnDefaultRouter.Name = "btnDefaultRouter";
            this.btnDefaultRouter.Regex = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";
            this.btnDefaultRouter.ValueChanged += new System.EventHandler(this.NetSettingsDataInputs_ValueChanged);
            this.btnDefaultRouter.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // lblStationName
            // 
            resources.ApplyResources(this.lblStationName, "lblStationName");
            this.lblStationName.BackColor = System.Drawing.Color.Transparent;
            this.lblStationName.ForeColor = System.Drawing.Color.Black;
            this.lblStationName.Name = "lblStationName";
            // 
            // lblIPaddress1
            // 
            resources.ApplyResources(this.lblIPaddress1, "lblIPaddress1");
            this.lblIPaddress1.BackColor = System.Drawing.Color.Transparent;
            this.lblIPaddress1.ForeColor = System.Drawing.Color.Black;
            this.lblIPaddress1.Name = "lblIPaddress1";
            // 
            // btnNetMask
            // 
            this.btnNetMask.DataSourcePath = "Edit.NetworkSettings.NetMask1";
            resources.ApplyResources(this.btnNetMask, "btnNetMask");
            this.btnNetMask.Name = "btnNetMask";
            this.btnNetMask.Regex = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";
            this.btnNetMask.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // lblNetMask1
            // 
            resources.ApplyResources(this.lblNetMask1, "lblNetMask1");
            this.lblNetMask1.BackColor = System.Drawing.Color.Transparent;
            this.lblNetMask1.ForeColor = System.Drawing.Color.Black;
            this.lblNetMask1.Name = "lblNetMask1";
            // 
            // btnIPAddress1
            // 
            this.btnIPAddress1.DataSourcePath = "Edit.NetworkSettings.IP1";
            resources.ApplyResources(this.btnIPAddress1, "btnIPAddress1");
            this.btnIPAddress1.Name = "btnIPAddress1";
            this.btnIPAddress1.Regex = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\.([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";
            this.btnIPAddress1.ValueChanged += new System.EventHandler(this.NetSettingsDataInputs_ValueChanged);
            this.btnIPAddress1.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // btnStationName
            // 
            this.btnStationName.DataSourcePath = "Edit.NetworkSettings.StationName";
            resources.ApplyResources(this.btnStationName, "btnStationName");
            this.btnStationName.Name = "btnStationName";
            this.btnStationName.Regex = "^(\\w{0,25}|[.])*$";
            this.btnStationName.ValueChangedUI += new System.EventHandler(this.NetSettingsDataInputs_ValueChangedUI);
            // 
            // lblDefaultRouter
            // 
            resources.ApplyResources(this.lblDefaultRouter, "lblDefaultRouter");
            this.lblDefaultRouter.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultRouter.ForeColor = System.Drawing.Color.Black;
            this.lblDefaultRouter.Name = "lblDefaultRouter";
            // 
            // lblTimeZone
            // 
            resources.ApplyResources(this.lblTimeZone, "lblTimeZone");
            this.lblTimeZone.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeZone.ForeColor = System.Drawing.Color.Black;
            this.lblTimeZone.Name = "lblTimeZone";
            // 
            // tabProtocols
            // 
            this.tabProtocols.BackColor = System.Drawing.Color.White;
            this.tabProtocols.Controls.Add(this.toolBarProtocols);
            this.tabProtocols.Controls.Add(this.customGroupBox6);
            resources.ApplyResources(this.tabProtocols, "tabProtocols");
            this.tabProtocols.Name = "tabProtocols";
            // 
            // toolBarProtocols
            // 
            resources.ApplyResources(this.toolBarProtocols, "toolBarProtocols");
            this.toolBarProtocols.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBarProtocols.Name = "toolBarProtocols";
            this.toolBarProtocols.Title = "";
            this.toolBarProtocols.ImportButtonPressed += new System.EventHandler(this.toolBarProtocols_ImportButtonPressed);
            // 
            // customGroupBox6
            // 
            this.customGroupBox6.Controls.Add(this.customPanel6);
            this.customGroupBox6.Controls.Add(this.customPanel5);
            this.customGroupBox6.Controls.Add(this.customPanel7);
            this.customGroupBox6.Controls.Add(this.customPanel11);
            this.customGroupBox6.Controls.Add(this.customPanel4);
            this.customGroupBox6.Controls.Add(this.customLabel18);
            this.customGroupBox6.Controls.Add(this.customLabel10);
            this.customGroupBox6.Controls.Add(this.customLabel11);
            this.customGroupBox6.Controls.Add(this.customLabel12);
            this.customGroupBox6.Controls.Add(this.customLabel13);
            resources.ApplyResources(this.customGroupBox6, "customGroupBox6");
            this.customGroupBox6.Name = "customGroupBox6";
            // 
            // customPanel6
            // 
            this.customPanel6.BackColor2 = System.Drawing.Color.White;
            this.customPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel6.Controls.Add(this.numericInput1);
            this.customPanel6.Controls.Add(this.checkBoxDisplay5);
            this.customPanel6.Controls.Add(this.checkBoxDisplay6);
            this.customPanel6.Controls.Add(this.ckbEthernetIP);
            this.customPanel6.Controls.Add(this.lblAB);
            resources.ApplyResources(this.customPanel6, "customPanel6");
            this.customPanel6.Name = "customPanel6";
            // 
            // numericInput1
            // 
            this.numericInput1.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=5].ScanTime";
            this.numericInput1.Format = "0";
            resources.ApplyResources(this.numericInput1, "numericInput1");
            this.numericInput1.MaxValue = "10000";
            this.numericInput1.MinValue = "10";
            this.numericInput1.Name = "numericInput1";
            this.numericInput1.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.numericInput1.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay5
            // 
            this.checkBoxDisplay5.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=5].SwapBits";
            resources.ApplyResources(this.checkBoxDisplay5, "checkBoxDisplay5");
            this.checkBoxDisplay5.Name = "checkBoxDisplay5";
            this.checkBoxDisplay5.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay6
            // 
            this.checkBoxDisplay6.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=5].SwapBytes";
            resources.ApplyResources(this.checkBoxDisplay6, "checkBoxDisplay6");
            this.checkBoxDisplay6.Name = "checkBoxDisplay6";
            this.checkBoxDisplay6.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // ckbEthernetIP
            // 
            this.ckbEthernetIP.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=5].Enabled";
            resources.ApplyResources(this.ckbEthernetIP, "ckbEthernetIP");
            this.ckbEthernetIP.Name = "ckbEthernetIP";
            this.ckbEthernetIP.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // lblAB
            // 
            resources.ApplyResources(this.lblAB, "lblAB");
            this.lblAB.BackColor = System.Drawing.Color.Transparent;
            this.lblAB.ForeColor = System.Drawing.Color.Black;
            this.lblAB.Name = "lblAB";
            // 
            // customPanel5
            // 
            this.customPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel5.Controls.Add(this.checkBoxDisplay10);
            this.customPanel5.Controls.Add(this.btnProfibusScanTime);
            this.customPanel5.Controls.Add(this.checkBoxDisplay3);
            this.customPanel5.Controls.Add(this.checkBoxDisplay4);
            this.customPanel5.Controls.Add(this.lblProfibus);
            resources.ApplyResources(this.customPanel5, "customPanel5");
            this.customPanel5.Name = "customPanel5";
            // 
            // checkBoxDisplay10
            // 
            this.checkBoxDisplay10.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=2].Enabled";
            resources.ApplyResources(this.checkBoxDisplay10, "checkBoxDisplay10");
            this.checkBoxDisplay10.Name = "checkBoxDisplay10";
            this.checkBoxDisplay10.Tag = "profibus";
            this.checkBoxDisplay10.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            this.checkBoxDisplay10.CheckedChanged += new System.EventHandler(this.chk_TabStatus);
            // 
            // btnProfibusScanTime
            // 
            this.btnProfibusScanTime.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=2].ScanTime";
            this.btnProfibusScanTime.Format = "0";
            resources.ApplyResources(this.btnProfibusScanTime, "btnProfibusScanTime");
            this.btnProfibusScanTime.MaxValue = "10000";
            this.btnProfibusScanTime.MinValue = "10";
            this.btnProfibusScanTime.Name = "btnProfibusScanTime";
            this.btnProfibusScanTime.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnProfibusScanTime.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay3
            // 
            this.checkBoxDisplay3.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=2].SwapBits";
            resources.ApplyResources(this.checkBoxDisplay3, "checkBoxDisplay3");
            this.checkBoxDisplay3.Name = "checkBoxDisplay3";
            this.checkBoxDisplay3.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay4
            // 
            this.checkBoxDisplay4.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=2].SwapBytes";
            resources.ApplyResources(this.checkBoxDisplay4, "checkBoxDisplay4");
            this.checkBoxDisplay4.Name = "checkBoxDisplay4";
            this.checkBoxDisplay4.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // lblProfibus
            // 
            resources.ApplyResources(this.lblProfibus, "lblProfibus");
            this.lblProfibus.BackColor = System.Drawing.Color.Transparent;
            this.lblProfibus.ForeColor = System.Drawing.Color.Black;
            this.lblProfibus.Name = "lblProfibus";
            // 
            // customPanel7
            // 
            this.customPanel7.BackColor2 = System.Drawing.Color.White;
            this.customPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel7.Controls.Add(this.btnModbusScanTime);
            this.customPanel7.Controls.Add(this.checkBoxDisplay17);
            this.customPanel7.Controls.Add(this.checkBoxDisplay7);
            this.customPanel7.Controls.Add(this.checkBoxDisplay8);
            this.customPanel7.Controls.Add(this.lblModbus);
            resources.ApplyResources(this.customPanel7, "customPanel7");
            this.customPanel7.Name = "customPanel7";
            // 
            // btnModbusScanTime
            // 
            this.btnModbusScanTime.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=3].ScanTime";
            this.btnModbusScanTime.Format = "0";
            resources.ApplyResources(this.btnModbusScanTime, "btnModbusScanTime");
            this.btnModbusScanTime.MaxValue = "10000";
            this.btnModbusScanTime.MinValue = "10";
            this.btnModbusScanTime.Name = "btnModbusScanTime";
            this.btnModbusScanTime.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnModbusScanTime.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay17
            // 
            this.checkBoxDisplay17.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=3].Enabled";
            resources.ApplyResources(this.checkBoxDisplay17, "checkBoxDisplay17");
            this.checkBoxDisplay17.Name = "checkBoxDisplay17";
            this.checkBoxDisplay17.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay7
            // 
            this.checkBoxDisplay7.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=3].SwapBits";
            resources.ApplyResources(this.checkBoxDisplay7, "checkBoxDisplay7");
            this.checkBoxDisplay7.Name = "checkBoxDisplay7";
            this.checkBoxDisplay7.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay8
            // 
            this.checkBoxDisplay8.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=3].SwapBytes";
            resources.ApplyResources(this.checkBoxDisplay8, "checkBoxDisplay8");
            this.checkBoxDisplay8.Name = "checkBoxDisplay8";
            this.checkBoxDisplay8.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // lblModbus
            // 
            resources.ApplyResources(this.lblModbus, "lblModbus");
            this.lblModbus.BackColor = System.Drawing.Color.Transparent;
            this.lblModbus.ForeColor = System.Drawing.Color.Black;
            this.lblModbus.Name = "lblModbus";
            // 
            // customPanel11
            // 
            this.customPanel11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel11.Controls.Add(this.btnABScanTime);
            this.customPanel11.Controls.Add(this.checkBoxDisplay15);
            this.customPanel11.Controls.Add(this.checkBoxDisplay16);
            this.customPanel11.Controls.Add(this.checkBoxDisplay19);
            this.customPanel11.Controls.Add(this.label16);
            resources.ApplyResources(this.customPanel11, "customPanel11");
            this.customPanel11.Name = "customPanel11";
            // 
            // btnABScanTime
            // 
            this.btnABScanTime.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=4].ScanTime";
            this.btnABScanTime.Format = "0";
            resources.ApplyResources(this.btnABScanTime, "btnABScanTime");
            this.btnABScanTime.MaxValue = "10000";
            this.btnABScanTime.MinValue = "10";
            this.btnABScanTime.Name = "btnABScanTime";
            this.btnABScanTime.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnABScanTime.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay15
            // 
            this.checkBoxDisplay15.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=4].SwapBits";
            resources.ApplyResources(this.checkBoxDisplay15, "checkBoxDisplay15");
            this.checkBoxDisplay15.Name = "checkBoxDisplay15";
            this.checkBoxDisplay15.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay16
            // 
            this.checkBoxDisplay16.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=4].SwapBytes";
            resources.ApplyResources(this.checkBoxDisplay16, "checkBoxDisplay16");
            this.checkBoxDisplay16.Name = "checkBoxDisplay16";
            this.checkBoxDisplay16.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay19
            // 
            this.checkBoxDisplay19.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=4].Enabled";
            resources.ApplyResources(this.checkBoxDisplay19, "checkBoxDisplay19");
            this.checkBoxDisplay19.Name = "checkBoxDisplay19";
            this.checkBoxDisplay19.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            // 
            // customPanel4
            // 
            this.customPanel4.BackColor2 = System.Drawing.Color.White;
            this.customPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel4.Controls.Add(this.ckbEnableProtocol1);
            this.customPanel4.Controls.Add(this.btnVmeScanTime);
            this.customPanel4.Controls.Add(this.checkBoxDisplay2);
            this.customPanel4.Controls.Add(this.checkBoxDisplay1);
            this.customPanel4.Controls.Add(this.lblVME);
            resources.ApplyResources(this.customPanel4, "customPanel4");
            this.customPanel4.Name = "customPanel4";
            // 
            // ckbEnableProtocol1
            // 
            this.ckbEnableProtocol1.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=1].Enabled";
            resources.ApplyResources(this.ckbEnableProtocol1, "ckbEnableProtocol1");
            this.ckbEnableProtocol1.Name = "ckbEnableProtocol1";
            this.ckbEnableProtocol1.Tag = "vme";
            this.ckbEnableProtocol1.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            this.ckbEnableProtocol1.CheckedChanged += new System.EventHandler(this.chk_TabStatus);
            // 
            // btnVmeScanTime
            // 
            this.btnVmeScanTime.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=1].ScanTime";
            this.btnVmeScanTime.Format = "0";
            resources.ApplyResources(this.btnVmeScanTime, "btnVmeScanTime");
            this.btnVmeScanTime.MaxValue = "10000";
            this.btnVmeScanTime.MinValue = "10";
            this.btnVmeScanTime.Name = "btnVmeScanTime";
            this.btnVmeScanTime.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnVmeScanTime.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay2
            // 
            this.checkBoxDisplay2.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=1].SwapBits";
            resources.ApplyResources(this.checkBoxDisplay2, "checkBoxDisplay2");
            this.checkBoxDisplay2.Name = "checkBoxDisplay2";
            this.checkBoxDisplay2.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // checkBoxDisplay1
            // 
            this.checkBoxDisplay1.DataSourcePath = "Edit.CommProtocols.Protocols.[Protocol=1].SwapBytes";
            resources.ApplyResources(this.checkBoxDisplay1, "checkBoxDisplay1");
            this.checkBoxDisplay1.Name = "checkBoxDisplay1";
            this.checkBoxDisplay1.ValueChangedUI += new System.EventHandler(this.ProtocolsDataInputs_ValueChangedUI);
            // 
            // lblVME
            // 
            resources.ApplyResources(this.lblVME, "lblVME");
            this.lblVME.BackColor = System.Drawing.Color.Transparent;
            this.lblVME.ForeColor = System.Drawing.Color.Black;
            this.lblVME.Name = "lblVME";
            // 
            // customLabel18
            // 
            resources.ApplyResources(this.customLabel18, "customLabel18");
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel10
            // 
            resources.ApplyResources(this.customLabel10, "customLabel10");
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel11
            // 
            resources.ApplyResources(this.customLabel11, "customLabel11");
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel12
            // 
            resources.ApplyResources(this.customLabel12, "customLabel12");
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel13
            // 
            resources.ApplyResources(this.customLabel13, "customLabel13");
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabPageProfibusConf
            // 
            this.tabPageProfibusConf.BackColor = System.Drawing.Color.White;
            this.tabPageProfibusConf.Controls.Add(this.bevelControl1);
            this.tabPageProfibusConf.Controls.Add(this.toolBarProfibus);
            this.tabPageProfibusConf.Controls.Add(this.customGroupBox3);
            this.tabPageProfibusConf.Controls.Add(this.gpbAspc2Stats);
            this.tabPageProfibusConf.Controls.Add(this.customGroupBox5);
            this.tabPageProfibusConf.Controls.Add(this.customGroupBox4);
            this.tabPageProfibusConf.Controls.Add(this.customGroupBox7);
            this.tabPageProfibusConf.Controls.Add(this.customGroupBox8);
            resources.ApplyResources(this.tabPageProfibusConf, "tabPageProfibusConf");
            this.tabPageProfibusConf.Name = "tabPageProfibusConf";
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Lowered;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            // 
            // toolBarProfibus
            // 
            resources.ApplyResources(this.toolBarProfibus, "toolBarProfibus");
            this.toolBarProfibus.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBarProfibus.Name = "toolBarProfibus";
            this.toolBarProfibus.Title = "";
            this.toolBarProfibus.ImportButtonPressed += new System.EventHandler(this.toolBarProfibus_ImportButtonPressed);
            // 
            // customGroupBox3
            // 
            this.customGroupBox3.Controls.Add(this.dplyInternalErrorDesc);
            this.customGroupBox3.Controls.Add(this.label11);
            this.customGroupBox3.Controls.Add(this.dplyInternalErrorCode);
            this.customGroupBox3.Controls.Add(this.label138);
            resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
            this.customGroupBox3.Name = "customGroupBox3";
            this.customGroupBox3.TitleHeight = 18;
            // 
            // dplyInternalErrorDesc
            // 
            this.dplyInternalErrorDesc.DataSourcePath = "ProfibusStatus.DPCardStatus.InternalErrorDescription";
            this.dplyInternalErrorDesc.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyInternalErrorDesc, "dplyInternalErrorDesc");
            this.dplyInternalErrorDesc.Name = "dplyInternalErrorDesc";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // dplyInternalErrorCode
            // 
            this.dplyInternalErrorCode.DataSourcePath = "ProfibusStatus.DPCardStatus.InternalErrorCode";
            this.dplyInternalErrorCode.Format = "0";
            resources.ApplyResources(this.dplyInternalErrorCode, "dplyInternalErrorCode");
            this.dplyInternalErrorCode.Name = "dplyInternalErrorCode";
            this.dplyInternalErrorCode.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.BackColor = System.Drawing.Color.Transparent;
            this.label138.ForeColor = System.Drawing.Color.Black;
            this.label138.Name = "label138";
            // 
            // gpbAspc2Stats
            // 
            this.gpbAspc2Stats.Controls.Add(this.dplyArg);
            this.gpbAspc2Stats.Controls.Add(this.dplyInternal);
            this.gpbAspc2Stats.Controls.Add(this.dplyEventOverrun);
            this.gpbAspc2Stats.Controls.Add(this.dplyActStnList);
            this.gpbAspc2Stats.Controls.Add(this.dplyDupStation);
            this.gpbAspc2Stats.Controls.Add(this.dplyPassToken);
            this.gpbAspc2Stats.Controls.Add(this.dplyNetTimeout);
            this.gpbAspc2Stats.Controls.Add(this.dplyHSA);
            this.gpbAspc2Stats.Controls.Add(this.dplyResponseError);
            this.gpbAspc2Stats.Controls.Add(this.dplySynError);
            this.gpbAspc2Stats.Controls.Add(this.dplyRxOverrun);
            this.gpbAspc2Stats.Controls.Add(this.dplyDoubleToken);
            this.gpbAspc2Stats.Controls.Add(this.dplyInvReqLen);
            this.gpbAspc2Stats.Controls.Add(this.label209);
            this.gpbAspc2Stats.Controls.Add(this.dplyFIFOOverflow);
            this.gpbAspc2Stats.Controls.Add(this.label211);
            this.gpbAspc2Stats.Controls.Add(this.label194);
            this.gpbAspc2Stats.Controls.Add(this.label197);
            this.gpbAspc2Stats.Controls.Add(this.label192);
            this.gpbAspc2Stats.Controls.Add(this.label199);
            this.gpbAspc2Stats.Controls.Add(this.label190);
            this.gpbAspc2Stats.Controls.Add(this.label201);
            this.gpbAspc2Stats.Controls.Add(this.label188);
            this.gpbAspc2Stats.Controls.Add(this.label203);
            this.gpbAspc2Stats.Controls.Add(this.label186);
            this.gpbAspc2Stats.Controls.Add(this.label205);
            this.gpbAspc2Stats.Controls.Add(this.label184);
            this.gpbAspc2Stats.Controls.Add(this.label207);
            resources.ApplyResources(this.gpbAspc2Stats, "gpbAspc2Stats");
            this.gpbAspc2Stats.Name = "gpbAspc2Stats";
            this.gpbAspc2Stats.TitleHeight = 18;
            // 
            // dplyArg
            // 
            this.dplyArg.DataSourcePath = "ProfibusStatus.ASPC2Stats.Arg";
            this.dplyArg.Format = "0";
            resources.ApplyResources(this.dplyArg, "dplyArg");
            this.dplyArg.Name = "dplyArg";
            this.dplyArg.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInternal
            // 
            this.dplyInternal.DataSourcePath = "ProfibusStatus.ASPC2Stats.Internal";
            this.dplyInternal.Format = "0";
            resources.ApplyResources(this.dplyInternal, "dplyInternal");
            this.dplyInternal.Name = "dplyInternal";
            this.dplyInternal.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyEventOverrun
            // 
            this.dplyEventOverrun.DataSourcePath = "ProfibusStatus.ASPC2Stats.EventOverrun";
            this.dplyEventOverrun.Format = "0";
            resources.ApplyResources(this.dplyEventOverrun, "dplyEventOverrun");
            this.dplyEventOverrun.Name = "dplyEventOverrun";
            this.dplyEventOverrun.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyActStnList
            // 
            this.dplyActStnList.DataSourcePath = "ProfibusStatus.ASPC2Stats.ActStnList";
            this.dplyActStnList.Format = "0";
            resources.ApplyResources(this.dplyActStnList, "dplyActStnList");
            this.dplyActStnList.Name = "dplyActStnList";
            this.dplyActStnList.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyDupStation
            // 
            this.dplyDupStation.DataSourcePath = "ProfibusStatus.ASPC2Stats.DupStation";
            this.dplyDupStation.Format = "0";
            resources.ApplyResources(this.dplyDupStation, "dplyDupStation");
            this.dplyDupStation.Name = "dplyDupStation";
            this.dplyDupStation.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyPassToken
            // 
            this.dplyPassToken.DataSourcePath = "ProfibusStatus.ASPC2Stats.PassToken";
            this.dplyPassToken.Format = "0";
            resources.ApplyResources(this.dplyPassToken, "dplyPassToken");
            this.dplyPassToken.Name = "dplyPassToken";
            this.dplyPassToken.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyNetTimeout
            // 
            this.dplyNetTimeout.DataSourcePath = "ProfibusStatus.ASPC2Stats.NetTimeout";
            this.dplyNetTimeout.Format = "0";
            resources.ApplyResources(this.dplyNetTimeout, "dplyNetTimeout");
            this.dplyNetTimeout.Name = "dplyNetTimeout";
            this.dplyNetTimeout.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyHSA
            // 
            this.dplyHSA.DataSourcePath = "ProfibusStatus.ASPC2Stats.HSA";
            this.dplyHSA.Format = "0";
            resources.ApplyResources(this.dplyHSA, "dplyHSA");
            this.dplyHSA.Name = "dplyHSA";
            this.dplyHSA.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyResponseError
            // 
            this.dplyResponseError.DataSourcePath = "ProfibusStatus.ASPC2Stats.ResponseError";
            this.dplyResponseError.Format = "0";
            resources.ApplyResources(this.dplyResponseError, "dplyResponseError");
            this.dplyResponseError.Name = "dplyResponseError";
            this.dplyResponseError.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplySynError
            // 
            this.dplySynError.DataSourcePath = "ProfibusStatus.ASPC2Stats.SynError";
            this.dplySynError.Format = "0";
            resources.ApplyResources(this.dplySynError, "dplySynError");
            this.dplySynError.Name = "dplySynError";
            this.dplySynError.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyRxOverrun
            // 
            this.dplyRxOverrun.DataSourcePath = "ProfibusStatus.ASPC2Stats.RxOverrun";
            this.dplyRxOverrun.Format = "0";
            resources.ApplyResources(this.dplyRxOverrun, "dplyRxOverrun");
            this.dplyRxOverrun.Name = "dplyRxOverrun";
            this.dplyRxOverrun.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyDoubleToken
            // 
            this.dplyDoubleToken.DataSourcePath = "ProfibusStatus.ASPC2Stats.DoubleToken";
            this.dplyDoubleToken.Format = "0";
            resources.ApplyResources(this.dplyDoubleToken, "dplyDoubleToken");
            this.dplyDoubleToken.Name = "dplyDoubleToken";
            this.dplyDoubleToken.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyInvReqLen
            // 
            this.dplyInvReqLen.DataSourcePath = "ProfibusStatus.ASPC2Stats.InvReqLen";
            this.dplyInvReqLen.Format = "0";
            resources.ApplyResources(this.dplyInvReqLen, "dplyInvReqLen");
            this.dplyInvReqLen.Name = "dplyInvReqLen";
            this.dplyInvReqLen.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label209
            // 
            resources.ApplyResources(this.label209, "label209");
            this.label209.BackColor = System.Drawing.Color.Transparent;
            this.label209.ForeColor = System.Drawing.Color.Black;
            this.label209.Name = "label209";
            // 
            // dplyFIFOOverflow
            // 
            this.dplyFIFOOverflow.DataSourcePath = "ProfibusStatus.ASPC2Stats.FIFOOverflow";
            this.dplyFIFOOverflow.Format = "0";
            resources.ApplyResources(this.dplyFIFOOverflow, "dplyFIFOOverflow");
            this.dplyFIFOOverflow.Name = "dplyFIFOOverflow";
            this.dplyFIFOOverflow.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label211
            // 
            resources.ApplyResources(this.label211, "label211");
            this.label211.BackColor = System.Drawing.Color.Transparent;
            this.label211.ForeColor = System.Drawing.Color.Black;
            this.label211.Name = "label211";
            // 
            // label194
            // 
            resources.ApplyResources(this.label194, "label194");
            this.label194.BackColor = System.Drawing.Color.Transparent;
            this.label194.ForeColor = System.Drawing.Color.Black;
            this.label194.Name = "label194";
            // 
            // label197
            // 
            resources.ApplyResources(this.label197, "label197");
            this.label197.BackColor = System.Drawing.Color.Transparent;
            this.label197.ForeColor = System.Drawing.Color.Black;
            this.label197.Name = "label197";
            // 
            // label192
            // 
            resources.ApplyResources(this.label192, "label192");
            this.label192.BackColor = System.Drawing.Color.Transparent;
            this.label192.ForeColor = System.Drawing.Color.Black;
            this.label192.Name = "label192";
            // 
            // label199
            // 
            resources.ApplyResources(this.label199, "label199");
            this.label199.BackColor = System.Drawing.Color.Transparent;
            this.label199.ForeColor = System.Drawing.Color.Black;
            this.label199.Name = "label199";
            // 
            // label190
            // 
            resources.ApplyResources(this.label190, "label190");
            this.label190.BackColor = System.Drawing.Color.Transparent;
            this.label190.ForeColor = System.Drawing.Color.Black;
            this.label190.Name = "label190";
            // 
            // label201
            // 
            resources.ApplyResources(this.label201, "label201");
            this.label201.BackColor = System.Drawing.Color.Transparent;
            this.label201.ForeColor = System.Drawing.Color.Black;
            this.label201.Name = "label201";
            // 
            // label188
            // 
            resources.ApplyResources(this.label188, "label188");
            this.label188.BackColor = System.Drawing.Color.Transparent;
            this.label188.ForeColor = System.Drawing.Color.Black;
            this.label188.Name = "label188";
            // 
            // label203
            // 
            resources.ApplyResources(this.label203, "label203");
            this.label203.BackColor = System.Drawing.Color.Transparent;
            this.label203.ForeColor = System.Drawing.Color.Black;
            this.label203.Name = "label203";
            // 
            // label186
            // 
            resources.ApplyResources(this.label186, "label186");
            this.label186.BackColor = System.Drawing.Color.Transparent;
            this.label186.ForeColor = System.Drawing.Color.Black;
            this.label186.Name = "label186";
            // 
            // label205
            // 
            resources.ApplyResources(this.label205, "label205");
            this.label205.BackColor = System.Drawing.Color.Transparent;
            this.label205.ForeColor = System.Drawing.Color.Black;
            this.label205.Name = "label205";
            // 
            // label184
            // 
            resources.ApplyResources(this.label184, "label184");
            this.label184.BackColor = System.Drawing.Color.Transparent;
            this.label184.ForeColor = System.Drawing.Color.Black;
            this.label184.Name = "label184";
            // 
            // label207
            // 
            resources.ApplyResources(this.label207, "label207");
            this.label207.BackColor = System.Drawing.Color.Transparent;
            this.label207.ForeColor = System.Drawing.Color.Black;
            this.label207.Name = "label207";
            // 
            // customGroupBox5
            // 
            this.customGroupBox5.Controls.Add(this.label178);
            this.customGroupBox5.Controls.Add(this.label180);
            this.customGroupBox5.Controls.Add(this.dplyNotOkMessages);
            this.customGroupBox5.Controls.Add(this.label172);
            this.customGroupBox5.Controls.Add(this.dplyTotalMessages);
            this.customGroupBox5.Controls.Add(this.label176);
            this.customGroupBox5.Controls.Add(this.dplyLANOffline);
            this.customGroupBox5.Controls.Add(this.label182);
            this.customGroupBox5.Controls.Add(this.dplyConfigurationFailures);
            this.customGroupBox5.Controls.Add(this.label174);
            this.customGroupBox5.Controls.Add(this.dplyWatchdogTimeouts);
            this.customGroupBox5.Controls.Add(this.dplyUpdates);
            resources.ApplyResources(this.customGroupBox5, "customGroupBox5");
            this.customGroupBox5.Name = "customGroupBox5";
            this.customGroupBox5.TitleHeight = 18;
            // 
            // label178
            // 
            resources.ApplyResources(this.label178, "label178");
            this.label178.BackColor = System.Drawing.Color.Transparent;
            this.label178.ForeColor = System.Drawing.Color.Black;
            this.label178.Name = "label178";
            // 
            // label180
            // 
            resources.ApplyResources(this.label180, "label180");
            this.label180.BackColor = System.Drawing.Color.Transparent;
            this.label180.ForeColor = System.Drawing.Color.Black;
            this.label180.Name = "label180";
            // 
            // dplyNotOkMessages
            // 
            this.dplyNotOkMessages.DataSourcePath = "ProfibusStatus.DPSlaveStatistics.NotOkMessages";
            this.dplyNotOkMessages.Format = "0";
            resources.ApplyResources(this.dplyNotOkMessages, "dplyNotOkMessages");
            this.dplyNotOkMessages.Name = "dplyNotOkMessages";
            this.dplyNotOkMessages.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label172
            // 
            resources.ApplyResources(this.label172, "label172");
            this.label172.BackColor = System.Drawing.Color.Transparent;
            this.label172.ForeColor = System.Drawing.Color.Black;
            this.label172.Name = "label172";
            // 
            // dplyTotalMessages
            // 
            this.dplyTotalMessages.DataSourcePath = "ProfibusStatus.DPSlaveStatistics.TotalMessages";
            this.dplyTotalMessages.Format = "0";
            resources.ApplyResources(this.dplyTotalMessages, "dplyTotalMessages");
            this.dplyTotalMessages.Name = "dplyTotalMessages";
            this.dplyTotalMessages.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label176
            // 
            resources.ApplyResources(this.label176, "label176");
            this.label176.BackColor = System.Drawing.Color.Transparent;
            this.label176.ForeColor = System.Drawing.Color.Black;
            this.label176.Name = "label176";
            // 
            // dplyLANOffline
            // 
            this.dplyLANOffline.DataSourcePath = "ProfibusStatus.DPSlaveStatistics.LANOffline";
            this.dplyLANOffline.Format = "0";
            resources.ApplyResources(this.dplyLANOffline, "dplyLANOffline");
            this.dplyLANOffline.Name = "dplyLANOffline";
            this.dplyLANOffline.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label182
            // 
            resources.ApplyResources(this.label182, "label182");
            this.label182.BackColor = System.Drawing.Color.Transparent;
            this.label182.ForeColor = System.Drawing.Color.Black;
            this.label182.Name = "label182";
            // 
            // dplyConfigurationFailures
            // 
            this.dplyConfigurationFailures.DataSourcePath = "ProfibusStatus.DPSlaveStatistics.ConfigurationFailures";
            this.dplyConfigurationFailures.Format = "0";
            resources.ApplyResources(this.dplyConfigurationFailures, "dplyConfigurationFailures");
            this.dplyConfigurationFailures.Name = "dplyConfigurationFailures";
            this.dplyConfigurationFailures.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label174
            // 
            resources.ApplyResources(this.label174, "label174");
            this.label174.BackColor = System.Drawing.Color.Transparent;
            this.label174.ForeColor = System.Drawing.Color.Black;
            this.label174.Name = "label174";
            // 
            // dplyWatchdogTimeouts
            // 
            this.dplyWatchdogTimeouts.DataSourcePath = "ProfibusStatus.DPSlaveStatistics.WatchdogTimeouts";
            this.dplyWatchdogTimeouts.Format = "0";
            resources.ApplyResources(this.dplyWatchdogTimeouts, "dplyWatchdogTimeouts");
            this.dplyWatchdogTimeouts.Name = "dplyWatchdogTimeouts";
            this.dplyWatchdogTimeouts.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyUpdates
            // 
            this.dplyUpdates.DataSourcePath = "ProfibusStatus.DPSlaveStatistics.Updates";
            this.dplyUpdates.Format = "0";
            resources.ApplyResources(this.dplyUpdates, "dplyUpdates");
            this.dplyUpdates.Name = "dplyUpdates";
            this.dplyUpdates.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // customGroupBox4
            // 
            this.customGroupBox4.Controls.Add(this.dplyProfibusUnits);
            this.customGroupBox4.Controls.Add(this.dplyWatchDogUnit);
            this.customGroupBox4.Controls.Add(this.dplyMasterAddress);
            this.customGroupBox4.Controls.Add(this.dplyLastErrorDescription);
            this.customGroupBox4.Controls.Add(this.ledRun);
            this.customGroupBox4.Controls.Add(this.ledOK);
            this.customGroupBox4.Controls.Add(this.dplyRxLen);
            this.customGroupBox4.Controls.Add(this.dplyTxLen);
            this.customGroupBox4.Controls.Add(this.dplyMinResponse);
            this.customGroupBox4.Controls.Add(this.dplyProfibusScanTime);
            this.customGroupBox4.Controls.Add(this.dplyWatchdogTime);
            this.customGroupBox4.Controls.Add(this.label168);
            this.customGroupBox4.Controls.Add(this.label149);
            this.customGroupBox4.Controls.Add(this.lblProfibusScanUnits);
            this.customGroupBox4.Controls.Add(this.label150);
            this.customGroupBox4.Controls.Add(this.lblWatchdogUnits);
            this.customGroupBox4.Controls.Add(this.label163);
            this.customGroupBox4.Controls.Add(this.label153);
            this.customGroupBox4.Controls.Add(this.label157);
            this.customGroupBox4.Controls.Add(this.label165);
            this.customGroupBox4.Controls.Add(this.label156);
            this.customGroupBox4.Controls.Add(this.label161);
            this.customGroupBox4.Controls.Add(this.label159);
            resources.ApplyResources(this.customGroupBox4, "customGroupBox4");
            this.customGroupBox4.Name = "customGroupBox4";
            this.customGroupBox4.TitleHeight = 18;
            // 
            // dplyProfibusUnits
            // 
            this.dplyProfibusUnits.DataSourcePath = "ProfibusStatus.DPSlaveStatus.ProfibusScanUnits";
            this.dplyProfibusUnits.FontSize = 12F;
            this.dplyProfibusUnits.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyProfibusUnits, "dplyProfibusUnits");
            this.dplyProfibusUnits.Name = "dplyProfibusUnits";
            this.dplyProfibusUnits.ValueChanged += new System.EventHandler(this.dplyProfibusUnits_ValueChanged);
            // 
            // dplyWatchDogUnit
            // 
            this.dplyWatchDogUnit.DataSourcePath = "ProfibusStatus.DPSlaveStatus.WatchdogUnits";
            this.dplyWatchDogUnit.FontSize = 12F;
            this.dplyWatchDogUnit.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyWatchDogUnit, "dplyWatchDogUnit");
            this.dplyWatchDogUnit.Name = "dplyWatchDogUnit";
            this.dplyWatchDogUnit.ValueChanged += new System.EventHandler(this.dplyWatchDogUnit_ValueChanged);
            // 
            // dplyMasterAddress
            // 
            this.dplyMasterAddress.DataSourcePath = "ProfibusStatus.DPSlaveStatus.MasterAddress";
            this.dplyMasterAddress.FontSize = 12F;
            this.dplyMasterAddress.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyMasterAddress, "dplyMasterAddress");
            this.dplyMasterAddress.Name = "dplyMasterAddress";
            // 
            // dplyLastErrorDescription
            // 
            this.dplyLastErrorDescription.DataSourcePath = "ProfibusStatus.DPSlaveStatus.LastErrorDescription";
            this.dplyLastErrorDescription.FontSize = 12F;
            this.dplyLastErrorDescription.FontStyle = System.Drawing.FontStyle.Regular;
            resources.ApplyResources(this.dplyLastErrorDescription, "dplyLastErrorDescription");
            this.dplyLastErrorDescription.Name = "dplyLastErrorDescription";
            // 
            // ledRun
            // 
            this.ledRun.DataSourcePath = "ProfibusStatus.DPSlaveStatus.Run";
            resources.ApplyResources(this.ledRun, "ledRun");
            this.ledRun.Name = "ledRun";
            // 
            // ledOK
            // 
            this.ledOK.DataSourcePath = "ProfibusStatus.DPSlaveStatus.OK";
            resources.ApplyResources(this.ledOK, "ledOK");
            this.ledOK.Name = "ledOK";
            // 
            // dplyRxLen
            // 
            this.dplyRxLen.DataSourcePath = "ProfibusStatus.DPSlaveStatus.RxLen";
            this.dplyRxLen.Format = "0";
            resources.ApplyResources(this.dplyRxLen, "dplyRxLen");
            this.dplyRxLen.Name = "dplyRxLen";
            this.dplyRxLen.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyTxLen
            // 
            this.dplyTxLen.DataSourcePath = "ProfibusStatus.DPSlaveStatus.TxLen";
            this.dplyTxLen.Format = "0";
            resources.ApplyResources(this.dplyTxLen, "dplyTxLen");
            this.dplyTxLen.Name = "dplyTxLen";
            this.dplyTxLen.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMinResponse
            // 
            this.dplyMinResponse.DataSourcePath = "ProfibusStatus.DPSlaveStatus.MinResponse";
            this.dplyMinResponse.Format = "0";
            resources.ApplyResources(this.dplyMinResponse, "dplyMinResponse");
            this.dplyMinResponse.Name = "dplyMinResponse";
            this.dplyMinResponse.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyProfibusScanTime
            // 
            this.dplyProfibusScanTime.DataSourcePath = "ProfibusStatus.DPSlaveStatus.ProfibusScanTime";
            this.dplyProfibusScanTime.Format = "0";
            resources.ApplyResources(this.dplyProfibusScanTime, "dplyProfibusScanTime");
            this.dplyProfibusScanTime.Name = "dplyProfibusScanTime";
            this.dplyProfibusScanTime.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyWatchdogTime
            // 
            this.dplyWatchdogTime.DataSourcePath = "ProfibusStatus.DPSlaveStatus.WatchdogTime";
            this.dplyWatchdogTime.Format = "0";
            resources.ApplyResources(this.dplyWatchdogTime, "dplyWatchdogTime");
            this.dplyWatchdogTime.Name = "dplyWatchdogTime";
            this.dplyWatchdogTime.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label168
            // 
            resources.ApplyResources(this.label168, "label168");
            this.label168.BackColor = System.Drawing.Color.Transparent;
            this.label168.ForeColor = System.Drawing.Color.Black;
            this.label168.Name = "label168";
            // 
            // label149
            // 
            resources.ApplyResources(this.label149, "label149");
            this.label149.BackColor = System.Drawing.Color.Transparent;
            this.label149.ForeColor = System.Drawing.Color.Black;
            this.label149.Name = "label149";
            // 
            // lblProfibusScanUnits
            // 
            resources.ApplyResources(this.lblProfibusScanUnits, "lblProfibusScanUnits");
            this.lblProfibusScanUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblProfibusScanUnits.ForeColor = System.Drawing.Color.Black;
            this.lblProfibusScanUnits.Name = "lblProfibusScanUnits";
            // 
            // label150
            // 
            resources.ApplyResources(this.label150, "label150");
            this.label150.BackColor = System.Drawing.Color.Transparent;
            this.label150.ForeColor = System.Drawing.Color.Black;
            this.label150.Name = "label150";
            // 
            // lblWatchdogUnits
            // 
            resources.ApplyResources(this.lblWatchdogUnits, "lblWatchdogUnits");
            this.lblWatchdogUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblWatchdogUnits.ForeColor = System.Drawing.Color.Black;
            this.lblWatchdogUnits.Name = "lblWatchdogUnits";
            // 
            // label163
            // 
            resources.ApplyResources(this.label163, "label163");
            this.label163.BackColor = System.Drawing.Color.Transparent;
            this.label163.ForeColor = System.Drawing.Color.Black;
            this.label163.Name = "label163";
            // 
            // label153
            // 
            resources.ApplyResources(this.label153, "label153");
            this.label153.BackColor = System.Drawing.Color.Transparent;
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Name = "label153";
            // 
            // label157
            // 
            resources.ApplyResources(this.label157, "label157");
            this.label157.BackColor = System.Drawing.Color.Transparent;
            this.label157.ForeColor = System.Drawing.Color.Black;
            this.label157.Name = "label157";
            // 
            // label165
            // 
            resources.ApplyResources(this.label165, "label165");
            this.label165.BackColor = System.Drawing.Color.Transparent;
            this.label165.ForeColor = System.Drawing.Color.Black;
            this.label165.Name = "label165";
            // 
            // label156
            // 
            resources.ApplyResources(this.label156, "label156");
            this.label156.BackColor = System.Drawing.Color.Transparent;
            this.label156.ForeColor = System.Drawing.Color.Black;
            this.label156.Name = "label156";
            // 
            // label161
            // 
            resources.ApplyResources(this.label161, "label161");
            this.label161.BackColor = System.Drawing.Color.Transparent;
            this.label161.ForeColor = System.Drawing.Color.Black;
            this.label161.Name = "label161";
            // 
            // label159
            // 
            resources.ApplyResources(this.label159, "label159");
            this.label159.BackColor = System.Drawing.Color.Transparent;
            this.label159.ForeColor = System.Drawing.Color.Black;
            this.label159.Name = "label159";
            // 
            // customGroupBox7
            // 
            this.customGroupBox7.Controls.Add(this.dplyBaudRate);
            this.customGroupBox7.Controls.Add(this.btnDPStationAddress);
            this.customGroupBox7.Controls.Add(this.label2);
            this.customGroupBox7.Controls.Add(this.lblPfbStationAddress);
            this.customGroupBox7.Controls.Add(this.lblPfbBaudRate);
            this.customGroupBox7.Controls.Add(this.cmbBaudRate);
            resources.ApplyResources(this.customGroupBox7, "customGroupBox7");
            this.customGroupBox7.Name = "customGroupBox7";
            // 
            // dplyBaudRate
            // 
            this.dplyBaudRate.DataSourcePath = "Edit.ProfibusConfiguration.BaudRate";
            this.dplyBaudRate.Format = "0";
            resources.ApplyResources(this.dplyBaudRate, "dplyBaudRate");
            this.dplyBaudRate.Name = "dplyBaudRate";
            this.dplyBaudRate.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyBaudRate.ValueChanged += new System.EventHandler(this.dplyBaudRate_ValueChanged);
            // 
            // btnDPStationAddress
            // 
            this.btnDPStationAddress.DataSourcePath = "Edit.ProfibusConfiguration.StationAddress";
            this.btnDPStationAddress.Format = "0";
            resources.ApplyResources(this.btnDPStationAddress, "btnDPStationAddress");
            this.btnDPStationAddress.MaxValue = "125";
            this.btnDPStationAddress.Name = "btnDPStationAddress";
            this.btnDPStationAddress.NumericType = SelviVex.Widgets.Data.NumericType.Integer;
            this.btnDPStationAddress.ValueChangedUI += new System.EventHandler(this.ProfibusDataInputs_ValueChangedUI);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // lblPfbStationAddress
            // 
            resources.ApplyResources(this.lblPfbStationAddress, "lblPfbStationAddress");
            this.lblPfbStationAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblPfbStationAddress.ForeColor = System.Drawing.Color.Black;
            this.lblPfbStationAddress.Name = "lblPfbStationAddress";
            // 
            // lblPfbBaudRate
            // 
            resources.ApplyResources(this.lblPfbBaudRate, "lblPfbBaudRate");
            this.lblPfbBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.lblPfbBaudRate.ForeColor = System.Drawing.Color.Black;
            this.lblPfbBaudRate.Name = "lblPfbBaudRate";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.BackColor = System.Drawing.Color.Black;
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.ForeColor = System.Drawing.Color.Yellow;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5"),
            resources.GetString("cmbBaudRate.Items6"),
            resources.GetString("cmbBaudRate.Items7"),
            resources.GetString("cmbBaudRate.Items8"),
            resources.GetString("cmbBaudRate.Items9")});
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.SelectedIndexChanged += new System.EventHandler(this.cmbBaudRate_SelectedIndexChanged);
            // 
            // customGroupBox8
            // 
            this.customGroupBox8.Controls.Add(this.btnVmeBaseAddress);
            this.customGroupBox8.Controls.Add(this.btnShortIOAddress);
            this.customGroupBox8.Controls.Add(this.lblPfbShortIOAddress);
            this.customGroupBox8.Controls.Add(this.lblPfbVMEAddress);
            this.customGroupBox8.Controls.Add(this.label9);
            this.customGroupBox8.Controls.Add(this.label8);
            resources.ApplyResources(this.customGroupBox8, "customGroupBox8");
            this.customGroupBox8.Name = "customGroupBox8";
            // 
            // btnVmeBaseAddress
            // 
            this.btnVmeBaseAddress.DataSourcePath = "Edit.ProfibusConfiguration.VmeBaseAddress";
            this.btnVmeBaseAddress.Format = "X";
            resources.ApplyResources(this.btnVmeBaseAddress, "btnVmeBaseAddress");
            this.btnVmeBaseAddress.MaxValue = "15466496";
            this.btnVmeBaseAddress.MinValue = "3145728";
            this.btnVmeBaseAddress.Name = "btnVmeBaseAddress";
            this.btnVmeBaseAddress.NumericType = SelviVex.Widgets.Data.NumericType.UInteger;
            this.btnVmeBaseAddress.Value = 0u;
            this.btnVmeBaseAddress.ValueChangedUI += new System.EventHandler(this.ProfibusDataInputs_ValueChangedUI);
            // 
            // btnShortIOAddress
            // 
            this.btnShortIOAddress.DataSourcePath = "Edit.ProfibusConfiguration.ShortIOAddress";
            this.btnShortIOAddress.Format = "X";
            resources.ApplyResources(this.btnShortIOAddress, "btnShortIOAddress");
            this.btnShortIOAddress.MaxValue = "64512";
            this.btnShortIOAddress.Name = "btnShortIOAddress";
            this.btnShortIOAddress.NumericType = SelviVex.Widgets.Data.NumericType.UInteger;
            this.btnShortIOAddress.Value = 0u;
            this.btnShortIOAddress.ValueChangedUI += new System.EventHandler(this.ProfibusDataInputs_ValueChangedUI);
            // 
            // lblPfbShortIOAddress
            // 
            resources.ApplyResources(this.lblPfbShortIOAddress, "lblPfbShortIOAddress");
            this.lblPfbShortIOAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblPfbShortIOAddress.ForeColor = System.Drawing.Color.Black;
            this.lblPfbShortIOAddress.Name = "lblPfbShortIOAddress";
            // 
            // lblPfbVMEAddress
            // 
            resources.ApplyResources(this.lblPfbVMEAddress, "lblPfbVMEAddress");
            this.lblPfbVMEAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblPfbVMEAddress.ForeColor = System.Drawing.Color.Black;
            this.lblPfbVMEAddress.Name = "lblPfbVMEAddress";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            // 
            // tabPageVmeConfig
            // 
            this.tabPageVmeConfig.BackColor = System.Drawing.Color.White;
            this.tabPageVmeConfig.Controls.Add(this.toolBarVme);
            this.tabPageVmeConfig.Controls.Add(this.gpbVMEConfig);
            resources.ApplyResources(this.tabPageVmeConfig, "tabPageVmeConfig");
            this.tabPageVmeConfig.Name = "tabPageVmeConfig";
            // 
            // toolBarVme
            // 
            resources.ApplyResources(this.toolBarVme, "toolBarVme");
            this.toolBarVme.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBarVme.Name = "toolBarVme";
            this.toolBarVme.Title = "";
            this.toolBarVme.ImportButtonPressed += new System.EventHandler(this.toolBarVme_ImportButtonPressed);
            // 
            // gpbVMEConfig
            // 
            this.gpbVMEConfig.Controls.Add(this.btnVmeWin1Address);
            this.gpbVMEConfig.Controls.Add(this.btnVmeWin2Address);
            this.gpbVMEConfig.Controls.Add(this.btnVmeWin0Address);
            this.gpbVMEConfig.Controls.Add(this.btnVmeWin3Address);
            this.gpbVMEConfig.Controls.Add(this.customLabel15);
            this.gpbVMEConfig.Controls.Add(this.customLabel14);
            this.gpbVMEConfig.Controls.Add(this.label15);
            this.gpbVMEConfig.Controls.Add(this.label14);
            this.gpbVMEConfig.Controls.Add(this.label10);
            this.gpbVMEConfig.Controls.Add(this.label29);
            this.gpbVMEConfig.Controls.Add(this.booleanButtonDisplay2);
            this.gpbVMEConfig.Controls.Add(this.booleanButtonDisplay1);
            this.gpbVMEConfig.Controls.Add(this.btnVmeSwapBytes);
            this.gpbVMEConfig.Controls.Add(this.booleanButtonDisplay3);
            this.gpbVMEConfig.Controls.Add(this.lblVmeWin2);
            this.gpbVMEConfig.Controls.Add(this.lblVmeWin1);
            this.gpbVMEConfig.Controls.Add(this.lblVmeWin0);
            this.gpbVMEConfig.Controls.Add(this.lblVmeWin3);
            resources.ApplyResources(this.gpbVMEConfig, "gpbVMEConfig");
            this.gpbVMEConfig.Name = "gpbVMEConfig";
            // 
            // btnVmeWin1Address
            // 
            this.btnVmeWin1Address.DataSourcePath = "Edit.VmeCommConfiguration.Win1StartAddress";
            this.btnVmeWin1Address.Format = "X";
            resources.ApplyResources(this.btnVmeWin1Address, "btnVmeWin1Address");
            this.btnVmeWin1Address.MaxValue = "268435455";
            this.btnVmeWin1Address.MinValue = "65536";
            this.btnVmeWin1Address.Name = "btnVmeWin1Address";
            this.btnVmeWin1Address.NumericType = SelviVex.Widgets.Data.NumericType.UInteger;
            this.btnVmeWin1Address.Value = 0u;
            this.btnVmeWin1Address.ValueChangedUI += new System.EventHandler(this.VmeDataInputs_ValueChangedUI);
            // 
            // btnVmeWin2Address
            // 
            this.btnVmeWin2Address.DataSourcePath = "Edit.VmeCommConfiguration.Win2StartAddress";
            this.btnVmeWin2Address.Format = "X";
            resources.ApplyResources(this.btnVmeWin2Address, "btnVmeWin2Address");
            this.btnVmeWin2Address.MaxValue = "268435455";
            this.btnVmeWin2Address.MinValue = "65536";
            this.btnVmeWin2Address.Name = "btnVmeWin2Address";
            this.btnVmeWin2Address.NumericType = SelviVex.Widgets.Data.NumericType.UInteger;
            this.btnVmeWin2Address.Value = 0u;
            this.btnVmeWin2Address.ValueChangedUI += new System.EventHandler(this.VmeDataInputs_ValueChangedUI);
            // 
            // btnVmeWin0Address
            // 
            this.btnVmeWin0Address.DataSourcePath = "Edit.VmeCommConfiguration.Win0StartAddress";
            this.btnVmeWin0Address.Format = "X";
            resources.ApplyResources(this.btnVmeWin0Address, "btnVmeWin0Address");
            this.btnVmeWin0Address.MaxValue = "268435455";
            this.btnVmeWin0Address.MinValue = "65536";
            this.btnVmeWin0Address.Name = "btnVmeWin0Address";
            this.btnVmeWin0Address.NumericType = SelviVex.Widgets.Data.NumericType.UInteger;
            this.btnVmeWin0Address.Value = 0u;
            this.btnVmeWin0Address.ValueChangedUI += new System.EventHandler(this.VmeDataInputs_ValueChangedUI);
            // 
            // btnVmeWin3Address
            // 
            this.btnVmeWin3Address.DataSourcePath = "Edit.VmeCommConfiguration.Win3StartAddress";
            this.btnVmeWin3Address.Format = "X";
            resources.ApplyResources(this.btnVmeWin3Address, "btnVmeWin3Address");
            this.btnVmeWin3Address.MaxValue = "268435455";
            this.btnVmeWin3Address.MinValue = "65536";
            this.btnVmeWin3Address.Name = "btnVmeWin3Address";
            this.btnVmeWin3Address.NumericType = SelviVex.Widgets.Data.NumericType.UInteger;
            this.btnVmeWin3Address.Value = 0u;
            this.btnVmeWin3Address.ValueChangedUI += new System.EventHandler(this.VmeDataInputs_ValueChangedUI);
            // 
            // customLabel15
            // 
            resources.ApplyResources(this.customLabel15, "customLabel15");
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel14
            // 
            resources.ApplyResources(this.customLabel14, "customLabel14");
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Name = "label29";
            // 
            // booleanButtonDisplay2
            // 
            this.booleanButtonDisplay2.DataSourcePath = "Edit.VmeCommConfiguration.Win1SwapBytes";
            this.booleanButtonDisplay2.FontSize = 10F;
            resources.ApplyResources(this.booleanButtonDisplay2, "booleanButtonDisplay2");
            this.booleanButtonDisplay2.Name = "booleanButtonDisplay2";
            this.booleanButtonDisplay2.ValueChangedUI += new System.EventHandler(this.VmeDataInputs_ValueChangedUI);
            // 
            // booleanButtonDisplay1
            // 
            this.booleanButtonDisplay1.DataSourcePath = "Edit.VmeCommConfiguration.Win2SwapBytes";
            this.booleanButtonDisplay1.FontSize = 10F;
            resources.ApplyResources(this.booleanButtonDisplay1, "booleanButtonDisplay1");
            this.booleanButtonDisplay1.Name = "booleanButtonDisplay1";
            this.booleanButtonDisplay1.ValueChangedUI += new System.EventHandler(this.VmeDataInputs_ValueChangedUI);
            // 
            // btnVmeSwapBytes
            // 
            this.btnVmeSwapBytes.DataSourcePath = "Edit.VmeCommConfiguration.Win0SwapBytes";
            this.btnVmeSwapBytes.FontSize = 10F;
            resources.ApplyResources(this.btnVmeSwapBytes, "btnVmeSwapBytes");
            this.btnVmeSwapBytes.Name = "btnVmeSwapBytes";
            this.btnVmeSwapBytes.ValueChangedUI += new System.EventHandler(this.VmeDataInputs_ValueChangedUI);
            // 
            // booleanButtonDisplay3
            // 
            this.booleanButtonDisplay3.DataSourcePath = "Edit.VmeCommConfiguration.Win3SwapBytes";
            this.booleanButtonDisplay3.FontSize = 10F;
            resources.ApplyResources(this.booleanButtonDisplay3, "booleanButtonDisplay3");
            this.booleanButtonDisplay3.Name = "booleanButtonDisplay3";
            this.booleanButtonDisplay3.ValueChangedUI += new System.EventHandler(this.VmeDataInputs_ValueChangedUI);
            // 
            // lblVmeWin2
            // 
            resources.ApplyResources(this.lblVmeWin2, "lblVmeWin2");
            this.lblVmeWin2.Name = "lblVmeWin2";
            this.lblVmeWin2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVmeWin1
            // 
            resources.ApplyResources(this.lblVmeWin1, "lblVmeWin1");
            this.lblVmeWin1.Name = "lblVmeWin1";
            this.lblVmeWin1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVmeWin0
            // 
            resources.ApplyResources(this.lblVmeWin0, "lblVmeWin0");
            this.lblVmeWin0.Name = "lblVmeWin0";
            this.lblVmeWin0.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVmeWin3
            // 
            resources.ApplyResources(this.lblVmeWin3, "lblVmeWin3");
            this.lblVmeWin3.Name = "lblVmeWin3";
            this.lblVmeWin3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tabPageIOMapping
            // 
            this.tabPageIOMapping.BackColor = System.Drawing.Color.White;
            this.tabPageIOMapping.Controls.Add(this.pnlIO);
            this.tabPageIOMapping.Controls.Add(this.toolBarIOMap);
            resources.ApplyResources(this.tabPageIOMapping, "tabPageIOMapping");
            this.tabPageIOMapping.Name = "tabPageIOMapping";
            // 
            // pnlIO
            // 
            this.pnlIO.Controls.Add(this.gbInputs);
            this.pnlIO.Controls.Add(this.gbOutputs);
            resources.ApplyResources(this.pnlIO, "pnlIO");
            this.pnlIO.Name = "pnlIO";
            // 
            // gbInputs
            // 
            this.gbInputs.Controls.Add(this.pnlInputs);
            resources.ApplyResources(this.gbInputs, "gbInputs");
            this.gbInputs.Name = "gbInputs";
            this.gbInputs.Click += new System.EventHandler(this.gbInputs_Click);
            // 
            // pnlInputs
            // 
            resources.ApplyResources(this.pnlInputs, "pnlInputs");
            this.pnlInputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInputs.Controls.Add(this.customLabel4);
            this.pnlInputs.Controls.Add(this.fpnlInputs);
            this.pnlInputs.Controls.Add(this.customLabel3);
            this.pnlInputs.Controls.Add(this.customLabel2);
            this.pnlInputs.Name = "pnlInputs";
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // fpnlInputs
            // 
            resources.ApplyResources(this.fpnlInputs, "fpnlInputs");
            this.fpnlInputs.BackColor = System.Drawing.Color.Transparent;
            this.fpnlInputs.Name = "fpnlInputs";
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gbOutputs
            // 
            this.gbOutputs.Controls.Add(this.customLabel7);
            this.gbOutputs.Controls.Add(this.customPanel3);
            resources.ApplyResources(this.gbOutputs, "gbOutputs");
            this.gbOutputs.Name = "gbOutputs";
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customPanel3
            // 
            this.customPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel3.Controls.Add(this.fpnlOutputs);
            resources.ApplyResources(this.customPanel3, "customPanel3");
            this.customPanel3.Name = "customPanel3";
            // 
            // fpnlOutputs
            // 
            resources.ApplyResources(this.fpnlOutputs, "fpnlOutputs");
            this.fpnlOutputs.Name = "fpnlOutputs";
            // 
            // toolBarIOMap
            // 
            resources.ApplyResources(this.toolBarIOMap, "toolBarIOMap");
            this.toolBarIOMap.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBarIOMap.Name = "toolBarIOMap";
            this.toolBarIOMap.Title = "";
            this.toolBarIOMap.ImportButtonPressed += new System.EventHandler(this.toolBarIOMap_ImportButtonPressed);
            // 
            // tabPageUserDefinedVars
            // 
            this.tabPageUserDefinedVars.Controls.Add(this.userDefinedVariables);
            resources.ApplyResources(this.tabPageUserDefinedVars, "tabPageUserDefinedVars");
            this.tabPageUserDefinedVars.Name = "tabPageUserDefinedVars";
            this.tabPageUserDefinedVars.UseVisualStyleBackColor = true;
            // 
            // userDefinedVariables
            // 
            this.userDefinedVariables.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.userDefinedVariables, "userDefinedVariables");
            this.userDefinedVariables.Name = "userDefinedVariables";
            // 
            // StringInput1
            // 
            this.StringInput1.DataSourcePath = "Edit.NetworkSettings.TimeZone";
            resources.ApplyResources(this.StringInput1, "StringInput1");
            this.StringInput1.Name = "StringInput1";
            // 
            // StringInput2
            // 
            this.StringInput2.DataSourcePath = "Edit.NetworkSettings.DefaultRouter";
            resources.ApplyResources(this.StringInput2, "StringInput2");
            this.StringInput2.Name = "StringInput2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // StringInput3
            // 
            this.StringInput3.DataSourcePath = "Edit.NetworkSettings.NetMask";
            resources.ApplyResources(this.StringInput3, "StringInput3");
            this.StringInput3.Name = "StringInput3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // StringInput4
            // 
            this.StringInput4.DataSourcePath = "Edit.NetworkSettings.IP";
            resources.ApplyResources(this.StringInput4, "StringInput4");
            this.StringInput4.Name = "StringInput4";
            // 
            // StringInput5
            // 
            this.StringInput5.DataSourcePath = "Edit.NetworkSettings.StationName";
            resources.ApplyResources(this.StringInput5, "StringInput5");
            this.StringInput5.Name = "StringInput5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // CommSetup
            // 
            this.Controls.Add(this.tabControlCommunications);
            this.Name = "CommSetup";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.CommSetup_Load);
            this.Controls.SetChildIndex(this.tabControlCommunications, 0);
            this.tabControlCommunications.ResumeLayout(false);
            this.tabPageNetSettings.ResumeLayout(false);
            this.tabPageNetSettings.PerformLayout();
            this.gpbEmailServer.ResumeLayout(false);
            this.gpbEmailServer.PerformLayout();
            this.gpbMeter.ResumeLayout(false);
            this.gpbMeter.PerformLayout();
            this.gpbWebServer.ResumeLayout(false);
            this.gpbWebServer.PerformLayout();
            this.gpbLocalSettings.ResumeLayout(false);
            this.gpbLocalSettings.PerformLayout();
            this.tabProtocols.ResumeLayout(false);
            this.tabProtocols.PerformLayout();
            this.customGroupBox6.ResumeLayout(false);
            this.customPanel6.ResumeLayout(false);
            this.customPanel6.PerformLayout();
            this.customPanel5.ResumeLayout(false);
            this.customPanel5.PerformLayout();
            this.customPanel7.ResumeLayout(false);
            this.customPanel7.PerformLayout();
            this.customPanel11.ResumeLayout(false);
            this.customPanel11.PerformLayout();
            this.customPanel4.ResumeLayout(false);
            this.customPanel4.PerformLayout();
            this.tabPageProfibusConf.ResumeLayout(false);
            this.tabPageProfibusConf.PerformLayout();
            this.customGroupBox3.ResumeLayout(false);
            this.customGroupBox3.PerformLayout();
            this.gpbAspc2Stats.ResumeLayout(false);
            this.gpbAspc2Stats.PerformLayout();
            this.customGroupBox5.ResumeLayout(false);
            this.customGroupBox5.PerformLayout();
            this.customGroupBox4.ResumeLayout(false);
            this.customGroupBox4.PerformLayout();
            this.customGroupBox7.ResumeLayout(false);
            this.customGroupBox7.PerformLayout();
            this.customGroupBox8.ResumeLayout(false);
            this.customGroupBox8.PerformLayout();
            this.tabPageVmeConfig.ResumeLayout(false);
            this.tabPageVmeConfig.PerformLayout();
            this.gpbVMEConfig.ResumeLayout(false);
            this.gpbVMEConfig.PerformLayout();
            this.tabPageIOMapping.ResumeLayout(false);
            this.tabPageIOMapping.PerformLayout();
            this.pnlIO.ResumeLayout(false);
            this.gbInputs.ResumeLayout(false);
            this.pnlInputs.ResumeLayout(false);
            this.gbOutputs.ResumeLayout(false);
            this.customPanel3.ResumeLayout(false);
            this.tabPageUserDefinedVars.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
