/*
 * Drives a control-diagram screen that shows furnace regulation values in designer-built displays,
 * LEDs and group boxes. The phase labels follow ScreenManager: the constructor subscribes to its
 * phase-label event and applies the current names once. On load, the product type decides whether
 * the LMF layout update runs, and the top-level group boxes are switched to Normal mode. Clicks on
 * group boxes either expand or collapse them or navigate to the screen named in their Tag.
 * Changing the NCC, cave-in or shaper profile display reloads that profile's parameters from
 * ModelManager, using paths built from the displayed profile number.
 */
namespace SelviVex.Hmi.Screens
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using SelviVex.Hmi.Client;
    using SelviVex.Hmi.Compounds;
    using SelviVex.Model;
    using SelviVex.Widgets.Data;
    using SelviVex.Hmi.Properties;
    using SelviVex.Widgets;
    public partial class ControlDiagram : BaseScreen, IView
    {
        #region Propriedades
		#endregion Propriedades

        #region Atributos
        private DateTime _activeStamp = DateTime.Now;
        private bool _active;
        private bool _isLMF;
        #endregion Atributos

        #region Componentes
        private System.ComponentModel.IContainer components;
        private CustomExpandableGroupBox customGroupBox7;
        private NumericDisplay dplRO3;
        private NumericDisplay dplRO2;
        private NumericDisplay dplRO1;
        private Connector connector3;
        private CustomExpandableGroupBox customGroupBox8;
        private ObjectStringAdapterDisplay dplScanTime;
        private Connector connector4;
        private Connector connector5;
        private Connector connector6;
        private Connector connector7;
        private Connector connector8;
        private CustomExpandableGroupBox customGroupBox16;
        private ObjectStringAdapterDisplay dplElectrodeStatus3;
        private ObjectStringAdapterDisplay dplElectrodeStatus2;
        private ObjectStringAdapterDisplay dplElectrodeStatus1;
        private Compounds.Furnace furnace1;
        private NumericDisplay dplRegProfile;
        private CustomExpandableGroupBox gpbElectrical;
        private System.Windows.Forms.Label lblPhase3;
        private System.Windows.Forms.Label lblPhase2;
        private System.Windows.Forms.Label lblPhase1;
        private BevelControl bevelControl3;
        private CustomExpandableGroupBox customGroupBox1;
        private NumericDisplay dplFP3;
        private NumericDisplay dplFP2;
        private NumericDisplay dplFP1;
        private CustomExpandableGroupBox gpbPV;
        private NumericDisplay dplPV;
        private CustomExpandableGroupBox gpbP;
        private NumericDisplay dplRP3;
        private NumericDisplay dplRP2;
        private NumericDisplay dplRP1;
        private Connector connector1;
        private System.Windows.Forms.Panel panel1;
        private CustomExpandableGroupBox customExpandableGroupBox1;
        private CustomExpandableGroupBox gpbNccLogic;
        private NumericDisplay dplyNccProfile;
        private System.Windows.Forms.Panel panel2;
        private StringDisplay sdplNccAdvanced;
        private StringDisplay sdplNccType;
        private CustomExpandableGroupBox customGroupBox3;
        private NumericDisplay dplSecondaryReactance;
        private CustomLabel customLabel17;
        private NumericDisplay dplAveragePrimaryReactance;
        private CustomLabel customLabel15;
        private CustomExpandableGroupBox gpbFeedForward;
        private NumericDisplay dplFeedFordward;
        private System.Windows.Forms.Panel panel3;
        private NumericDisplay dplySpilloverSP;
        private NumericDisplay dplySpilloverOutput;
        private NumericDisplay dplySpilloverAvg;
        private CustomLabel customLabel18;
        private NumericDisplay dplySpilloverError;
        private CustomLabel customLabel16;
        private CustomLabel customLabel19;
        private NumericDisplay dplyBalanceOutPh2;
        private NumericDisplay dplyBalanceOutPh3;
        private NumericDisplay dplyBalanceOutPh1;
        private NumericDisplay dplyBalanceSpPh1;
        private NumericDisplay dplyBalanceAvgPh2;
        private NumericDisplay dplyBalanceErrorPh2;
        private NumericDisplay dplyBalanceErrorPh1;
        private NumericDisplay dplyBalanceAvgPh3;
        private NumericDisplay dplyBalanceSpPh3;
        private NumericDisplay dplyBalanceAvgPh1;
        private NumericDisplay dplyBalanceErrorPh3;
        private NumericDisplay dplyExtLoopError;
        private NumericDisplay dplyBalanceSpPh2;
        private NumericDisplay dplyZcorrPhase1;
        private CustomLabel lblBalanceOutput;
        private NumericDisplay numericDisplay17;
        private CustomLabel lblBalanceSP;
        private NumericDisplay numericDisplay16;
        private CustomLabel lblBalanceAvg;
        private NumericDisplay dplyZspMinPhase1;
        private CustomLabel lblBalanceError;
        private NumericDisplay dplyExtLoopSP;
        private CustomLabel customLabel26;
        private NumericDisplay dplyZspMaxPhase1;
        private CustomLabel customLabel25;
        private NumericDisplay dplyZtotPhase1;
        private NumericDisplay dplyDZpPhase1;
        private NumericDisplay dplyIntegralPhase1;
        private NumericDisplay dplyDZiPhase1;
        private CustomLabel lblExtLoopVarERR;
        private CustomLabel lblExtLoopVarAVG;
        private CustomLabel lblExtLoopVarSP;
        private CustomLabel lblDi;
        private CustomLabel lblDp;
        private CustomLabel lblSpMax;
        private CustomLabel lblDtot;
        private CustomLabel lblCorr;
        private CustomLabel lblFf;
        private CustomLabel lblTot;
        private CustomLabel lblSpMin;
        private CustomLabel customLabel21;
        private CustomExpandableGroupBox gpbCaveInFilter;
        private NumericDisplay dplyCaveInProfile;
        private NumericDisplay dplCaveInFilter;
        private CustomExpandableGroupBox gpbCaveIn;
        private NumericDisplay dplReacKA;
        private NumericDisplay dplSubKA;
        private NumericDisplay dplFceKA;
        private CustomLabel customLabel14;
        private CustomLabel customLabel13;
        private CustomLabel customLabel12;
        private CustomExpandableGroupBox gpbDecoupling;
        private System.Windows.Forms.Panel panel4;
        private NumericDisplay dplDecoup31;
        private NumericDisplay dplDecoup23;
        private System.Windows.Forms.Label lblK13;
        private NumericDisplay dplDecoup21;
        private System.Windows.Forms.Label lblK32;
        private NumericDisplay dplDecoup32;
        private System.Windows.Forms.Label lblK21;
        private NumericDisplay dplDecoup13;
        private System.Windows.Forms.Label lblK12;
        private NumericDisplay dplDecoup12;
        private System.Windows.Forms.Label lblK23;
        private System.Windows.Forms.Label lblK31;
        private CustomExpandableGroupBox customGroupBox2;
        private NumericDisplay dplyExtLoopAvg;
        private CustomExpandableGroupBox customGroupBox4;
        private NumericDisplay dplExtLoopExecution;
        private NumericDisplay dplExtLoopCorrection;
        private CustomLabel customLabel27;
        private CustomLabel customLabel20;
        private CustomExpandableGroupBox customGroupBox11;
        private CustomExpandableGroupBox gpbActiveRamps;
        private DataLed ledActiveManual;
        private DataLed ledActiveAutoLower;
        private DataLed ledActiveNcc;
        private DataLed ledActiveCaveIn;
        private CustomLabel label64;
        private CustomLabel label65;
        private CustomLabel label60;
        private CustomLabel label61;
        private CustomExpandableGroupBox customGroupBox9;
        private NumericDisplay numericDisplay20;
        private NumericDisplay numericDisplay19;
        private CustomLabel customLabel23;
        private NumericDisplay dplRefFeedbackPhase1;
        private CustomLabel customLabel24;
        private CustomLabel customLabel22;
        private CustomExpandableGroupBox customGroupBox6;
        private NumericDisplay dplSR3;
        private NumericDisplay dplSR2;
        private NumericDisplay dplSR1;
        private CustomExpandableGroupBox customGroupBox5;
        private NumericDisplay numericDisplay3;
        private NumericDisplay numericDisplay1;
        private NumericDisplay numericDisplay2;
        private Connector CaveInConnector;
        private Connector NCCConnector;
        private Connector AutoLowerConnector;
        private Connector connector21;
        private Connector connector14;
        private Connector connector20;
        private Connector connector19;
        private Connector connector2;
        private Connector connector12;
        private Connector connector10;
        private Connector connector11;
        private Connector connector15;
        private Connector connector16;
        private Connector connector13;
        private Connector connector17;
        private Connector connector9;
        private Connector connector18;
        private NumericDisplay dplyExtLoopProfile;
        private System.Windows.Forms.Panel panel6;
        private NumericDisplay dplCaveInTriple;
        private NumericDisplay dplCaveInOffDelay;
        private CustomLabel customLabel29;
        private CustomLabel lblCaveInOffDelay;
        private System.Windows.Forms.Label label18;
        private CustomLabel lblPercentageOverload;
        private CustomLabel lblI1;
        private CustomLabel label27;
        private CustomLabel label28;
        private NumericDisplay numericDisplay22;
        private NumericDisplay numericDisplay23;
        private NumericDisplay numericDisplay24;
        private CustomLabel customLabel30;
        private CustomLabel customLabel28;
        private NumericDisplay dplCaveInRTime;
        private NumericDisplay dplCaveInROverload;
        private NumericDisplay dplCaveInSTime;
        private NumericDisplay dplCaveInFTime;
        private NumericDisplay dplCaveInSOverload;
        private NumericDisplay dplCaveInFOverload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private NumericDisplay dplyShaperProfile;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay22;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay24;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay25;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay26;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay27;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay28;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay29;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay210;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay211;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay212;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay213;
        private ThreePhaseVarDisplay2 threePhaseVarDisplay23;
        private System.Windows.Forms.Panel panel5;
        private NumericDisplay dplNccActionSpeed;
        private System.Windows.Forms.Panel pnlNCCAdvancedMode;
        private NumericDisplay dplNccTimeDelay;
        private NumericDisplay dplNccRamp;
        private NumericDisplay dplNccSpeed;
        private NumericDisplay dplNccTimeHold;
        private CustomLabel lblNccRamp;
        private CustomLabel lblNccSpeed;
        private CustomLabel lblNccTimeHold;
        private CustomLabel lblNccTimeDelay;
        private StringDisplay sdplNCCFilter;
        private StringDisplay sdplNCCActionMode;
        private CustomLabel lblNccPressureFilter;
        private CustomLabel lblNccActionSpeed;
        private CustomLabel lblNccActionMode;
        private Adder adder1;
        private DataLed ledAutoLowerPh1;
        private DataLed ledAutoLowerPh3;
        private DataLed ledAutoLowerPh2;
        private DataLed ledCaveInPh2;
        private DataLed ledCaveInPh3;
        private DataLed ledCaveInPh1;
        private DataLed ledNCCPh1;
        private DataLed ledNCCPh3;
        private DataLed ledNCCPh2;
        #endregion Componentes

        #region Construtor

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlDiagram"/> class.
        /// </summary>
        public ControlDiagram()
        {
            InitializeComponent();
            // The subscription keeps the short and full phase labels in step with later changes
            // made through ScreenManager.
            ScreenManager.Instance.PhaseLabelsChanged += ScreenManager_PhaseLabelsChanged;
            // Calling the handler once by hand fills the labels right away; without it they would
            // keep their designer text until the first change event is raised.
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);
        }

        /// <summary>
        /// Load handler: the product check is skipped in the designer so HmiClient is only queried
        /// at run time, while the group-box loop below runs in both cases.
        /// </summary>
        private void ControlDiagram_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // IsLMF is true only when the client reports the LMF_AC product type; any other
                // product leaves the default layout untouched.
                this.IsLMF = HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC;
                if (IsLMF)
                {
                    // UpdateLMF is called only for LMF_AC, so a non-LMF screen never goes through
                    // it.
                    UpdateLMF();
                }
            }
            // Only group boxes placed directly on the screen are switched to Normal. Boxes nested
            // inside panels or other boxes keep their designer mode.
            foreach (Control c in Controls)
            {
                // The as-cast yields null for any other control type, so labels, panels and
                // displays on the screen are passed over.
                CustomExpandableGroupBox gpb = c as CustomExpandableGroupBox;
                if (gpb != null)
                {
                    gpb.Mode = gpbMode.Normal;
                }
            }
        }



        #endregion

        #region Eventos

        /// <summary>
        /// Shared by the constructor and the ScreenManager event: the three short-name labels go
        /// through SetShortNamePhaseLabels and the three CustomLabels through
        /// SetFullNamePhaseLabels, in phase 1, 2, 3 order.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetShortNamePhaseLabels(lblPhase1, lblPhase2, lblPhase3);
            // customLabel18, customLabel16 and customLabel19 are passed in that order, so they
            // take the full names of phases 1, 2 and 3.
            ScreenManager.SetFullNamePhaseLabels(customLabel18, customLabel16, customLabel19);
        }
        private void objectStringAdapterDisplay1_ValueChanged(object sender, EventArgs e)
        {
            // The scan-time value is read as a bool: true shows the FullCycle resource text, false
            // shows HalfCycle.
            if ((bool)this.dplScanTime.Value)
                this.dplScanTime.SetStringToDisplay(Resources.FullCycle);
            else
                this.dplScanTime.SetStringToDisplay(Resources.HalfCycle);
        }

        private void gpb_MouseEnter(object sender, EventArgs e)
        {
            CustomGroupBox gpb = sender as CustomGroupBox;
            // The Tag is compared with string.Empty, so a box whose Tag is an empty string never
            // gets DefineCursor on hover; a null Tag is not equal to string.Empty and does get it.
            if ((string)gpb.Tag != string.Empty)
            {
                DefineCursor(gpb);
            }

        }

        private void gpb_MouseLeave(object sender, EventArgs e)
        {
            // MouseLeave turns UseVisualStyle back on and puts the screen cursor back to the
            // default, whether or not DefineCursor ran on enter.
            CustomGroupBox gpb = sender as CustomGroupBox;
            gpb.UseVisualStyle = true;
            this.Cursor = Cursors.Default;
        }

        private void dplElectrodeStatus_ValueChanged(object sender, EventArgs e)
        {
            // One handler serves every electrode status display; the display that raised the event
            // is passed to Util.SetElectrodeStatusString, which sets its text.
            Util.SetElectrodeStatusString((ObjectStringAdapterDisplay)sender);
        }

        private void ledActiveAutoLower_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ledActiveCaveIn_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ledActiveNcc_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entry point for clicks on a group box or any control inside one; flag starts false
        /// because the click is on the sender itself.
        /// </summary>
        private void gpb_MouseClick(object sender, MouseEventArgs e)
        {
            if (sender is Control)
            {
                // Only Control senders are passed on, so the cast inside the iterator holds.
                gpb_MouseClickIterator((Control)sender, e, false);
            }
        }

        /// <summary>
        /// Climbs the parent chain until it reaches a control whose exact type is
        /// CustomExpandableGroupBox; subclasses do not match and the climb goes past them. flag is
        /// true once the click came from a child, and then e.Y is no longer in the box's own
        /// coordinates.
        /// </summary>
        private void gpb_MouseClickIterator(Control sender, MouseEventArgs e, bool flag)
        {
            if (sender.GetType().Equals(typeof(CustomExpandableGroupBox)))
            {
                CustomExpandableGroupBox gpb = (CustomExpandableGroupBox)sender;
                // A click at or below the title line (Y >= TitleHeight) on an expandable box
                // toggles its mode. A click on a child always toggles an expandable box, whatever
                // its Y.
                if (e.Y >= gpb.TitleHeight || flag)
                {
                    if (gpb.Expandable)
                    {
                        gpb.switchMode();
                        // The return stops the title check below from also running when Y equals
                        // TitleHeight, which both conditions accept.
                        return;
                    }
                }
                // Only a direct click at or above the title line navigates. Example: TitleHeight
                // 20, click at Y 12 on a non-expandable box shows the screen named in its Tag. A
                // child click on a non-expandable box does neither.
                if (e.Y <= gpb.TitleHeight && !flag)
                {
                    try
                    {
                        string tag = (string)gpb.Tag;
                        // Any exception from the cast or from ShowScreen is caught and discarded,
                        // so the click then has no effect.
                        ScreenManager.Instance.ShowScreen(tag);
                    }
                    catch { }
                }
            }
            else
            {
                // Not a group box: the search moves to the parent with flag true, so the Y test no
                // longer blocks the toggle.
                gpb_MouseClickIterator(sender.Parent, e, true);
            }
        }

        /// <summary>
        /// Reloads the NCC parameters whenever the profile number display changes, building each
        /// model path from that number; for profile 2 the type is read from
        /// NCC.Profile2.FeedbackType.
        /// </summary>
        private void dplyNcc_ValueChanged(object sender, EventArgs e)
        {
            string prefix = string.Format("NCC.Profile{0}", dplyNccProfile.Value);
            // A profile with no entry in the model is ignored, and every NCC display keeps the
            // values of the last profile that loaded.
            if (ModelManager.Instance.Contains(prefix))
            {
                //ativa o prefix
                if (!ModelManager.Instance.Select(prefix))
                {
                    //Le os valores
                    string pathFeedbackType = string.Format("NCC.Profile{0}.FeedbackType", dplyNccProfile.Value);
                    string pathActive = string.Format("NCC.Profile{0}.AdvancedMode.Active", dplyNccProfile.Value);
                    string pathTimeDelay = string.Format("NCC.Profile{0}.AdvancedMode.TimeDelay", dplyNccProfile.Value);
                    string pathTimeHold = string.Format("NCC.Profile{0}.AdvancedMode.TimeHold", dplyNccProfile.Value);
                    string pathSpeed = string.Format("NCC.Profile{0}.AdvancedMode.Speed", dplyNccProfile.Value);
                    string pathRamp = string.Format("NCC.Profile{0}.AdvancedMode.Ramp", dplyNccProfile.Value);
                    string pathActionMode = string.Format("NCC.Profile{0}.ActionMode", dplyNccProfile.Value);
                    string pathFilter = string.Format("NCC.Profile{0}.PressureFilter", dplyNccProfile.Value);
                    string pathActionSpeed = string.Format("NCC.Profile{0}.RaiseSpeed", dplyNccProfile.Value);

                    // The feedback type integer is turned into its NccFeedbackType member name; an
                    // integer with no member gives a null name.
                    sdplNccType.Value = Enum.GetName(typeof(NccFeedbackType), ModelManager.Instance.GetIntValue(pathFeedbackType));
                    // Only the Normal or Advanced text is set here; whether the advanced panel is
                    // visible is decided in the delegate below.
                    sdplNccAdvanced.Value = ModelManager.Instance.GetBoolValue(pathActive) ? "Advanced" : "Normal";
                    dplNccTimeDelay.Value = ModelManager.Instance.GetIntValue(pathTimeDelay);
                    dplNccTimeHold.Value = ModelManager.Instance.GetIntValue(pathTimeHold);
                    dplNccSpeed.Value = ModelManager.Instance.GetDoubleValue(pathSpeed);
                    dplNccRamp.Value = ModelManager.Instance.GetDoubleValue(pathRamp);
                    // The pressure filter is shown with three decimals and a Hz suffix, formatted
                    // in the current culture; 0.5 shows as 0.500 Hz with a dot separator.
                    sdplNCCFilter.Value = ModelManager.Instance.GetDoubleValue(pathFilter).ToString("0.000") + " Hz";
                    NccActionMode actionMode = (NccActionMode)ModelManager.Instance.GetIntValue(pathActionMode);
                    // Only Raise and Stop set the action-mode text; any other mode leaves the
                    // previous profile's text in place.
                    if (actionMode == NccActionMode.Raise)
                    {
                        this.sdplNCCActionMode.Value = Resources.Raise;
                    }
                    else if (actionMode == NccActionMode.Stop)
                    {
                        this.sdplNCCActionMode.Value = Resources.Stop;
                    }
                    // The raise speed is loaded whatever the action mode is; the delegate only
                    // decides whether it is visible.
                    dplNccActionSpeed.Value = ModelManager.Instance.GetIntValue(pathActionSpeed);

                    // Show and Hide are grouped in one delegate so they can be marshalled to the
                    // UI thread as a unit when the value change arrives on another thread.
                    MethodInvoker del = delegate
                        {
                            // The action-speed display and its label are visible only in Raise
                            // mode; Stop and any other mode hide them.
                            if (actionMode == NccActionMode.Raise)
                            {
                                dplNccActionSpeed.Show();
                                lblNccActionSpeed.Show();
                            }
                            else
                            {
                                dplNccActionSpeed.Hide();
                                lblNccActionSpeed.Hide();
                            }
                            // The Active flag is read again from the model here, so the panel
                            // follows the model's value at the time the delegate runs.
                            if (ModelManager.Instance.GetBoolValue(pathActive))
                                pnlNCCAdvancedMode.Show();
                            else
                                pnlNCCAdvancedMode.Hide();
                        };
                    //Atualiza a página
                    if (this.InvokeRequired) this.Invoke(del);
                    else del();
                }
            }
        }

        /// <summary>
        /// Same pattern as the NCC handler for cave-in profiles: paths such as
        /// CaveIn.Profile3.Settings.CurrentFilter for profile 3, and nothing is loaded when the
        /// profile is not in the model.
        /// </summary>
        private void dplyCaveIn_ValueChanged(object sender, EventArgs e)
        {
            string prefix = string.Format("CaveIn.Profile{0}", dplyCaveInProfile.Value);
            if (ModelManager.Instance.Contains(prefix))
            {
                //ativa o prefix
                if (!ModelManager.Instance.Select(prefix))
                {
                    // The furnace, substation and reactor each have an overload level and an
                    // overload time under the I1 keys; all nine values are read as doubles.
                    string pathCurrentFilter = string.Format("CaveIn.Profile{0}.Settings.CurrentFilter", dplyCaveInProfile.Value);
                    string pathFOverload = string.Format("CaveIn.Profile{0}.Furnace.OverloadI1", dplyCaveInProfile.Value);
                    string pathSOverload = string.Format("CaveIn.Profile{0}.Substation.OverloadI1", dplyCaveInProfile.Value);
                    string pathROverload = string.Format("CaveIn.Profile{0}.Reactor.OverloadI1", dplyCaveInProfile.Value);
                    string pathFime = string.Format("CaveIn.Profile{0}.Furnace.OverloadTimeI1", dplyCaveInProfile.Value);
                    string pathSTime = string.Format("CaveIn.Profile{0}.Substation.OverloadTimeI1", dplyCaveInProfile.Value);
                    string pathRTime = string.Format("CaveIn.Profile{0}.Reactor.OverloadTimeI1", dplyCaveInProfile.Value);
                    string pathOffDelay = string.Format("CaveIn.Profile{0}.Settings.OffDelay", dplyCaveInProfile.Value);
                    string pathTriple = string.Format("CaveIn.Profile{0}.Settings.TripleCaveInTime", dplyCaveInProfile.Value);

                    // These assignments run on the calling thread, with no Invoke as in the NCC
                    // handler.
                    dplCaveInFilter.Value = ModelManager.Instance.GetDoubleValue(pathCurrentFilter);
                    dplCaveInFOverload.Value = ModelManager.Instance.GetDoubleValue(pathFOverload);
                    dplCaveInSOverload.Value = ModelManager.Instance.GetDoubleValue(pathSOverload);
                    dplCaveInROverload.Value = ModelManager.Instance.GetDoubleValue(pathROverload);
                    dplCaveInFTime.Value = ModelManager.Instance.GetDoubleValue(pathFime);
                    dplCaveInSTime.Value = ModelManager.Instance.GetDoubleValue(pathSTime);
                    dplCaveInRTime.Value = ModelManager.Instance.GetDoubleValue(pathRTime);
                    dplCaveInOffDelay.Value = ModelManager.Instance.GetDoubleValue(pathOffDelay);
                    dplCaveInTriple.Value = ModelManager.Instance.GetDoubleValue(pathTriple);
                }
            }
        }

        /// <summary>
        /// Chooses which decoupling-constant routine fills the decoupling displays for the selected
        /// shaper profile.
        /// </summary>
        private void dplyShaperProfile_ValueChanged(object sender, EventArgs e)
        {
            if (HmiClient.IsOnLineMode)
            {
                // The existence of the KDecoupNext1 key for this profile decides the routine; for
                // profile 1 the key is Edit.ShaperGains.Profile1.IDecoupling.KDecoupNext1.
                string pathNext3 = string.Format("Edit.ShaperGains.Profile{0}.IDecoupling.KDecoupNext1", dplyShaperProfile.Value);
                if (ModelManager.Instance.Contains(pathNext3))
                {
                    // Online with the next key present: the next/previous decoupling constants are
                    // used.
                    this.useNextPrevDecoupingConstants();
                }
                else
                {
                    // Online without the next key: useDecoupingConstants is used instead.
                    this.useDecoupingConstants();
                }
            }
            else
            {
                // Offline the key is not checked and the next/previous routine is always used.
                this.useNextPrevDecoupingConstants();
            }
 
        }

		#endregion
    }
}
