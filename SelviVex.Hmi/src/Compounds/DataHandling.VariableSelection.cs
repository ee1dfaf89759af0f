/*
 * Binds a chosen variable to one of four pencils in this control. SelectVariable resolves the
 * variable's name and phase paths, resets that pencil's displays, check boxes, bevels and radio
 * buttons, then tags, shows and subscribes the ones the variable needs. SelectAxis turns the
 * display name into a label that no other pencil label already uses and sends it to the graph axis
 * that fits the pencil and the chart mode. SetDefaultScaling passes the variable's limits, or
 * automatic scaling, to SetScaling. ShowHideCurvePh reads the Tag that SelectVariable puts on a
 * check box as a series path and adds, shows, hides or removes that curve on the graph.
 */
namespace SelviVex.Hmi.Compounds
{
    public partial class DataHandling : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Order matters here: the label is renamed before the X axis name is read from lblPencil1,
        /// and old subscriptions are dropped before the displays get new paths. The pencil index
        /// selects which group of controls is reset and rebuilt.
        /// </summary>
        private void SelectVariable(string variable, int pencil, bool show)
        {
            // Element 0 is the variable name and elements 1 to 3 are data paths. An empty array
            // leaves every control unchanged.
            string[] varName = VarsManager.Instance.GetVarNameAndPath(variable);
            if (varName.Length == 0)
                return;

            // The pencil 1 controls are the defaults. Any pencil value outside 2 to 4 therefore
            // works on the pencil 1 controls, but no AltTag is set for it.
            SelviVex.Widgets.Data.NumericDisplay dply1 = dplyP1Ph1, dply2 = dplyP1Ph2, dply3 = dplyP1Ph3, dply4 = dplyP1A;
            SelviVex.Widgets.CustomCheckBox ckB1 = ckbPencil1Ph1, ckB2 = ckbPencil1Ph2, ckB3 = ckbPencil1Ph3, ckB4 = ckbPencil1A;
            SelviVex.Widgets.BevelControl btnD1 = bvlPencil1Ph1, btnD2 = bvlPencil1Ph2, btnD3 = bvlPencil1Ph3, btnD4 = bvlPencil1A;
            System.Windows.Forms.RadioButton rdB1 = rdbPencil1Ph1, rdB2 = rdbPencil1Ph2, rdB3 = rdbPencil1Ph3, rdB4 = rdbPencil1A;
            switch (pencil)
            {
                case 1:
                    btnChangeP1.AltTag = variable;
                    break;
                case 2:
                    btnChangeP2.AltTag = variable;
                    ckB1 = ckbPencil2Ph1; ckB2 = ckbPencil2Ph2; ckB3 = ckbPencil2Ph3; ckB4 = ckbPencil2A;
                    dply1 = dplyP2Ph1; dply2 = dplyP2Ph2; dply3 = dplyP2Ph3; dply4 = dplyP2A;
                    btnD1 = bvlPencil2Ph1; btnD2 = bvlPencil2Ph2; btnD3 = bvlPencil2Ph3; btnD4 = bvlPencil2A;
                    rdB1 = rdbPencil2Ph1; rdB2 = rdbPencil2Ph2; rdB3 = rdbPencil2Ph3; rdB4 = rdbPencil2A;
                    break;
                case 3:
                    btnChangeP3.AltTag = variable;
                    ckB1 = ckbPencil3Ph1; ckB2 = ckbPencil3Ph2; ckB3 = ckbPencil3Ph3; ckB4 = ckbPencil3A;
                    dply1 = dplyP3Ph1; dply2 = dplyP3Ph2; dply3 = dplyP3Ph3; dply4 = dplyP3A;
                    btnD1 = bvlPencil3Ph1; btnD2 = bvlPencil3Ph2; btnD3 = bvlPencil3Ph3; btnD4 = bvlPencil3A;
                    rdB1 = rdbPencil3Ph1; rdB2 = rdbPencil3Ph2; rdB3 = rdbPencil3Ph3; rdB4 = rdbPencil3A;
                    break;
                case 4:
                    btnChangeP4.AltTag = variable;
                    ckB1 = ckbPencil4Ph1; ckB2 = ckbPencil4Ph2; ckB3 = ckbPencil4Ph3; ckB4 = ckbPencil4A;
                    dply1 = dplyP4Ph1; dply2 = dplyP4Ph2; dply3 = dplyP4Ph3; dply4 = dplyP4A;
                    btnD1 = bvlPencil4Ph1; btnD2 = bvlPencil4Ph2; btnD3 = bvlPencil4Ph3; btnD4 = bvlPencil4A;
                    // Pencil 4 has no radio buttons of its own. It gets four new RadioButtons that
                    // are never added to a container, so the shared code below can assign them
                    // like the others. They are disposed at the end of the method.
                    rdB1 = new System.Windows.Forms.RadioButton(); rdB2 = new System.Windows.Forms.RadioButton(); rdB3 = new System.Windows.Forms.RadioButton(); rdB4 = new System.Windows.Forms.RadioButton();
                    break;
            }

            // Only the phase radios of pencils 1 to 3 are cleared. The A radio keeps its state,
            // and pencil 4's temporary radios need no reset.
            if (pencil == 1)
                rdbPencil1Ph1.Checked = rdbPencil1Ph2.Checked = rdbPencil1Ph3.Checked = false;
            if (pencil == 2)
                rdbPencil2Ph1.Checked = rdbPencil2Ph2.Checked = rdbPencil2Ph3.Checked = false;
            if (pencil == 3)
                rdbPencil3Ph1.Checked = rdbPencil3Ph2.Checked = rdbPencil3Ph3.Checked = false;
			
            // _ckb_lock is true only while these Checked values are set from code, and it is
            // cleared right after.
            _ckb_lock = true;
            ckB1.Checked = ckB2.Checked = ckB3.Checked = ckB4.Checked = false;
            _ckb_lock = false;

            // If the display name that comes back still starts with "UserDefinedVars.", it is
            // looked up a second time. The result of that second lookup becomes the axis label and
            // the single-variable check box text.
            string nameWithoutPhase = SelviVex.Hmi.Client.ModelManager.Instance.GetUserDefinedVariablesDisplayName(varName[0]);
            nameWithoutPhase = nameWithoutPhase.StartsWith("UserDefinedVars.") ? SelviVex.Hmi.Client.ModelManager.Instance.GetUserDefinedVariablesDisplayName(nameWithoutPhase) : nameWithoutPhase;
            // "None" gives SelectAxis an empty name, so the label reads "(None)" and the axis name
            // becomes empty.
            if (variable == "None")
                SelectAxis(string.Empty, pencil);
            else
                SelectAxis(nameWithoutPhase, pencil);

            // At least four entries means a name plus three phase paths. For example, a 4-element
            // array gives varname1..3 from elements 1..3. A 2-element array gives only varname1,
            // and the other two stay empty.
            bool isMultipleVar = varName.Length > 3;
            string varname1 = (varName.Length >= 2) ? varName[1] : string.Empty;
            string varname2 = (varName.Length >= 3) ? varName[2] : string.Empty;
            string varname3 = (varName.Length >= 4) ? varName[3] : string.Empty;

            // All four displays are unsubscribed before their DataSourcePath is cleared or
            // replaced, so none of them keeps the previous variable's subscription. dply4 is also
            // set to 0, because it is never subscribed again below.
            SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe((SelviVex.Widgets.Data.IDataDisplay)dply1);
            SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe((SelviVex.Widgets.Data.IDataDisplay)dply2);
            SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe((SelviVex.Widgets.Data.IDataDisplay)dply3);
            SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe((SelviVex.Widgets.Data.IDataDisplay)dply4);
            dply4.Value = 0;

            ScreenManager.SetFullNamePhaseLabels(ckB1, null, null);
            // The tags and paths are reset for every selection, including "None". Afterwards only
            // the branch that applies writes new paths.
            ckB1.Tag = dply1.DataSourcePath = string.Empty;
            ckB2.Tag = dply2.DataSourcePath = string.Empty;
            ckB3.Tag = dply3.DataSourcePath = string.Empty;
            ckB4.Tag = dply4.DataSourcePath = string.Empty;

            // Scaling is applied even for "None". It falls back to automatic scaling unless
            // VarsManager reports a variable by that name.
            SetDefaultScaling(variable, pencil);

            if (variable == "None")
            {
                rdB1.Visible = rdB2.Visible = rdB3.Visible = rdB4.Visible = false;
                ckB1.Visible = dply1.Visible = btnD1.Visible = false;
                ckB2.Visible = dply2.Visible = btnD2.Visible = false;
                ckB3.Visible = dply3.Visible = btnD3.Visible = false;
                ckB4.Visible = dply4.Visible = btnD4.Visible = false;
            }
            else
            {
                // All four displays share the format of the selected variable, including the A
                // display that holds the derived value.
                dply1.Format = dply2.Format = dply3.Format = dply4.Format = Util.GetVarFormat(variable);

                if (isMultipleVar)
                {
                    ckB1.Tag = dply1.DataSourcePath = varname1;
                    ckB2.Tag = dply2.DataSourcePath = varname2;
                    ckB3.Tag = dply3.DataSourcePath = varname3;
                    // TrimEnd removes every trailing '1', '2' or '3'. For example, a path ending
                    // in "Voltage1" becomes "Voltage", which is used as the tag for the fourth,
                    // averaged entry. dply4 gets no path here.
                    ckB4.Tag = varname1.TrimEnd('1', '2', '3');
                    ckB4.Text = SelviVex.Hmi.Properties.Resources.Average;
                    // In Scatter and XYColor mode, pencil 1 gives the X axis. The X axis name is
                    // taken from lblPencil1, which SelectAxis has just set, and the secondary Y
                    // axis name is cleared. The phases are offered as radio buttons that copy the
                    // check box texts and tags, and phase 1 is selected.
                    if ((_mode == ChartType.Scatter || _mode == ChartType.XYColor) && pencil == 1) //Scatter & XYColor, pencil1 ChkBoxPh + Radio
                    {
                        graphCustomTrendings.XAxisName = lblPencil1.Text;
                        graphCustomTrendings.YAxis2Name = string.Empty;
                        rdB1.Text = ckB1.Text; rdB2.Text = ckB2.Text; rdB3.Text = ckB3.Text; rdB4.Text = ckB4.Text;
                        rdB1.Tag = varname1; rdB2.Tag = varname2; rdB3.Tag = varname3; rdB4.Tag = ckB4.Tag;
                        rdB1.Checked = true;
                        rdB1.Visible = rdB2.Visible = rdB3.Visible = rdB4.Visible = true;
                        ckB1.Visible = ckB2.Visible = ckB3.Visible = ckB4.Visible = false;
                    }
                    else if (_mode == ChartType.XYColor && pencil != 4) //XYColor, pencil2/3, Only Radio
                    {
                        rdB1.Text = ckB1.Text; rdB2.Text = ckB2.Text; rdB3.Text = ckB3.Text; rdB4.Text = ckB4.Text;
                        rdB1.Tag = varname1; rdB2.Tag = varname2; rdB3.Tag = varname3; rdB4.Tag = ckB4.Tag;
                        rdB1.Checked = true;
                        rdB1.Visible = rdB2.Visible = rdB3.Visible = rdB4.Visible = true;
                        ckB1.Visible = ckB2.Visible = ckB3.Visible = ckB4.Visible = false;
                    }
                    else //Default Case
                    {
                        // All four check boxes are shown and the radios of pencils 1 to 3 are
                        // hidden. Pencil 4's radios are the temporary ones and need no hiding.
                        ckB1.Visible = ckB2.Visible = ckB3.Visible = ckB4.Visible = true;
                        //Hide Radio
                        if (pencil == 1) rdbPencil1Ph1.Visible = rdbPencil1Ph2.Visible = rdbPencil1Ph3.Visible = rdbPencil1A.Visible = false;
                        if (pencil == 2) rdbPencil2Ph1.Visible = rdbPencil2Ph2.Visible = rdbPencil2Ph3.Visible = rdbPencil2A.Visible = false;
                        if (pencil == 3) rdbPencil3Ph1.Visible = rdbPencil3Ph2.Visible = rdbPencil3Ph3.Visible = rdbPencil3A.Visible = false;
                        // With show set, the phase check boxes copy the ckbRow check boxes. If
                        // none of the four rows is checked, phases 1 to 3 are checked and the A
                        // check box stays cleared.
                        if (show)
                        {
                            _ckb_lock = true;
                            if (!ckbRow1.Checked && !ckbRow2.Checked && !ckbRow3.Checked && !ckbRow4.Checked)
                                ckB1.Checked = ckB2.Checked = ckB3.Checked = true;
                            else
                            {
                                ckB1.Checked = ckbRow1.Checked;
                                ckB2.Checked = ckbRow2.Checked;
                                ckB3.Checked = ckbRow3.Checked;
                                ckB4.Checked = ckbRow4.Checked;
                            }
                            _ckb_lock = false;
                        }
                    }

                    // Only the three phase displays are subscribed, because dply4 has no data
                    // path.
                    SelviVex.Hmi.Client.ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dply1);
                    SelviVex.Hmi.Client.ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dply2);
                    SelviVex.Hmi.Client.ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dply3);

