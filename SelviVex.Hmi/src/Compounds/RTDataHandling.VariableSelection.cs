/*
 * Selects a variable for one of four chart pencils and rewires that pencil's phase controls and
 * axis, then shows or hides individual phase curves. SelectVariable resolves the variable into a
 * name plus phase paths and keeps _alreadySelectedVarNames and the real-time serie collection in
 * step. It then calls SelectAxis to name the axis and SetDefaultScaling to set its range, and
 * re-points the pencil's checkboxes, radio buttons, numeric displays and bevels. Which of those
 * controls appear depends on _mode and on whether the variable has three phases. ShowHideCurvePh
 * turns a phase checkbox's Tag and Checked state into curve changes, sending phases 2 and 3 to
 * their own graph sections in the three-phase view.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NCalc;
using System.Web;
using Syncfusion.Windows.Forms.Grid;

using Kernel;
using ZedGraph;
using SynapticEffect.Forms;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.LogPackage;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Compound - wrapper for:
    /// - variables selection for Real Time
    /// - curves display
    /// </summary>
    public partial class RTDataHandling : UserControl
    {
        #region Methods

        #region Private

        /// <summary>
        /// Binds a variable to a pencil numbered 1 to 4. Serie bookkeeping comes first. Local
        /// aliases are then pointed at that pencil's controls, which are cleared and unsubscribed
        /// and refilled either for three phases plus an average or for a single path. The order
        /// matters: SelectAxis must run before the Scatter/XYColor branches, because they copy
        /// lblPencil1.Text into the X axis name. When show is false, phase checkboxes are left
        /// unchecked in the plain checkbox layout.
        /// </summary>
        private void SelectVariable(string variable, int pencil, bool show)
        {
            // Index 0 is used as the display name and indices 1 to 3 as phase paths. An empty
            // result returns before any control or collection is touched.
            string[] splitArray = VarsManager.Instance.GetVarNameAndPath(variable);
            if (splitArray.Length == 0)
                return;

            BusyGUI = true;
            // On a pencil's first selection, only the new series are added; there is nothing to
            // remove.
            if (!_alreadySelectedVarNames.ContainsKey(pencil))
            {
                _alreadySelectedVarNames.Add(pencil, variable);
                AddToSerieCollection(splitArray);
            }
            else
            {
                // Selecting the same variable again skips the serie collection entirely, but the
                // controls below are still rebuilt.
                if (variable != _alreadySelectedVarNames[pencil])
                {
                    string[] splitArray2 = VarsManager.Instance.GetVarNameAndPath(_alreadySelectedVarNames[pencil]);
                    bool first = true;
                    // The first element is the variable name, not a serie, so only the path
                    // elements of the previous variable are removed.
                    foreach (string s in splitArray2)
                    {
                        if (first)
                            first = false;
                        else if (SerieCollection.RTInstance.Contains(s))
                            SerieCollection.RTInstance.RemoveSerie(s);
                    }

                    _alreadySelectedVarNames[pencil] = variable;
                    AddToSerieCollection(splitArray);
                }
            }
            BusyGUI = false;

            // These aliases default to pencil 1's controls, and the switch below re-points them.
            // Later code can then work through one set of names for any pencil.
            NumericDisplay dplyP1Ph1_ = dplyP1Ph1;
            NumericDisplay dplyP1Ph2_ = dplyP1Ph2;
            NumericDisplay dplyP1Ph3_ = dplyP1Ph3;
            NumericDisplay dplyP1A_ = dplyP1A;

            CustomCheckBox ckbPencil1Ph1_ = ckbPencil1Ph1;
            CustomCheckBox ckbPencil1Ph2_ = ckbPencil1Ph2;
            CustomCheckBox ckbPencil1Ph3_ = ckbPencil1Ph3;
            CustomCheckBox ckbPencil1A_ = ckbPencil1A;

            BevelControl bvlPencil1Ph1_ = bvlPencil1Ph1;
            BevelControl bvlPencil1Ph2_ = bvlPencil1Ph2;
            BevelControl bvlPencil1Ph3_ = bvlPencil1Ph3;
            BevelControl bvlPencil1A_ = bvlPencil1A;

            RadioButton rdbPencil1Ph1_ = rdbPencil1Ph1;
            RadioButton rdbPencil1Ph2_ = rdbPencil1Ph2;
            RadioButton rdbPencil1Ph3_ = rdbPencil1Ph3;
            RadioButton rdbPencil1A_ = rdbPencil1A;
            // Pencil 4 re-points no radio button aliases, so they keep pencil 1's buttons. Every
            // later use of the radio aliases is guarded by pencil == 1 or pencil != 4, so pencil 4
            // never reaches them.
            switch (pencil)
            {
                case 1:
                    btnChangeP1.AltTag = variable;
                    break;
                case 2:
                    btnChangeP2.AltTag = variable;
                    ckbPencil1Ph1_ = ckbPencil2Ph1;
                    ckbPencil1Ph2_ = ckbPencil2Ph2;
                    ckbPencil1Ph3_ = ckbPencil2Ph3;
                    ckbPencil1A_ = ckbPencil2A;
                    dplyP1Ph1_ = dplyP2Ph1;
                    dplyP1Ph2_ = dplyP2Ph2;
                    dplyP1Ph3_ = dplyP2Ph3;
                    dplyP1A_ = dplyP2A;
                    bvlPencil1Ph1_ = bvlPencil2Ph1;
                    bvlPencil1Ph2_ = bvlPencil2Ph2;
                    bvlPencil1Ph3_ = bvlPencil2Ph3;
                    bvlPencil1A_ = bvlPencil2A;
                    rdbPencil1Ph1_ = rdbPencil2Ph1;
                    rdbPencil1Ph2_ = rdbPencil2Ph2;
                    rdbPencil1Ph3_ = rdbPencil2Ph3;
                    rdbPencil1A_ = rdbPencil2A;
                    break;
                case 3:
                    btnChangeP3.AltTag = variable;
                    ckbPencil1Ph1_ = ckbPencil3Ph1;
                    ckbPencil1Ph2_ = ckbPencil3Ph2;
                    ckbPencil1Ph3_ = ckbPencil3Ph3;
                    ckbPencil1A_ = ckbPencil3A;
                    dplyP1Ph1_ = dplyP3Ph1;
                    dplyP1Ph2_ = dplyP3Ph2;
                    dplyP1Ph3_ = dplyP3Ph3;
                    dplyP1A_ = dplyP3A;
                    bvlPencil1Ph1_ = bvlPencil3Ph1;
                    bvlPencil1Ph2_ = bvlPencil3Ph2;
                    bvlPencil1Ph3_ = bvlPencil3Ph3;
                    bvlPencil1A_ = bvlPencil3A;
                    rdbPencil1Ph1_ = rdbPencil3Ph1;
                    rdbPencil1Ph2_ = rdbPencil3Ph2;
                    rdbPencil1Ph3_ = rdbPencil3Ph3;
                    rdbPencil1A_ = rdbPencil3A;
                    break;
                case 4:
                    btnChangeP4.AltTag = variable;
                    ckbPencil1Ph1_ = ckbPencil4Ph1;
                    ckbPencil1Ph2_ = ckbPencil4Ph2;
                    ckbPencil1Ph3_ = ckbPencil4Ph3;
                    ckbPencil1A_ = ckbPencil4A;
                    dplyP1Ph1_ = dplyP4Ph1;
                    dplyP1Ph2_ = dplyP4Ph2;
                    dplyP1Ph3_ = dplyP4Ph3;
                    dplyP1A_ = dplyP4A;
                    bvlPencil1Ph1_ = bvlPencil4Ph1;
                    bvlPencil1Ph2_ = bvlPencil4Ph2;
                    bvlPencil1Ph3_ = bvlPencil4Ph3;
                    bvlPencil1A_ = bvlPencil4A;
                    break;
                default:
                    break;
            }

            // Radio checks are cleared only for pencils 1 to 3; pencil 4 has no radio handling in
            // this method.
            if (pencil == 1)
                rdbPencil1Ph1_.Checked = rdbPencil1Ph2_.Checked = rdbPencil1Ph3_.Checked = false;
            if (pencil == 2)
                rdbPencil2Ph1.Checked = rdbPencil2Ph2.Checked = rdbPencil2Ph3.Checked = false;
            if (pencil == 3)
                rdbPencil3Ph1.Checked = rdbPencil3Ph2.Checked = rdbPencil3Ph3.Checked = false;

            // _ckb_lock is raised only while Checked is set by code and is dropped straight after.
            // It follows the same pattern at every later programmatic check.
            _ckb_lock = true;
            ckbPencil1Ph1_.Checked = ckbPencil1Ph2_.Checked = ckbPencil1Ph3_.Checked = ckbPencil1A_.Checked = false;
            _ckb_lock = false;


            string variableName = splitArray[0];
            // "None" passes an empty name, so SelectAxis shows the "(None)" label and clears the
            // axis names instead of labelling them "None".
            if (variable == "None")
                SelectAxis(string.Empty, pencil);
            else
                SelectAxis(variableName, pencil);

            // Four or more elements count as three-phase, e.g. name, L1, L2, L3. With one or two
            // paths, the variable takes the single-phase route, which uses only the first path.
            bool isThreePhase = splitArray.Length > 3;
            string variableL1 = splitArray.Length >= 2 ? splitArray[1] : string.Empty;
            string variableL2 = splitArray.Length >= 3 ? splitArray[2] : string.Empty;
            string variableL3 = splitArray.Length >= 4 ? splitArray[3] : string.Empty;

            // All four displays are unsubscribed before their paths change. Only the displays that
            // get a path again are resubscribed further down.
            ModelManager.Instance.Unsubscribe((SelviVex.Widgets.Data.IDataDisplay)dplyP1Ph1_);
            ModelManager.Instance.Unsubscribe((SelviVex.Widgets.Data.IDataDisplay)dplyP1Ph2_);
            ModelManager.Instance.Unsubscribe((SelviVex.Widgets.Data.IDataDisplay)dplyP1Ph3_);
            ModelManager.Instance.Unsubscribe((SelviVex.Widgets.Data.IDataDisplay)dplyP1A_);

            // The average display is zeroed because it is never resubscribed here, so it would
            // otherwise keep its last value.
            dplyP1A_.Value = 0;
            ScreenManager.SetFullNamePhaseLabels(ckbPencil1Ph1_, null, null);
            ckbPencil1Ph1_.Tag = dplyP1Ph1_.DataSourcePath = string.Empty;
            ckbPencil1Ph2_.Tag = dplyP1Ph2_.DataSourcePath = string.Empty;
            ckbPencil1Ph3_.Tag = dplyP1Ph3_.DataSourcePath = string.Empty;
            ckbPencil1A_.Tag = dplyP1A_.DataSourcePath = string.Empty;

            // Scaling is reset on every selection, "None" included, so the pencil's axis range
            // follows the new variable's limits.
            SetDefaultScaling(variable, pencil);

            // For "None", every control of the pencil is hidden and the method returns with all
            // displays unsubscribed and all paths empty.
            if (variable == "None")
            {
                // Only pencil 1's radio buttons are hidden here; those of pencils 2 and 3 keep
                // their visibility.
                if (pencil == 1)
                    rdbPencil1Ph1_.Visible = rdbPencil1Ph2_.Visible = rdbPencil1Ph3_.Visible = rdbPencil1A_.Visible = false;

                bvlPencil1Ph1_.Visible = ckbPencil1Ph1_.Visible = dplyP1Ph1_.Visible = false;
                bvlPencil1Ph2_.Visible = ckbPencil1Ph2_.Visible = dplyP1Ph2_.Visible = false;
                bvlPencil1Ph3_.Visible = ckbPencil1Ph3_.Visible = dplyP1Ph3_.Visible = false;
                bvlPencil1A_.Visible = ckbPencil1A_.Visible = dplyP1A_.Visible = false;

                return;
            }

            // All four displays share the variable's format, so the average uses the same format
            // as the phases.
            dplyP1Ph1_.Format = dplyP1Ph2_.Format = dplyP1Ph3_.Format = dplyP1A_.Format = Util.GetVarFormat(variable);

            if (isThreePhase)
            {
                ckbPencil1Ph1_.Tag = dplyP1Ph1_.DataSourcePath = variableL1;
                ckbPencil1Ph2_.Tag = dplyP1Ph2_.DataSourcePath = variableL2;
                ckbPencil1Ph3_.Tag = dplyP1Ph3_.DataSourcePath = variableL3;
                // The average checkbox's Tag is the first phase path with every trailing '1', '2'
                // or '3' character stripped, e.g. "Grid.U1" becomes "Grid.U". A path ending in
                // "13" loses both digits.
                ckbPencil1A_.Tag = variableL1.TrimEnd('1', '2', '3');
                ckbPencil1A_.Text = Resources.Average;
                
                // In Scatter and XYColor, pencil 1 drives the X axis. The X axis takes the label
                // SelectAxis just wrote, possibly with a " [n]" suffix, and the second Y axis name
                // is cleared. The phases are offered as radio buttons, so only one of them is used
                // at a time.
                if ((_mode == ChartType.Scatter || _mode == ChartType.XYColor) && pencil == 1)
                {
                    graphCustomTrendings.XAxisName = lblPencil1.Text;
                    graphCustomTrendings.YAxis2Name = string.Empty;
                    
                    rdbPencil1A_.Text = ckbPencil1A_.Text;
                    rdbPencil1Ph1_.Tag = variableL1;
                    rdbPencil1Ph2_.Tag = variableL2;
                    rdbPencil1Ph3_.Tag = variableL3;

                    rdbPencil1Ph1_.Visible = rdbPencil1Ph2_.Visible = rdbPencil1Ph3_.Visible = rdbPencil1A_.Visible = true;
                    ckbPencil1Ph1_.Visible = ckbPencil1Ph2_.Visible = ckbPencil1Ph3_.Visible = ckbPencil1A_.Visible = false;

                    // Setting Checked to its current value raises no CheckedChanged, so it is
                    // cleared first to make sure selecting the average always triggers the
                    // handler.
                    rdbPencil1A_.Checked = false; // WA, so event is fired
                    rdbPencil1A_.Checked = true;
                }
                else if (_mode == ChartType.XYColor && pencil != 4)
                {
                    rdbPencil1A_.Text = ckbPencil1A_.Text;
                    rdbPencil1Ph1_.Tag = variableL1;
                    rdbPencil1Ph2_.Tag = variableL2;
                    rdbPencil1Ph3_.Tag = variableL3;

                    rdbPencil1Ph1_.Visible = rdbPencil1Ph2_.Visible = rdbPencil1Ph3_.Visible = rdbPencil1A_.Visible = true;
                    ckbPencil1Ph1_.Visible = ckbPencil1Ph2_.Visible = ckbPencil1Ph3_.Visible = ckbPencil1A_.Visible = false;

                    rdbPencil1A_.Checked = false; // WA, so event is fired
                    rdbPencil1A_.Checked = true;
                }
                else
                {
                    // The plain layout shows all four checkboxes again, since an earlier
                    // Scatter/XYColor selection may have hidden them.
                    ckbPencil1Ph1_.Visible = ckbPencil1Ph2_.Visible = ckbPencil1Ph3_.Visible = ckbPencil1A_.Visible = true; // was overwritten by chart types

                    if (pencil == 1)
                        rdbPencil1Ph1_.Visible = rdbPencil1Ph2_.Visible = rdbPencil1Ph3_.Visible = rdbPencil1A_.Visible = false;
                    if (pencil == 2)
                        rdbPencil2Ph1.Visible = rdbPencil2Ph2.Visible = rdbPencil2Ph3.Visible = rdbPencil2A.Visible = false;
                    if (pencil == 3)
                        rdbPencil3Ph1.Visible = rdbPencil3Ph2.Visible = rdbPencil3Ph3.Visible = rdbPencil3A.Visible = false;

                    // With no row checkbox ticked, the three phases are checked and the average is
                    // not. Otherwise each row checkbox copies onto the matching phase, e.g. rows 1
                    // and 4 ticked check phase 1 and the average only.
                    if (show)
                    {
                        _ckb_lock = true;
                        if (!ckbRow1.Checked && !ckbRow2.Checked && !ckbRow3.Checked && !ckbRow4.Checked)
                            ckbPencil1Ph1_.Checked = ckbPencil1Ph2_.Checked = ckbPencil1Ph3_.Checked = true;
                        else
                        {
                            ckbPencil1Ph1_.Checked = ckbRow1.Checked;
                            ckbPencil1Ph2_.Checked = ckbRow2.Checked;
                            ckbPencil1Ph3_.Checked = ckbRow3.Checked;
                            ckbPencil1A_.Checked = ckbRow4.Checked;
                        }
                        _ckb_lock = false;
                    }
                }

                // Only the three phase displays get live data; the average display stays at the
                // zero set above.
                ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyP1Ph1_);
                ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyP1Ph2_);
                ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyP1Ph3_);

                dplyP1Ph1_.Visible = dplyP1Ph2_.Visible = dplyP1Ph3_.Visible = true;
                dplyP1A_.Visible = true;
                
                bvlPencil1Ph1_.Visible = bvlPencil1Ph2_.Visible = bvlPencil1Ph3_.Visible = true;
                bvlPencil1A_.Visible = true;
                // The three-phase case ends here, so the single-phase code below runs only for
                // variables with fewer than three paths.
                return;
            }

            // A single-phase variable uses only the first phase controls, labelled with the
            // variable name rather than a phase name.
            ckbPencil1Ph1_.Tag = dplyP1Ph1_.DataSourcePath = variableL1;
            ckbPencil1Ph1_.Text = variableName;

            dplyP1A_.Visible = ckbPencil1A_.Visible = bvlPencil1A_.Visible = false;
            
            ckbPencil1Ph1_.Visible = dplyP1Ph1_.Visible = bvlPencil1Ph1_.Visible = true;
            ckbPencil1Ph2_.Visible = dplyP1Ph2_.Visible = bvlPencil1Ph2_.Visible = false;
            ckbPencil1Ph3_.Visible = dplyP1Ph3_.Visible = bvlPencil1Ph3_.Visible = false;

            // Phase radio buttons of pencils 1 to 3 are hidden first. The Scatter/XYColor branches
            // below show the first one again where it is needed.
            if (pencil == 1)
                rdbPencil1Ph1_.Visible = rdbPencil1Ph2_.Visible = rdbPencil1Ph3_.Visible = false;
            if (pencil == 2)
                rdbPencil2Ph1.Visible = rdbPencil2Ph2.Visible = rdbPencil2Ph3.Visible = false;
            if (pencil == 3)
                rdbPencil3Ph1.Visible = rdbPencil3Ph2.Visible = rdbPencil3Ph3.Visible = false;

            // Pencil 1 in Scatter or XYColor becomes the X axis with one radio button, re-checked
            // so its CheckedChanged handler runs.
            if ((_mode == ChartType.Scatter || _mode == ChartType.XYColor) && pencil == 1)
            {
                graphCustomTrendings.XAxisName = lblPencil1.Text;
                graphCustomTrendings.YAxis2Name = string.Empty;

                rdbPencil1Ph1_.Text = ckbPencil1Ph1_.Text;
                rdbPencil1Ph1_.Tag = variableL1;
                ckbPencil1Ph1_.Visible = false;
                rdbPencil1Ph1_.Visible = true;

                rdbPencil1Ph1_.Checked = false; // WA, so event is fired
                rdbPencil1Ph1_.Checked = true;
            }
            else if (_mode == ChartType.XYColor && pencil != 4)
            {
                rdbPencil1Ph1_.Text = ckbPencil1A_.Text;
                rdbPencil1Ph1_.Tag = variableL1;
                ckbPencil1Ph1_.Visible = false;
                rdbPencil1Ph1_.Visible = true;

                rdbPencil1Ph1_.Checked = false; // WA, so event is fired
                rdbPencil1Ph1_.Checked = true;
            }
            else
            {
                // Plain layout: the checkbox is shown and the average radio button is hidden,
                // since it may have been shown by an earlier three-phase selection.
                ckbPencil1Ph1_.Visible = true; // was overwritten by chart types
                if (pencil == 1)
                    rdbPencil1A.Visible = false;
                if (pencil == 2)
                    rdbPencil2A.Visible = false;
                if (pencil == 3)
                    rdbPencil3A.Visible = false;

                if (show)
                {
                    _ckb_lock = true;
                    ckbPencil1Ph1_.Checked = true;
                    _ckb_lock = false;
                }
            }
            
            // Only the first phase display is resubscribed for a single-phase variable.
            ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyP1Ph1_);
        }

        /// <summary>
        /// Writes the axis title for a pencil and the text of its label. An empty name means
        /// "None": the label reads "(None)" in brackets and the axis visibility flags are cleared.
        /// If another pencil's label already shows the same name, a numeric suffix keeps the titles
        /// apart. Which graph axis a pencil maps to depends on _mode.
        /// </summary>
        private void SelectAxis(string YAxisName, int pencil)
        {
            bool none = string.IsNullOrEmpty(YAxisName);

            if (!none)
            {
                // This first check skips the pencil's own label, so reselecting the name it
                // already shows needs no suffix.
                bool axisNameTaken = false;
                if (pencil != 1 && lblPencil1.Text == YAxisName)
                    axisNameTaken = true;
                else if (pencil != 2 && lblPencil2.Text == YAxisName)
                    axisNameTaken = true;
                else if (pencil != 3 && lblPencil3.Text == YAxisName)
                    axisNameTaken = true;
                else if (pencil != 4 && lblPencil4.Text == YAxisName)
                    axisNameTaken = true;

                if (axisNameTaken)
                {
                    // The counter tries " [1]", " [2]" and so on until no label matches. For
                    // example, with lblPencil1 "Voltage" and lblPencil3 "Voltage [1]", pencil 2
                    // choosing "Voltage" gets "Voltage [2]".
                    int counter = 0;
                    while (axisNameTaken)
                    {
                        counter++;
                        string nextPossibleVarName = YAxisName + " [" + counter + "]";

                        // The suffix search compares against all four labels, this pencil's own
                        // included.
                        if (lblPencil1.Text == nextPossibleVarName)
                            axisNameTaken = true;
                        else if (lblPencil2.Text == nextPossibleVarName)
                            axisNameTaken = true;
                        else if (lblPencil3.Text == nextPossibleVarName)
                            axisNameTaken = true;
                        else if (lblPencil4.Text == nextPossibleVarName)
                            axisNameTaken = true;
                        else
                            axisNameTaken = false;
                    }

                    YAxisName += " [" + counter + "]";
                }
            }

            switch (pencil)
            {
                case 1:
                    // In Scatter and XYColor, pencil 1's name goes to the X axis, set by
                    // SelectVariable, so no Y axis is written here. YAxisVisible below is still
                    // set in every mode.
                    if (_mode != ChartType.Scatter && _mode != ChartType.XYColor)
                    {
                        graphCustomTrendings.YAxisName = YAxisName;

                        // In the three-phase view the same title is repeated on both extra
                        // sections, so every section shows a matching axis.
                        if (_threePhaseView)
                        {
                            graphCustomTrendings.YAxisNameSec1 = YAxisName;
                            graphCustomTrendings.YAxisNameSec2 = YAxisName;
                        }
                    }
                    lblPencil1.Text = none ? "(" + Resources.None + ")" : YAxisName;
                    graphCustomTrendings.YAxisVisible = !none;

                    break;
                case 2:
                    // In Scatter and XYColor, pencil 2 becomes the main Y axis; otherwise it uses
                    // the second left axis.
                    if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                        graphCustomTrendings.YAxisName = YAxisName;
                    else
                    {
                        graphCustomTrendings.YAxis2Name = YAxisName;

                        if (_threePhaseView)
                        {
                            graphCustomTrendings.YAxis2NameSec1 = YAxisName;
                            graphCustomTrendings.YAxis2NameSec2 = YAxisName;
                        }
                    }

                    lblPencil2.Text = none ? "(" + Resources.None + ")" : YAxisName;
                    break;
                case 3:
                    lblPencil3.Text = none ? "(" + Resources.None + ")" : YAxisName;
                    // In XYColor, pencil 3 names the colour (Z) axis and controls its visibility;
                    // otherwise it uses the first right-hand axis.
                    if (_mode == ChartType.XYColor)
                    {
                        graphCustomTrendings.ZColorAxisName = YAxisName;
                        graphCustomTrendings.ZColorAxisVisible = !none;
                    }
                    else
                    {
                        graphCustomTrendings.Y2AxisName = YAxisName;

                        if (_threePhaseView)
                        {
                            graphCustomTrendings.Y2AxisNameSec1 = YAxisName;
                            graphCustomTrendings.Y2AxisNameSec2 = YAxisName;
                        }

                        graphCustomTrendings.Y2AxisVisible = !none;
                    }

                    break;
                case 4:
                    // Pencil 4 always uses the second right-hand axis, and no visibility flag is
                    // changed for it.
                    graphCustomTrendings.Y2Axis2Name = YAxisName;

                    if (_threePhaseView)
                    {
                        graphCustomTrendings.Y2Axis2NameSec1 = YAxisName;
                        graphCustomTrendings.Y2Axis2NameSec2 = YAxisName;
                    }

                    lblPencil4.Text = none ? "(" + Resources.None + ")" : YAxisName;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a scaling configuration for one pencil and passes it in that pencil's argument
        /// slot of SetScaling, with null in the other three. Any pencil number other than 1 to 4
        /// applies nothing.
        /// </summary>
        private void SetDefaultScaling(string variable, int pencil)
        {
            PencilConfig pc = new PencilConfig(false);

            // Histograms always autoscale. Other modes use the variable's MinLimit and MaxLimit
            // when VarsManager knows the variable, and fall back to Auto otherwise.
            if (_mode != ChartType.Histogram && VarsManager.Instance.VarExists(variable))
            {
                pc.MinValue = VarsManager.Instance[variable].MinLimit;
                pc.MaxValue = VarsManager.Instance[variable].MaxLimit;
            }
            else
                pc.Auto = true;

            switch (pencil)
            {
                case 1:
                    SetScaling(pc, null, null, null);
                    break;
                case 2:
                    SetScaling(null, pc, null, null);
                    break;
                case 3:
                    SetScaling(null, null, pc, null);
                    break;
                case 4:
                    SetScaling(null, null, null, pc);
                    break;
            }
        }

        /// <summary>
        /// Shows or hides the curve of a phase
        /// </summary>
        /// <param name="ckb">CustomCheckBox (triple)</param>
        private void ShowHideCurvePh(CustomCheckBox ckb, string yAxisName)
        {
            // Does nothing unless the checkbox carries a Tag, which SelectVariable sets to the
            // phase path and clears to an empty string, never to null.
            if (ckb != null && ckb.Tag != null)
            {
                // Scatter with advanced filtering and every XYColor chart are rebuilt by calling
                // the update timer handlers directly, instead of adding single curves.
                if (_mode == ChartType.Scatter && _advancedFiltering)
                {
                    tmrUpdateScatter_Tick(tmrUpdateScatter, EventArgs.Empty);
                    return;
                }
                if (_mode == ChartType.XYColor)
                {
                    tmrUpdateXYColor_Tick(tmrUpdateScatter, EventArgs.Empty);
                    return;
                }

                // The Tag holds the series path: a phase path, or the trimmed average path set by
                // SelectVariable.
                string path = ckb.Tag.ToString();

                // Checking adds the path's real-time series to the graph before it is shown.
                // Unchecking only clears the curve's highlight; the series itself is not removed
                // here.
                if (ckb.Checked)
                    Util.AddRTSeriesToGraph(graphCustomTrendings, new string[] { path });
                else
                    graphCustomTrendings.HighlightCurveItem(path, false);

                // Phase 2 is recognised by comparing text with pencil 1's phase 2 checkbox, so any
                // pencil's phase 2 checkbox matches. In the three-phase view it goes to section 1;
                // Trend shows or hides it and Histogram adds or removes it.
                if (_threePhaseView && ckb.Text == ckbPencil1Ph2.Text)
                {
                    if (_mode == ChartType.Trend)
                    {
                        if (ckb.Checked)
                            graphCustomTrendings.ShowCurveSec1(path, ckb.ForeColor, yAxisName);
                        else
                            graphCustomTrendings.HideCurveSec1(path, yAxisName);
                    }
                    else if (_mode == ChartType.Histogram)
                    {
                        if (ckb.Checked)
                        {
                            // A histogram curve is added only when GetHistCurvePoints returns a
                            // CustomPointPairList; otherwise nothing is drawn for this check.
                            if (GetHistCurvePoints(path) is CustomPointPairList cpl)
                                graphCustomTrendings.AddCurveSec1(path, cpl, ckb.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                        }
                        else
                            graphCustomTrendings.RemoveCurveSec1(path, yAxisName);
                    }
                }
                else if (_threePhaseView && ckb.Text == ckbPencil1Ph3.Text)
                {
                    if (_mode == ChartType.Trend)
                    {
                        if (ckb.Checked)
                            graphCustomTrendings.ShowCurveSec2(path, ckb.ForeColor, yAxisName);
                        else
                            graphCustomTrendings.HideCurveSec2(path, yAxisName);
                    }
                    else if (_mode == ChartType.Histogram)
                    {
                        if (ckb.Checked)
                        {
                            if (GetHistCurvePoints(path) is CustomPointPairList cpl)
                                graphCustomTrendings.AddCurveSec2(path, cpl, ckb.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                        }
                        else
                            graphCustomTrendings.RemoveCurveSec2(path, yAxisName);
                    }
                }
                else
                {
                    // Phase 1, the average and all single-phase curves use the main graph area.
                    // Histograms rebuild points and other modes toggle visibility with the
                    // resolved symbol settings.
                    if (_mode == ChartType.Histogram)
                    {
                        if (ckb.Checked)
                        {
                            if (GetHistCurvePoints(path) is CustomPointPairList cpl)
                                graphCustomTrendings.AddCurve(path, cpl, ckb.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                        }
                        else
                            graphCustomTrendings.RemoveCurve(path, yAxisName);
                    }
                    else if (ckb.Checked)
                        graphCustomTrendings.ShowCurve(path, ckb.ForeColor, yAxisName, new ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)), null);
                    else
                        graphCustomTrendings.HideCurve(path, yAxisName);
                }

                // Only a checked checkbox is registered for auto-highlighting, linking the control
                // to the curve path.
                if (ckb.Checked)
                    graphCustomTrendings.AddAutoHighlightControl(ckb, path);
            }
        }
        #endregion Private

        #endregion Methods
    }
}
