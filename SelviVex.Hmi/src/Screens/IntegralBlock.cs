/*
 * Builds an operator screen of integral and clamp settings, with two tabs of stage and phase
 * parameter inputs, accumulator displays and two integral graphs. The constructor wires it up in a
 * fixed order: it creates the controls, applies the default memento and subscribes containers to
 * the model manager. It then registers parameter and clamp inputs by path, records every control's
 * original colors and builds the drag-and-drop groups. Phase-name changes raised by the screen
 * manager are pushed into the phase labels and both graphs, and the same handler runs once during
 * construction so names are correct before any event fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;

namespace SelviVex.Hmi.Screens
{
    public partial class IntegralBlock : BaseScreen, IView
    {
        #region Attributes
        /// <summary>
        /// Backing field for IsLMF; the property adds no checks or side effects.
        /// </summary>
        bool _isLMF;

        public bool IsLMF
        {
            get { return _isLMF; }
            set { _isLMF = value; }
        }



        string _baseEditPath = "Edit.Integral";

        float _integralAntPh1;
        float _integralAntPh2;
        float _integralAntPh3;

        HeatStage _runningStage;

        bool _active;

        Control _draggingCtrl;
        /// <summary>
        /// Maps each data display found directly inside the parameter and clamp group boxes to a
        /// string that AddToPathManager stores for it.
        /// </summary>
        Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();
        /// <summary>
        /// Original colors per control, in a fixed order: index 0 is BackColor and 1 is ForeColor.
        /// A CustomGroupBox adds BackColor2, TitleBackColor and TitleFadeColor, giving length 5,
        /// and a CustomLabel adds BackColor2, giving length 3. Anything else has length 2, so code
        /// that reads beyond index 1 must check the control's type first.
        /// </summary>
        Dictionary<Control, Color[]> _defaultControlColors = new Dictionary<Control, Color[]>();
        /// <summary>
        /// Drag-and-drop rules: each key is a label that can be dragged, and its array lists the
        /// only labels it may be dropped onto; a label is never its own target.
        /// </summary>
        Dictionary<Control, Control[]> _availableDropAreas = new Dictionary<Control, Control[]>();

        Composite _profileStates = new Composite();
        DateTime _activeStamp = DateTime.Now;
        #endregion

        #region Controls
        private IContainer components;
        private CustomGroupBox gpbIntegralGraph;
        private CustomGroupBox gpbParameters;
        private CustomLabel lbl1BoreIn;
        private CustomLabel lbl1Melt;
        private CustomLabel lbl1Refine;
        private CustomLabel lbl1Intm;
        private CustomLabel lbl1DBm;
        private CustomLabel lbl1DBp;
        private CustomLabel lbl1Intp;
        private CustomLabel lblZRMPh3;
        private CustomLabel lblZRMPh2;
        private CustomLabel lblZRMPh1;
        private ProfileSelector profileSelector;
        private CustomGroupBox gpbIntegralAccum;
        private NumericInput btnPresetPhase3;
        private NumericInput btnPresetPhase2;
        private NumericInput btnPresetPhase1;
        private Label lblIntegralAccumPh3;
        private Label lblIntegralAccumPh2;
        private Label lblIntegralAccumPh1;
        private CustomLabel lblBoreClampn;
        private CustomLabel lblBoreClampp;
        private CustomLabel lblClampsPh3;
        private CustomLabel lblClampsPh2;
        private CustomLabel lblClampsPh1;
        private CustomLabel lblClampBore;
        private CustomLabel lblMeltClampn;
        private CustomLabel lblMeltClampp;
        private CustomLabel lblRefineClampn;
        private CustomLabel lblRefineClampp;
        private CustomLabel lblClampMeltDown;
        private CustomLabel lblClampRefine;
        private NumericInput btnBoreClampPhase1p;
        private NumericInput btnBoreClampPhase1n;
        private NumericInput btnBoreClampPhase2p;
        private NumericInput btnBoreClampPhase2n;
        private NumericInput btnBoreClampPhase3p;
        private NumericInput btnBoreClampPhase3n;
        private NumericInput btnMeltClampPhase1p;
        private NumericInput btnMeltClampPhase1n;
        private NumericInput btnMeltClampPhase2p;
        private NumericInput btnMeltClampPhase2n;
        private NumericInput btnMeltClampPhase3p;
        private NumericInput btnMeltClampPhase3n;
        private NumericInput btnRefineClampPhase1p;
        private NumericInput btnRefineClampPhase1n;
        private NumericInput btnRefineClampPhase2p;
        private NumericInput btnRefineClampPhase2n;
        private NumericInput btnRefineClampPhase3p;
        private NumericInput btnRefineClampPhase3n;
        private CustomGroupBox gpbClamps;
        private Label lblPreset;
        private Label label5;
        private Label label4;
        private CustomLabel lblIBore;
        private CustomLabel lblIMelt;
        private CustomLabel lblIRefine;
        private NumericInput dplyZRBoreDBp;
        private NumericInput dplyZRBoreDBn;
        private NumericInput dplyZRBoreINTn;
        private NumericInput dplyZRMeltDBp;
        private NumericInput dplyZRMeltDBn;
        private NumericInput dplyZRMeltINTn;
        private NumericDisplay dplyInegralAccDeltaPhase3;
        private NumericDisplay dplyInegralAccDeltaPhase2;
        private NumericDisplay dplyInegralAccDeltaPhase1;
        private NumericDisplay dplyInegralAccActualPhase3;
        private NumericDisplay dplyInegralAccActualPhase2;
        private NumericDisplay dplyInegralAccActualPhase1;
        private NumericInput dplyZRRefineINTp;
        private NumericInput dplyZRRefineDBp;
        private NumericInput dplyZRRefineDBn;
        private NumericInput dplyZRRefineINTn;
        private NumericInput dplyZRBoreINTp;
        private NumericInput dplyZRMeltINTp;
        private CustomButton btnApplyPreset;
        private IntegralGraph integralGraph1;
        private NumericInput btnZRRefineMPhase1;
        private NumericInput btnZRBoreMPhase2;
        private NumericInput btnZRBoreMPhase1;
        private NumericInput btnZRMeltMPhase1;
        private NumericInput btnZRRefineMPhase2;
        private NumericInput btnZRMeltMPhase3;
        private NumericInput btnZRBoreMPhase3;
        private NumericInput btnZRMeltMPhase2;
        private NumericInput btnZRRefineMPhase3;
        private BevelControl bevelControl1;
        private Label lblModeI;
        private Label lblModeZR;
        private NumericInput btnIRefineMPhase1;
        private NumericInput btnIRefineMPhase2;
        private NumericInput btnIRefineMPhase3;
        private NumericInput btnIMeltMPhase3;
        private NumericInput btnIBoreMPhase3;
        private NumericInput btnIMeltMPhase2;
        private NumericInput btnIBoreMPhase2;
        private NumericInput btnIBoreMPhase1;
        private NumericInput btnIMeltMPhase1;
        private CustomLabel lblIMPh3;
        private CustomLabel lblIMPh2;
        private CustomLabel lblIMPh1;
        private NumericInput dplyIRefineINTp;
        private NumericInput dplyIRefineDBp;
        private NumericInput dplyIRefineDBn;
        private NumericInput dplyIRefineINTn;
        private NumericInput dplyIBoreINTp;
        private NumericInput dplyIMeltINTp;
        private NumericInput dplyIBoreDBp;
        private NumericInput dplyIBoreDBn;
        private NumericInput dplyIBoreINTn;
        private NumericInput dplyIMeltDBp;
        private NumericInput dplyIMeltDBn;
        private NumericInput dplyIMeltINTn;
        private CustomLabel lblIIntm;
        private CustomLabel lblIDBm;
        private CustomLabel lblIDBp;
        private CustomLabel lblIIntp;
        private TabControl tabControl1;
        private TabPage tabPageRZ;
        private TabPage tabPageI;
        private CustomGroupBox customGroupBox1;
        private IntegralGraph integralGraph2;
        private CustomLabel lbl1m;
        private CustomLabel lblIm;
        private DataHolder dataHolderIntegralProfile;
        private DataHolder dataHolderHeatStage;
        private CustomCheckBox ckbTestLMF;
        #endregion

        public IntegralBlock()
        {
            // Must run first, since every statement below reads designer-created controls.
            InitializeComponent();
            SetMemento(DefaultState);

            // Subscribes the designer component container and the accumulator group box, so the
            // model manager can reach the data-bound items they hold.
            ModelManager.Instance.Subscribe(components);
            ModelManager.Instance.Subscribe(gpbIntegralAccum);

            // Only direct children of the group box are visited, not nested ones. Children that do
            // not implement IDataDisplay reach AddToPathManager as null.
            foreach (Control ctrl in gpbParameters.Controls)
                AddToPathManager(ctrl as IDataDisplay);

            foreach (Control ctrl in gpbClamps.Controls)
                AddToPathManager(ctrl as IDataDisplay);

            // The handler is attached and then called once by hand with the screen manager as
            // sender, so labels and graphs show current phase names before any later change is
            // raised.
            ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
            ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);

            _defaultControlColors.Clear();
            _availableDropAreas.Clear();

            // Walks each group box recursively, so the boxes and all their descendants get an
            // entry in the color table.
            FillDefaultColors(gpbParameters);
            FillDefaultColors(gpbClamps);

            // Stage labels
            _availableDropAreas.Add(lbl1BoreIn, new Control[] { lbl1Melt, lbl1Refine, lblIBore, lblIMelt, lblIRefine });
            _availableDropAreas.Add(lbl1Melt, new Control[] { lbl1BoreIn, lbl1Refine, lblIBore, lblIMelt, lblIRefine });
            _availableDropAreas.Add(lbl1Refine, new Control[] { lbl1BoreIn, lbl1Melt, lblIBore, lblIMelt, lblIRefine });
            _availableDropAreas.Add(lblIBore, new Control[] { lbl1BoreIn, lbl1Melt, lbl1Refine, lblIMelt, lblIRefine });
            _availableDropAreas.Add(lblIMelt, new Control[] { lbl1BoreIn, lbl1Melt, lbl1Refine, lblIBore, lblIRefine });
            _availableDropAreas.Add(lblIRefine, new Control[] { lbl1BoreIn, lbl1Melt, lbl1Refine, lblIBore, lblIMelt });

            // Phase labels
            _availableDropAreas.Add(lblZRMPh1, new Control[] { lblZRMPh2, lblZRMPh3, lblIMPh1, lblIMPh2, lblIMPh3 });
            _availableDropAreas.Add(lblZRMPh2, new Control[] { lblZRMPh1, lblZRMPh3, lblIMPh1, lblIMPh2, lblIMPh3 });
            _availableDropAreas.Add(lblZRMPh3, new Control[] { lblZRMPh1, lblZRMPh2, lblIMPh1, lblIMPh2, lblIMPh3 });
            _availableDropAreas.Add(lblIMPh1, new Control[] { lblZRMPh1, lblZRMPh2, lblZRMPh3, lblIMPh2, lblIMPh3 });
            _availableDropAreas.Add(lblIMPh2, new Control[] { lblZRMPh1, lblZRMPh2, lblZRMPh3, lblIMPh1, lblIMPh3 });
            _availableDropAreas.Add(lblIMPh3, new Control[] { lblZRMPh1, lblZRMPh2, lblZRMPh3, lblIMPh1, lblIMPh2 });

            // Clamp stage labels
            _availableDropAreas.Add(lblClampBore, new Control[] { lblClampMeltDown, lblClampRefine });
            _availableDropAreas.Add(lblClampMeltDown, new Control[] { lblClampBore, lblClampRefine });
            _availableDropAreas.Add(lblClampRefine, new Control[] { lblClampBore, lblClampMeltDown });

            _availableDropAreas.Add(lblBoreClampp, new Control[] { lblMeltClampp, lblRefineClampp });
            _availableDropAreas.Add(lblMeltClampp, new Control[] { lblBoreClampp, lblRefineClampp });
            _availableDropAreas.Add(lblRefineClampp, new Control[] { lblBoreClampp, lblMeltClampp });

            _availableDropAreas.Add(lblBoreClampn, new Control[] { lblMeltClampn, lblRefineClampn });
            _availableDropAreas.Add(lblMeltClampn, new Control[] { lblBoreClampn, lblRefineClampn });
            _availableDropAreas.Add(lblRefineClampn, new Control[] { lblBoreClampn, lblMeltClampn });

            // Clamp phase labels
            _availableDropAreas.Add(lblClampsPh1, new Control[] { lblClampsPh2, lblClampsPh3 });
            _availableDropAreas.Add(lblClampsPh2, new Control[] { lblClampsPh1, lblClampsPh3 });
            _availableDropAreas.Add(lblClampsPh3, new Control[] { lblClampsPh1, lblClampsPh2 });

            // Only keys get the open-hand cursor. Every drop target listed above is also a key, so
            // all these labels show it.
            foreach (Control ctrl in _availableDropAreas.Keys)
                ctrl.Cursor = HandCursors.OpenHandCursor;
        }

        /// <summary>
        /// Records colors for ctrl and then recurses into its children, so one call covers a whole
        /// subtree.
        /// </summary>
        private void FillDefaultColors(Control ctrl)
        {
            // The guard avoids the ArgumentException Dictionary.Add would throw for a control
            // already recorded. Recursion below still runs, so a repeated visit still reaches any
            // children not yet recorded.
            if (!_defaultControlColors.ContainsKey(ctrl))
            {
                List<Color> colors = new List<Color>();
                colors.Add(ctrl.BackColor);
                colors.Add(ctrl.ForeColor);

                // Exact type comparison, not "is": a class derived from CustomGroupBox or
                // CustomLabel gets only the two base colors.
                if (ctrl.GetType().Equals(typeof(CustomGroupBox)))
                {
                    CustomGroupBox groupBox = ctrl as CustomGroupBox;
                    colors.Add(groupBox.BackColor2);
                    colors.Add(groupBox.TitleBackColor);
                    colors.Add(groupBox.TitleFadeColor);
                }
                else if (ctrl.GetType().Equals(typeof(CustomLabel)))
                {
                    CustomLabel label = ctrl as CustomLabel;
                    colors.Add(label.BackColor2);
                }

                _defaultControlColors.Add(ctrl, colors.ToArray());
            }

            // Depth-first: a group box is stored before its labels and inputs.
            foreach (Control child in ctrl.Controls)
                FillDefaultColors(child);
        }

        /// <summary>
        /// Handles phase-name changes; the constructor also calls it directly.
        /// </summary>
        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetFullNamePhaseLabels(lblIntegralAccumPh1, lblIntegralAccumPh2, lblIntegralAccumPh3);
            ScreenManager.SetFullNamePhaseLabels(lblClampsPh1, lblClampsPh2, lblClampsPh3);
            ScreenManager.SetShortNamePhaseLabels(lblZRMPh1, lblZRMPh2, lblZRMPh3);
            ScreenManager.SetShortNamePhaseLabels(lblIMPh1, lblIMPh2, lblIMPh3);

            // Both graphs receive the same sender and arguments, so they update their own phase
            // captions the same way this screen does.
            integralGraph1.ScreenManager_PhaseLabelsChanged(sender, e);
            integralGraph2.ScreenManager_PhaseLabelsChanged(sender, e);

            // Runs after all labels are set, so button text is refreshed last, once the new phase
            // names are in place.
            UpdateButtonText();
        }
    }
}