                    dply1.Visible = dply2.Visible = dply3.Visible = true;
                    dply4.Visible = true;
                    btnD1.Visible = btnD2.Visible = btnD3.Visible = true;
                    btnD4.Visible = true;

                }
                else
                {
                    // A single variable uses only the first row. Its check box shows the display
                    // name and its tag holds the single path, or an empty string if the array had
                    // only the name.
                    ckB1.Tag = dply1.DataSourcePath = varname1;
                    ckB1.Text = nameWithoutPhase;

                    // Rows 2 to 4 and the A radio are hidden, along with the phase radios of
                    // pencils 1 to 3. This leaves exactly one visible row.
                    rdB4.Visible = dply4.Visible = ckB4.Visible = btnD4.Visible = false;
                    ckB1.Visible = dply1.Visible = btnD1.Visible = true;
                    ckB2.Visible = dply2.Visible = btnD2.Visible = false;
                    ckB3.Visible = dply3.Visible = btnD3.Visible = false;
                    //Hide Radio
                    if (pencil == 1) rdbPencil1Ph1.Visible = rdbPencil1Ph2.Visible = rdbPencil1Ph3.Visible = false;
                    if (pencil == 2) rdbPencil2Ph1.Visible = rdbPencil2Ph2.Visible = rdbPencil2Ph3.Visible = false;
                    if (pencil == 3) rdbPencil3Ph1.Visible = rdbPencil3Ph2.Visible = rdbPencil3Ph3.Visible = false;

                    // Same routing as in the multi-phase case, but for one radio only.
                    if ((_mode == ChartType.Scatter || _mode == ChartType.XYColor) && pencil == 1) //Scatter & XYColor, pencil1 ChkBoxPh + Radio
                    {
                        graphCustomTrendings.XAxisName = lblPencil1.Text;
                        graphCustomTrendings.YAxis2Name = string.Empty;
                        rdB1.Text = ckB1.Text; rdB1.Tag = varname1;
                        ckB1.Visible = false;
                        rdB1.Visible = true;
                        // Clearing the radio before checking it makes Checked actually change, so
                        // CheckedChanged is raised even if the radio was already checked.
                        rdB1.Checked = false;
                        rdB1.Checked = true;
                    }
                    else if (_mode == ChartType.XYColor && pencil != 4) //XYColor, pencil2/3, Only Radio
                    {
                        // The radio text is taken from ckB1, as in the pencil 1 branch.
                        rdB1.Text = ckB1.Text; rdB1.Tag = varname1;
                        ckB1.Visible = false;
                        rdB1.Visible = true;
                        rdB1.Checked = false;
                        rdB1.Checked = true;
                    }
                    else //Default Case
                    {
                        // Only the A radio is hidden here. The phase radios were already hidden
                        // above.
                        ckB1.Visible = true;
                        //Hide Radio
                        if (pencil == 1) rdbPencil1A.Visible = false;
                        if (pencil == 2) rdbPencil2A.Visible = false;
                        if (pencil == 3) rdbPencil3A.Visible = false;
                        if (show)
                        {
                            _ckb_lock = true;
                            ckB1.Checked = true;
                            _ckb_lock = false;
                        }
                    }

                    SelviVex.Hmi.Client.ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dply1);
                }
            }

            //Dispose not used items
            if (pencil == 4)
            {
                rdB1.Dispose();
                rdB2.Dispose();
                rdB3.Dispose();
                rdB4.Dispose();
            }
        }

        /// <summary>
        /// The axis name is made unique only against the texts of the other pencil labels. An empty
        /// name skips that step, and the label then shows the None resource in parentheses.
        /// </summary>
        private void SelectAxis(string YAxisName, int pencil)
        {
            bool isNullOrEmpty = string.IsNullOrEmpty(YAxisName);
            if (!isNullOrEmpty)
            {
                bool isRepeatValue = false;
                // The first check skips the pencil's own label, so choosing the same variable
                // again keeps its name.
                if (pencil != 1 && lblPencil1.Text == YAxisName)
                    isRepeatValue = true;
                else if (pencil != 2 && lblPencil2.Text == YAxisName)
                    isRepeatValue = true;
                else if (pencil != 3 && lblPencil3.Text == YAxisName)
                    isRepeatValue = true;
                else if (pencil != 4 && lblPencil4.Text == YAxisName)
                    isRepeatValue = true;
                if (isRepeatValue)
                {
                    // Example: lblPencil1 is "Voltage" and pencil 2 selects "Voltage". "Voltage
                    // [1]" is compared with all four labels, including pencil 2's own label. If
                    // none matches, pencil 2 gets "Voltage [1]". If a label already reads "Voltage
                    // [1]", the loop goes on to "Voltage [2]".
                    int i = 0;
                    while (isRepeatValue)
                    {
                        i++;
                        var tempName = $"{YAxisName} [{i}]";
                        if (lblPencil1.Text == tempName)
                            isRepeatValue = true;
                        else if (lblPencil2.Text == tempName)
                            isRepeatValue = true;
                        else if (lblPencil3.Text == tempName)
                            isRepeatValue = true;
                        else if (lblPencil4.Text == tempName)
                            isRepeatValue = true;
                        else
                            isRepeatValue = false;
                    }
                    YAxisName = $"{YAxisName} [{i}]";
                }
            }
            switch (pencil)
            {
                // In Scatter and XYColor mode, pencil 1's name is not put on a Y axis, because
                // SelectVariable uses it as the X axis name. YAxisVisible follows pencil 1 in
                // every mode.
                case 1:
                    if (_mode != ChartType.Scatter && _mode != ChartType.XYColor)
                    {
                        graphCustomTrendings.YAxisName = YAxisName;
                        if (_threePhaseView)
                        {
                            graphCustomTrendings.YAxisNameSec1 = YAxisName;
                            graphCustomTrendings.YAxisNameSec2 = YAxisName;
                        }
                    }
                    lblPencil1.Text = isNullOrEmpty ? $"({Properties.Resources.None})" : YAxisName;
                    graphCustomTrendings.YAxisVisible = !isNullOrEmpty;
                    break;
                case 2:
                    // In Scatter and XYColor mode, pencil 2 uses the main Y axis. In other modes
                    // it uses the second Y axis and that axis's section copies in three-phase
                    // view.
                    if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                    {
                        graphCustomTrendings.YAxisName = YAxisName;
                    }
                    else
                    {
                        graphCustomTrendings.YAxis2Name = YAxisName;
                        if (_threePhaseView)
                        {
                            graphCustomTrendings.YAxis2NameSec1 = YAxisName;
                            graphCustomTrendings.YAxis2NameSec2 = YAxisName;
                        }
                    }
                    lblPencil2.Text = isNullOrEmpty ? $"({Properties.Resources.None})" : YAxisName;
                    break;
                case 3:
                    lblPencil3.Text = isNullOrEmpty ? $"({Properties.Resources.None})" : YAxisName;
                    // In XYColor mode, pencil 3 names the color (Z) axis. In other modes it names
                    // Y2, and that axis is shown only when a name is set.
                    if (_mode == ChartType.XYColor)
                    {
                        graphCustomTrendings.ZColorAxisName = YAxisName;
                        graphCustomTrendings.ZColorAxisVisible = !isNullOrEmpty;
                    }
                    else
                    {
                        graphCustomTrendings.Y2AxisName = YAxisName;
                        if (_threePhaseView)
                        {
                            graphCustomTrendings.Y2AxisNameSec1 = YAxisName;
                            graphCustomTrendings.Y2AxisNameSec2 = YAxisName;
                        }
                        graphCustomTrendings.Y2AxisVisible = !isNullOrEmpty;
                    }
                    break;
                case 4:
                    graphCustomTrendings.Y2Axis2Name = YAxisName;
                    if (_threePhaseView)
                    {
                        graphCustomTrendings.Y2Axis2NameSec1 = YAxisName;
                        graphCustomTrendings.Y2Axis2NameSec2 = YAxisName;
                    }
                    lblPencil4.Text = isNullOrEmpty ? $"({Properties.Resources.None})" : YAxisName;
                    break;
            }
        }

        private void SetDefaultScaling(string variable, int pencil)
        {
            // Histogram mode and variables that VarsManager does not know use automatic scaling.
            // In all other cases the minimum and maximum come from the variable's MinLimit and
            // MaxLimit.
            PencilConfig scaling = new PencilConfig(false);
            if (_mode != ChartType.Histogram && VarsManager.Instance.VarExists(variable))
            {
                scaling.MinValue = VarsManager.Instance[variable].MinLimit;
                scaling.MaxValue = VarsManager.Instance[variable].MaxLimit;
            }
            else
            {
                scaling.Auto = true;
            }

            // The config goes only into the argument slot of this pencil, and the other three
            // slots are null. A pencil value outside 1 to 4 applies no scaling.
            switch (pencil)
            {
                case 1:
                    SetScaling(scaling, null, null, null);
                    break;
                case 2:
                    SetScaling(null, scaling, null, null);
                    break;
                case 3:
                    SetScaling(null, null, scaling, null);
                    break;
                case 4:
                    SetScaling(null, null, null, scaling);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A null check box, or one with no Tag, does nothing. The Tag is the data path that
        /// SelectVariable set, and it also names the curve.
        /// </summary>
        private void ShowHideCurvePh(SelviVex.Widgets.CustomCheckBox ckb, string yAxisName)
        {
            if (ckb != null && ckb.Tag != null)
            {
                string varPath = ckb.Tag.ToString();
                // Checking a box adds its series to the graph first, and the branches below then
                // show it. Unchecking a box turns off that curve's highlight before the curve is
                // hidden or removed.
                if (ckb.Checked)
                {
                    Util.AddSeriesToGraph(graphCustomTrendings, new string[] { varPath });
                }
                else
                {
                    graphCustomTrendings.HighlightCurveItem(varPath, false);
                }

                // In three-phase view, a check box is treated as phase 2 or phase 3 when its text
                // equals that of ckbPencil1Ph2 or ckbPencil1Ph3. That curve then goes to section 1
                // or section 2. In modes other than Trend and Histogram, these two branches make
                // no show or hide call.
                if (_threePhaseView && ckb.Text == ckbPencil1Ph2.Text)
                {
                    if (_mode == SelviVex.Hmi.ChartType.Trend)
                    {
                        if (ckb.Checked)
                            graphCustomTrendings.ShowCurveSec1(varPath, ckb.ForeColor, yAxisName);
                        else
                            graphCustomTrendings.HideCurveSec1(varPath, yAxisName);
                    }
                    else if (_mode == SelviVex.Hmi.ChartType.Histogram)
                    {
                        if (ckb.Checked)
                        {
                            // Histogram curves are built from computed points. If
                            // GetHistCurvePoints returns null, no curve is added, but the
                            // auto-highlight registration below still runs.
                            SelviVex.Widgets.Data.CustomPointPairList points = GetHistCurvePoints(varPath);
                            if (points != null)
                                graphCustomTrendings.AddCurveSec1(varPath, points, ckb.ForeColor, yAxisName, new SelviVex.Widgets.Data.ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                        }
                        else
                        {
                            graphCustomTrendings.RemoveCurveSec1(varPath, yAxisName);
                        }
                    }
                }
                else if (_threePhaseView && ckb.Text == ckbPencil1Ph3.Text)
                {
                    if (_mode == SelviVex.Hmi.ChartType.Trend)
                    {
                        if (ckb.Checked)
                            graphCustomTrendings.ShowCurveSec2(varPath, ckb.ForeColor, yAxisName);
                        else
                            graphCustomTrendings.HideCurveSec2(varPath, yAxisName);
                    }
                    else if (_mode == SelviVex.Hmi.ChartType.Histogram)
                    {
                        if (ckb.Checked)
                        {
                            SelviVex.Widgets.Data.CustomPointPairList points = GetHistCurvePoints(varPath);
                            if (points != null)
                                graphCustomTrendings.AddCurveSec2(varPath, points, ckb.ForeColor, yAxisName, new SelviVex.Widgets.Data.ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                        }
                        else
                        {
                            graphCustomTrendings.RemoveCurveSec2(varPath, yAxisName);
                        }
                    }
                }
                else if (_mode == SelviVex.Hmi.ChartType.Histogram)
                {
                    // Outside the phase 2 and 3 sections, histogram curves are added and removed
                    // as whole curves, while every other mode only shows or hides the curve.
                    if (ckb.Checked)
                    {
                        SelviVex.Widgets.Data.CustomPointPairList points = GetHistCurvePoints(varPath);
                        if (points != null)
                            graphCustomTrendings.AddCurve(varPath, points, ckb.ForeColor, yAxisName, new SelviVex.Widgets.Data.ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName), false, true, true));
                    }
                    else
                    {
                        graphCustomTrendings.RemoveCurve(varPath, yAxisName);
                    }
                }
                else
                {
                    if (ckb.Checked)
                        graphCustomTrendings.ShowCurve(varPath, ckb.ForeColor, yAxisName, new SelviVex.Widgets.Data.ChartSerieProperties(ResolveSymbol(yAxisName), ResolveSymbolSize(yAxisName)), null);
                    else
                        graphCustomTrendings.HideCurve(varPath, yAxisName);
                }
                // Only checked boxes are registered for auto-highlighting, keyed by their data
                // path.
                if (ckb.Checked)
                    graphCustomTrendings.AddAutoHighlightControl(ckb, varPath);
            }
        }
    }
}
