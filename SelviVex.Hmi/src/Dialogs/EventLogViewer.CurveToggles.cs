/*
 * Keeps the event log chart's curves in step with the viewer's pencil check boxes, pencil radio
 * buttons and fitting-curve boxes. The phase handlers read marker shape and size from a pencil's
 * marker panel Tag and decide between an expression series and a plain pack variable. They then
 * ask the chart to create, show or hide the curve. Pencil 3 radio buttons set the Z colour axis
 * reference and then re-select the pencil 2 choice. Other refreshes work by turning a checked
 * control off and on again, so the change is reported again with current settings; the fitting
 * helpers do the same through cmbCurveFitting_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelviVex.LogPackage;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using NCalc;
using NCalc.Domain;
using Syncfusion.Windows.Forms.Grid;
using ZedGraph;
using ICSharpCode.SharpZipLib.Zip;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        #region Fitting Curve
        /// <summary>
        /// Gathers every visible, checked fitting box from the visible pencil 2, 3 and 4 fitting
        /// groups, and switches each one off as it goes. Only controls whose exact runtime type is
        /// CustomCheckBox count, so the GetType comparison skips a subclass. The returned boxes are
        /// left unchecked, so the list is the only record of which fits were on. With no visible
        /// group or no checked box, the list is empty.
        /// </summary>
        private List<CustomCheckBox> GetShownFitCurves()
        {
            List<CustomCheckBox> _checkedFittingCurves = new List<CustomCheckBox>();
            if (gpbFittingPencil2.Visible)
                foreach (Control control in gpbFittingPencil2.Controls)
                {
                    if (control.GetType().Equals(typeof(CustomCheckBox)))
                    {
                        CustomCheckBox cmb = control as CustomCheckBox;
                        if (cmb.Visible && cmb.Checked)
                        {
                            _checkedFittingCurves.Add(cmb);

                            // Checked is cleared before cmbCurveFitting_Click is called, so the
                            // handler sees the box in its off state.
                            cmb.Checked = false;
                            cmbCurveFitting_Click(cmb, new EventArgs());
                        }
                    }
                }
            // Same pass for the pencil 3 group. A hidden group is skipped entirely, even if it
            // holds checked boxes.
            if (gpbFittingPencil3.Visible)
                foreach (Control control in gpbFittingPencil3.Controls)
                {
                    if (control.GetType().Equals(typeof(CustomCheckBox)))
                    {
                        CustomCheckBox cmb = control as CustomCheckBox;
                        if (cmb.Visible && cmb.Checked)
                        {
                            _checkedFittingCurves.Add(cmb);

                            cmb.Checked = false;
                            cmbCurveFitting_Click(cmb, new EventArgs());
                        }
                    }
                }
            // Pencil 4 group last, so boxes appear in the list in group order: pencil 2, then 3,
            // then 4.
            if (gpbFittingPencil4.Visible)
                foreach (Control control in gpbFittingPencil4.Controls)
                {
                    if (control.GetType().Equals(typeof(CustomCheckBox)))
                    {
                        CustomCheckBox cmb = control as CustomCheckBox;
                        if (cmb.Visible && cmb.Checked)
                        {
                            _checkedFittingCurves.Add(cmb);

                            cmb.Checked = false;
                            cmbCurveFitting_Click(cmb, new EventArgs());
                        }
                    }
                }
            return _checkedFittingCurves;
        }
        /// <summary>
        /// Redraws every active fit by calling cmbCurveFitting_Click twice for each visible checked
        /// box: first with Checked false, then with it true again. Unlike GetShownFitCurves, the
        /// groups' own Visible flags are not tested here, only each box's.
        /// </summary>
        private void RecalculateFitCurves()
        {
            // Runs before the first fit is redone, so whatever this call changes in the chart is
            // already in place when the fits are rebuilt.
            CheckExpressionSeriesInChart();
            foreach (Control control in gpbFittingPencil2.Controls)
            {
                if (control.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox cmb = control as CustomCheckBox;
                    if (cmb.Visible && cmb.Checked)
                    {
                        cmb.Checked = false;
                        cmbCurveFitting_Click(cmb, new EventArgs());
                        // Restoring Checked before the second call leaves each box showing the
                        // same state it had before the recalculation.
                        cmb.Checked = true;
                        cmbCurveFitting_Click(cmb, new EventArgs());
                    }
                }
            }
            foreach (Control control in gpbFittingPencil3.Controls)
            {
                if (control.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox cmb = control as CustomCheckBox;
                    if (cmb.Visible && cmb.Checked)
                    {
                        cmb.Checked = false;
                        cmbCurveFitting_Click(cmb, new EventArgs());
                        cmb.Checked = true;
                        cmbCurveFitting_Click(cmb, new EventArgs());
                    }
                }
            }
            foreach (Control control in gpbFittingPencil4.Controls)
            {
                if (control.GetType().Equals(typeof(CustomCheckBox)))
                {
                    CustomCheckBox cmb = control as CustomCheckBox;
                    if (cmb.Visible && cmb.Checked)
                    {
                        cmb.Checked = false;
                        cmbCurveFitting_Click(cmb, new EventArgs());
                        cmb.Checked = true;
                        cmbCurveFitting_Click(cmb, new EventArgs());
                    }
                }
            }
        }
        /// <summary>
        /// Re-applies marker settings to all four pencils at once. It lists each visible, checked
        /// phase box (Ph1, Ph2, Ph3, S, A for each pencil, pencils 1 to 4), then sets each one
        /// false and true again. Hidden or unchecked boxes are left alone. Unlike the overload that
        /// takes a pencil id, this never touches pencil 2's radio buttons.
        /// </summary>
        private void UpdateSymbolSizeAndType()
        {
            List<CustomCheckBox> checkedList = new List<CustomCheckBox>();
            if (ckbPencil1Ph1.Visible && ckbPencil1Ph1.Checked)
                checkedList.Add(ckbPencil1Ph1);
            if (ckbPencil1Ph2.Visible && ckbPencil1Ph2.Checked)
                checkedList.Add(ckbPencil1Ph2);
            if (ckbPencil1Ph3.Visible && ckbPencil1Ph3.Checked)
                checkedList.Add(ckbPencil1Ph3);
            if (ckbPencil1S.Visible && ckbPencil1S.Checked)
                checkedList.Add(ckbPencil1S);
            if (ckbPencil1A.Visible && ckbPencil1A.Checked)
                checkedList.Add(ckbPencil1A);
            if (ckbPencil2Ph1.Visible && ckbPencil2Ph1.Checked)
                checkedList.Add(ckbPencil2Ph1);
            if (ckbPencil2Ph2.Visible && ckbPencil2Ph2.Checked)
                checkedList.Add(ckbPencil2Ph2);
            if (ckbPencil2Ph3.Visible && ckbPencil2Ph3.Checked)
                checkedList.Add(ckbPencil2Ph3);
            if (ckbPencil2S.Visible && ckbPencil2S.Checked)
                checkedList.Add(ckbPencil2S);
            if (ckbPencil2A.Visible && ckbPencil2A.Checked)
                checkedList.Add(ckbPencil2A);
            if (ckbPencil3Ph1.Visible && ckbPencil3Ph1.Checked)
                checkedList.Add(ckbPencil3Ph1);
            if (ckbPencil3Ph2.Visible && ckbPencil3Ph2.Checked)
                checkedList.Add(ckbPencil3Ph2);
            if (ckbPencil3Ph3.Visible && ckbPencil3Ph3.Checked)
                checkedList.Add(ckbPencil3Ph3);
            if (ckbPencil3S.Visible && ckbPencil3S.Checked)
                checkedList.Add(ckbPencil3S);
            if (ckbPencil3A.Visible && ckbPencil3A.Checked)
                checkedList.Add(ckbPencil3A);
            if (ckbPencil4Ph1.Visible && ckbPencil4Ph1.Checked)
                checkedList.Add(ckbPencil4Ph1);
            if (ckbPencil4Ph2.Visible && ckbPencil4Ph2.Checked)
                checkedList.Add(ckbPencil4Ph2);
            if (ckbPencil4Ph3.Visible && ckbPencil4Ph3.Checked)
                checkedList.Add(ckbPencil4Ph3);
            if (ckbPencil4S.Visible && ckbPencil4S.Checked)
                checkedList.Add(ckbPencil4S);
            if (ckbPencil4A.Visible && ckbPencil4A.Checked)
                checkedList.Add(ckbPencil4A);

            // The whole list is built before any box is toggled, so the set being refreshed is
            // fixed before any reaction to a toggle can run.
            foreach (CustomCheckBox chb in checkedList)
            {
                // In C#, each foreach iteration has its own chb, so every queued delegate toggles
                // its own box rather than the last one in the list.
                MethodInvoker m = () =>
                {
                    chb.Checked = false;
                    chb.Checked = true;
                };
                // From a non-UI thread, the toggle is queued with BeginInvoke and may run after
                // this method returns. On the UI thread it runs at once, in list order.
                if (chb.InvokeRequired)
                    chb.BeginInvoke(m);
                else
                    m();
            }
        }
        /// <summary>
        /// Same refresh, limited to one pencil; PencilId is expected to be 1 to 4, and any other id
        /// matches no case, so nothing is toggled. For example, PencilId 3 with only ckbPencil3Ph2
        /// and ckbPencil3A visible and checked toggles just those two. Here the toggles run
        /// directly, with no UI-thread check.
        /// </summary>
        private void UpdateSymbolSizeAndType(int PencilId)
        {
            List<CustomCheckBox> checkedList = new List<CustomCheckBox>();
            switch (PencilId)
            {
                case 1:
                    if (ckbPencil1Ph1.Visible && ckbPencil1Ph1.Checked)
                        checkedList.Add(ckbPencil1Ph1);
                    if (ckbPencil1Ph2.Visible && ckbPencil1Ph2.Checked)
                        checkedList.Add(ckbPencil1Ph2);
                    if (ckbPencil1Ph3.Visible && ckbPencil1Ph3.Checked)
                        checkedList.Add(ckbPencil1Ph3);
                    if (ckbPencil1S.Visible && ckbPencil1S.Checked)
                        checkedList.Add(ckbPencil1S);
                    if (ckbPencil1A.Visible && ckbPencil1A.Checked)
                        checkedList.Add(ckbPencil1A);
                    break;
                case 2:
                    // In XYColor mode, pencil 2 is chosen through radio buttons instead of check
                    // boxes. Only the selected radio is refreshed, and checkedList stays empty for
                    // this pencil.
                    if (_mode != ChartType.XYColor)
                    {
                        if (ckbPencil2Ph1.Visible && ckbPencil2Ph1.Checked)
                            checkedList.Add(ckbPencil2Ph1);
                        if (ckbPencil2Ph2.Visible && ckbPencil2Ph2.Checked)
                            checkedList.Add(ckbPencil2Ph2);
                        if (ckbPencil2Ph3.Visible && ckbPencil2Ph3.Checked)
                            checkedList.Add(ckbPencil2Ph3);
                        if (ckbPencil2S.Visible && ckbPencil2S.Checked)
                            checkedList.Add(ckbPencil2S);
                        if (ckbPencil2A.Visible && ckbPencil2A.Checked)
                            checkedList.Add(ckbPencil2A); 
                    }
                    else
                    {
                        // The else-if chain refreshes at most one button, tested in the order A,
                        // Ph1, Ph2, Ph3. If none is both visible and checked, nothing is toggled.
                        if (rdbPencil2A.Visible && rdbPencil2A.Checked)
                        {
                            rdbPencil2A.Checked = false;
                            rdbPencil2A.Checked = true;
                        }
                        else if (rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked)
                        {
                            rdbPencil2Ph1.Checked = false;
                            rdbPencil2Ph1.Checked = true;
                        }
                        else if (rdbPencil2Ph2.Visible && rdbPencil2Ph2.Checked)
                        {
                            rdbPencil2Ph2.Checked = false;
                            rdbPencil2Ph2.Checked = true;
                        }
                        else if (rdbPencil2Ph3.Visible && rdbPencil2Ph3.Checked)
                        {
                            rdbPencil2Ph3.Checked = false;
                            rdbPencil2Ph3.Checked = true;
                        }
                    }
                    break;
                case 3:
                    if (ckbPencil3Ph1.Visible && ckbPencil3Ph1.Checked)
                        checkedList.Add(ckbPencil3Ph1);
                    if (ckbPencil3Ph2.Visible && ckbPencil3Ph2.Checked)
                        checkedList.Add(ckbPencil3Ph2);
                    if (ckbPencil3Ph3.Visible && ckbPencil3Ph3.Checked)
                        checkedList.Add(ckbPencil3Ph3);
                    if (ckbPencil3S.Visible && ckbPencil3S.Checked)
                        checkedList.Add(ckbPencil3S);
                    if (ckbPencil3A.Visible && ckbPencil3A.Checked)
                        checkedList.Add(ckbPencil3A);
                    break;
                case 4:
                    if (ckbPencil4Ph1.Visible && ckbPencil4Ph1.Checked)
                        checkedList.Add(ckbPencil4Ph1);
                    if (ckbPencil4Ph2.Visible && ckbPencil4Ph2.Checked)
                        checkedList.Add(ckbPencil4Ph2);
                    if (ckbPencil4Ph3.Visible && ckbPencil4Ph3.Checked)
                        checkedList.Add(ckbPencil4Ph3);
                    if (ckbPencil4S.Visible && ckbPencil4S.Checked)
                        checkedList.Add(ckbPencil4S);
                    if (ckbPencil4A.Visible && ckbPencil4A.Checked)
                        checkedList.Add(ckbPencil4A); 
                    break;
            }

            // Setting false first makes setting true a real change of state; assigning true to an
            // already checked box would not be one.
            foreach (CustomCheckBox chb in checkedList)
            {
                chb.Checked = false;
                chb.Checked = true;
            }
        }
        /// <summary>
        /// Handles a change on a pencil 2 radio button. It reads the marker from
        /// pnlMarkerType2.Tag, then shows, hides or creates the matching curve and refreshes the
        /// chart. The A button goes to ShowHideCurveA along with the three phase buttons. Any other
        /// button is built by CreateAndShowCurve only when it is checked and _packVarNameToIndex
        /// exists; otherwise ShowHideCurve handles it. The parsed symbol and size are used only on
        /// the CreateAndShowCurve path.
        /// </summary>
        private void rdbPencil2_CheckedChanged(object sender, EventArgs e)
        {
            CustomRadioButton rdb = sender as CustomRadioButton;
            SymbolType symbol = SymbolType.Diamond;
            // The Tag is split on '|': part 1 is a short symbol code and part 2 is the size, so
            // the Tag needs at least three parts, and part 0 is not read here. For example, a Tag
            // of "m|st|5" gives SymbolType.Star with size 5. An unknown code keeps the Diamond
            // default.
            string[] markerValue = pnlMarkerType2.Tag.ToString().Split('|');
            switch (markerValue[1])
            {
                case "c":
                    symbol = SymbolType.Circle;
                    break;
                case "t":
                    symbol = SymbolType.Triangle;
                    break;
                case "s":
                    symbol = SymbolType.Square;
                    break;
                case "d":
                    symbol = SymbolType.Diamond;
                    break;
                case "x":
                    symbol = SymbolType.XCross;
                    break;
                case "vd":
                    symbol = SymbolType.VDash;
                    break;
                case "hd":
                    symbol = SymbolType.HDash;
                    break;
                case "st":
                    symbol = SymbolType.Star;
                    break;
                case "it":
                    symbol = SymbolType.TriangleDown;
                    break;
                case "p":
                    symbol = SymbolType.Plus;
                    break;
            }
            // Convert.ToSingle follows the current culture, so the size text must use that
            // culture's decimal separator.
            float size = Convert.ToSingle(pnlMarkerType2.Tag.ToString().Split('|')[2]);
            // A button with no Tag carries no curve name, so nothing is highlighted, drawn or
            // refreshed for it.
            if (rdb.Tag == null)
                return;
            graphEvent.HighlightCurveItem((string)rdb.Tag, false);

            if (rdb == rdbPencil2A)
                ShowHideCurveA(rdb, rdbPencil2Ph1, rdbPencil2Ph2, rdbPencil2Ph3, lblPencil2.Text);
            else if (_packVarNameToIndex != null && rdb.Checked)
                CreateAndShowCurve(rdb, VarP2, lblPencil2.Text,
                                       new ChartSerieProperties(symbol, size));
            else
                ShowHideCurve(rdb, VarP2, lblPencil2.Text);

            // Once a Tag is present, UpdateView(true) runs on every path, including when the
            // button has just been unchecked.
            graphEvent.UpdateView(true);
        }
        /// <summary>
        /// Handles a pencil 3 radio change, which picks the series behind the Z axis. Only the
        /// newly checked button does the main work: it creates the series, registers them as the
        /// Z-axis reference, and then re-selects pencil 2. A button losing its check only calls
        /// HighlightCurveItem and UpdateView.
        /// </summary>
        private void rdbPencil3_CheckedChanged(object sender, EventArgs e)
        {
            CustomRadioButton rdb = sender as CustomRadioButton;
            if (rdb.Tag == null)
                return;
            graphEvent.HighlightCurveItem((string)rdb.Tag, false);

            if (rdb.Checked)
            {
                // With A selected and the phase buttons shown, all three phase series are created
                // and passed together as the Z reference. If Ph1 is hidden, A is treated as a
                // single series named by its own Tag.
                if (rdb == rdbPencil3A && rdbPencil3Ph1.Visible)
                {
                    CreateSerie(rdbPencil3Ph1.Tag.ToString());
                    CreateSerie(rdbPencil3Ph2.Tag.ToString());
                    CreateSerie(rdbPencil3Ph3.Tag.ToString());
                    // Symbol and size come from ResolveSymbol and ResolveSymbolSize given
                    // lblPencil2.Text, the pencil 2 label, not the pencil 3 one.
                    graphEvent.SetZAxisSerieRef(new ChartSerieProperties(
                        ResolveSymbol(lblPencil2.Text), ResolveSymbolSize(lblPencil2.Text)),
                        new string[] { rdbPencil3Ph1.Tag.ToString(), rdbPencil3Ph2.Tag.ToString(), rdbPencil3Ph3.Tag.ToString() });
                }
                else
                {
                    CreateSerie(rdb.Tag.ToString());
                    graphEvent.SetZAxisSerieRef(new ChartSerieProperties(
                        ResolveSymbol(lblPencil2.Text), ResolveSymbolSize(lblPencil2.Text)),
                        new string[] { rdb.Tag.ToString() });
                }

                // Picks the first checked pencil 2 phase button in the order Ph1, Ph2, Ph3. If
                // none is checked, rdbPencil2A is used, and it ends up checked whatever its
                // earlier state was.
                CustomRadioButton rdb2;
                if (rdbPencil2Ph1.Checked)
                    rdb2 = rdbPencil2Ph1;
                else if (rdbPencil2Ph2.Checked)
                    rdb2 = rdbPencil2Ph2;
                else if (rdbPencil2Ph3.Checked)
                    rdb2 = rdbPencil2Ph3;
                else
                    rdb2 = rdbPencil2A;
                // Turning the pencil 2 choice off and on makes it report a change again, so the
                // pencil 2 curve can be rebuilt against the Z reference just set.
                rdb2.Checked = false;
                rdb2.Checked = true;
            }

            graphEvent.UpdateView(true);
        }
        /// <summary>
        /// Sets the Z colour scale when the mouse is pressed on an unchecked pencil 3 button. The
        /// minimum colour is the inverse of the button's ForeColor and the maximum is the ForeColor
        /// itself; both are stored in _scalePencil3.AdditionalData and on graphEvent. Pressing an
        /// already checked button changes nothing. MouseDown comes only from the mouse, so a
        /// selection made with the keyboard keeps the previous colours.
        /// </summary>
        private void rdbPencil3_MouseDown(object sender, MouseEventArgs e)
        {
            CustomRadioButton rdb = sender as CustomRadioButton;
            if (!rdb.Checked)
            {
                _scalePencil3.AdditionalData.MinRangeColor = Util.InvertColor(rdb.ForeColor);
                graphEvent.ZColorAxisScaleMinColor = _scalePencil3.AdditionalData.MinRangeColor;
                _scalePencil3.AdditionalData.MaxRangeColor = rdb.ForeColor;
                graphEvent.ZColorAxisScaleMaxColor = _scalePencil3.AdditionalData.MaxRangeColor;
            }
        }
        /// <summary>
        /// Handles a change on a pencil 1 phase box. It decides whether the box stands for an
        /// expression series, builds ChartSerieProperties from pnlMarkerType1.Tag and the
        /// display-type radios, and creates, shows or hides the curve. It then updates the related
        /// check boxes.
        /// </summary>
        private void ckbPhasesPencil1_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            bool exprSerie = false;
            // A box with no Tag takes pencil 1's scale variable as its Tag, but only when that
            // variable is not "None" and is a key of _ExpressionPackVarName. Once set, the Tag is
            // kept, so later calls find it through the else-if below even if the scale variable
            // changes. A box with no Tag and no matching expression keeps its empty Tag and is
            // treated as a plain variable.
            if (ckb.Tag == null || string.IsNullOrEmpty(ckb.Tag.ToString()))
            {
                if (_scalePencil1.Variable != "None" && _ExpressionPackVarName.ContainsKey(_scalePencil1.Variable))
                {
                    ckb.Tag = _scalePencil1.Variable;
                    exprSerie = true;
                }
            }
            else if (_ExpressionPackVarName.ContainsKey(ckb.Tag.ToString()))
                exprSerie = true;
            graphEvent.HighlightCurveItem((string)ckb.Tag, false);
            SymbolType symbol = SymbolType.Diamond;
            // Same '|' layout as the pencil 2 marker panel: part 1 selects the symbol, part 2
            // gives the size, and an unknown code leaves Diamond.
            string[] markerValue = pnlMarkerType1.Tag.ToString().Split('|');
            switch (markerValue[1])
            {
                case "c":
                    symbol = SymbolType.Circle;
                    break;
                case "t":
                    symbol = SymbolType.Triangle;
                    break;
                case "s":
                    symbol = SymbolType.Square;
                    break;
                case "d":
                    symbol = SymbolType.Diamond;
                    break;
                case "x":
                    symbol = SymbolType.XCross;
                    break;
                case "vd":
                    symbol = SymbolType.VDash;
                    break;
                case "hd":
                    symbol = SymbolType.HDash;
                    break;
                case "st":
                    symbol = SymbolType.Star;
                    break;
                case "it":
                    symbol = SymbolType.TriangleDown;
                    break;
                case "p":
                    symbol = SymbolType.Plus;
                    break;
            }
            float size = Convert.ToSingle(pnlMarkerType1.Tag.ToString().Split('|')[2]);

            ChartSerieProperties properties = new ChartSerieProperties(symbol, size);

            // When the display-type group is hidden, ShowLine and ShowSymbol keep whatever the
            // ChartSerieProperties constructor set. Otherwise, for example, rdbSymbolBoth checked
            // gives ShowLine true and ShowSymbol true, while rdbLine alone gives only ShowLine.
            if (gpbChartDisplayType.Visible)
            {
                properties.ShowLine = rdbLine.Checked || rdbSymbolBoth.Checked;
                properties.ShowSymbol = rdbSymbol.Checked || rdbSymbolBoth.Checked;
            }

            // An expression series uses its Tag as the variable name and is created whenever
            // checked, with no _packVarNameToIndex test. A plain series uses VarP1 and falls back
            // to ShowHideCurve when _packVarNameToIndex is null, even if the box is checked.
            if (exprSerie)
            {
                if (ckb.Checked)
                    CreateAndShowCurve(ckb, ckb.Tag.ToString(), lblPencil1.Text, properties);
                else
                    ShowHideCurve(ckb, ckb.Tag.ToString(), lblPencil1.Text, properties);
            }
            else if (_packVarNameToIndex != null && ckb.Checked)
                CreateAndShowCurve(ckb, VarP1, lblPencil1.Text, properties);
            else
                ShowHideCurve(ckb, VarP1, lblPencil1.Text, properties);

            // Runs after the curve has changed. This pencil passes 0 to UpdateCheckBoxes and its
            // own number, 1, to UpdateVerticalCheckBoxes.
            UpdateCheckBoxes(false, 0, sender as CustomCheckBox);
            UpdateVerticalCheckBoxes(false, 1, sender as CustomCheckBox);
        }
        /// <summary>
        /// Same flow as ckbPhasesPencil1_CheckedChanged, but for pencil 2: it reads _scalePencil2,
        /// pnlMarkerType2, lblPencil2 and VarP2.
        /// </summary>
        private void ckbPhasesPencil2_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox ckb = sender as CustomCheckBox;
            bool exprSerie = false;
            // As for pencil 1, an empty Tag is filled from _scalePencil2.Variable only when that
            // variable names an expression, and it is kept afterwards.
            if (ckb.Tag == null || string.IsNullOrEmpty(ckb.Tag.ToString()))
            {
                if (_scalePencil2.Variable != "None" && _ExpressionPackVarName.ContainsKey(_scalePencil2.Variable))
                {
                    ckb.Tag = _scalePencil2.Variable;
                    exprSerie = true;
                }
            }
            else if (_ExpressionPackVarName.ContainsKey(ckb.Tag.ToString()))
                exprSerie = true;
            graphEvent.HighlightCurveItem((string)ckb.Tag, false);
            SymbolType symbol = SymbolType.Diamond;
            string[] markerValue = pnlMarkerType2.Tag.ToString().Split('|');
            switch (markerValue[1])
            {
                case "c":
                    symbol = SymbolType.Circle;
                    break;
                case "t":
                    symbol = SymbolType.Triangle;
                    break;
                case "s":
                    symbol = SymbolType.Square;
                    break;
                case "d":
                    symbol = SymbolType.Diamond;
                    break;
                case "x":
                    symbol = SymbolType.XCross;
                    break;
                case "vd":
                    symbol = SymbolType.VDash;
                    break;
                case "hd":
                    symbol = SymbolType.HDash;
                    break;
                case "st":
                    symbol = SymbolType.Star;
                    break;
                case "it":
                    symbol = SymbolType.TriangleDown;
                    break;
                case "p":
                    symbol = SymbolType.Plus;
                    break;
            }
            float size = Convert.ToSingle(pnlMarkerType2.Tag.ToString().Split('|')[2]);

            ChartSerieProperties properties = new ChartSerieProperties(symbol, size);

            if (gpbChartDisplayType.Visible)
            {
                properties.ShowLine = rdbLine.Checked || rdbSymbolBoth.Checked;
                properties.ShowSymbol = rdbSymbol.Checked || rdbSymbolBoth.Checked;
            }

            if (exprSerie)
            {
                if (ckb.Checked)
                    CreateAndShowCurve(ckb, ckb.Tag.ToString(), lblPencil2.Text, properties);
                else
                    ShowHideCurve(ckb, ckb.Tag.ToString(), lblPencil2.Text, properties);
            }
            else if (_packVarNameToIndex != null && ckb.Checked)
                CreateAndShowCurve(ckb, VarP2, lblPencil2.Text, properties);
            else
                ShowHideCurve(ckb, VarP2, lblPencil2.Text, properties);

            // UpdateCheckBoxes gets 0 here as it does for pencil 1, while UpdateVerticalCheckBoxes
            // gets 2 for this pencil.
            UpdateCheckBoxes(false, 0, sender as CustomCheckBox);
            UpdateVerticalCheckBoxes(false, 2, sender as CustomCheckBox);
        }
        #endregion
    }
}
