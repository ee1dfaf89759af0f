/*
 * Moves each pencil's scale, colors and curve visibility between four cached pencil objects
 * (_scalePencil1 to _scalePencil4), the graphEvent chart and the dialog's checkboxes, radio
 * buttons and color swatches. The save methods read from the chart or the controls into the
 * pencils. The reset and set methods write pencil values back, so a save followed by a reset
 * restores what was saved. Axis mapping depends on _mode: in Scatter and XYColor pencil 1 drives
 * the X axis and pencil 2 the Y axis, with pencil 3 on the Z color axis in XYColor; in other modes
 * pencils 1 to 3 sit on the Y, Y axis 2 and Y2 scales, and pencil 4 always uses Y2 axis 2. A
 * pencil is read or written only when it is non-null and its Variable is neither empty nor the
 * literal "None".
 */
using System.Windows.Forms;
using System.Drawing;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        #region Methods

        /// <summary>
        /// Saves scaling chage after closing config window
        /// </summary>
        private void SaveScaling()
        {
            // Each flag is assigned only inside the branch that uses it and records whether the
            // pencil's variable is known to _varsManager. Because of the && short-circuit, the
            // _varsManager indexer is read only for variables that exist.
            bool isVarPencil1;
            bool isVarPencil2;
            bool isVarPencil3;
            bool isVarPencil4;

            //Save it all to the cached object
            if (_mode == ChartType.Scatter)
            {
                // Scatter maps pencil 1 to the X axis and pencil 2 to the Y axis; pencil 3 is not
                // saved in this mode, and pencil 4 is handled after the mode branches.
                if (_scalePencil1 != null && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None")
                {
                    isVarPencil1 = _varsManager.VarExists(_scalePencil1.Variable);
                    // Auto must be copied before Max and Min, because the next two lines read the
                    // fresh Auto flag to pick their source.
                    _scalePencil1.Auto = graphEvent.XAxisScaleAuto;
                    // With auto on and a known variable, the stored range is the variable's
                    // MinLimit..MaxLimit, not what the chart shows. For example, limits 0..100
                    // with a displayed auto range of 3..97 store 0..100. With auto off, or an
                    // unknown variable, the chart's current X axis max and min are stored as they
                    // are.
                    _scalePencil1.MaxValue = _scalePencil1.Auto && isVarPencil1 ? _varsManager[_scalePencil1.Variable].MaxLimit : graphEvent.XAxisScaleMax;
                    _scalePencil1.MinValue = _scalePencil1.Auto && isVarPencil1 ? _varsManager[_scalePencil1.Variable].MinLimit : graphEvent.XAxisScaleMin;
                }
                if (_scalePencil2 != null && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None")
                {
                    // Pencil 2 takes the Y axis auto flag and range, with the same variable-limit
                    // rule as pencil 1.
                    isVarPencil2 = _varsManager.VarExists(_scalePencil2.Variable);
                    _scalePencil2.Auto = graphEvent.YAxisScaleAuto;
                    _scalePencil2.MaxValue = _scalePencil2.Auto && isVarPencil2 ? _varsManager[_scalePencil2.Variable].MaxLimit : graphEvent.YAxisScaleMax;
                    _scalePencil2.MinValue = _scalePencil2.Auto && isVarPencil2 ? _varsManager[_scalePencil2.Variable].MinLimit : graphEvent.YAxisScaleMin;
                }
            }
            //In XY Color mode we have X and Y scales set in graph plus z axis will be scaled in scale 3
            else if (_mode == ChartType.XYColor)
            {
                // XYColor keeps the same X and Y mapping as Scatter for pencils 1 and 2 and adds
                // pencil 3 on the Z color axis.
                if (_scalePencil1 != null && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None")
                {
                    isVarPencil1 = _varsManager.VarExists(_scalePencil1.Variable);
                    _scalePencil1.Auto = graphEvent.XAxisScaleAuto;
                    _scalePencil1.MaxValue = _scalePencil1.Auto && isVarPencil1 ? _varsManager[_scalePencil1.Variable].MaxLimit : graphEvent.XAxisScaleMax;
                    _scalePencil1.MinValue = _scalePencil1.Auto && isVarPencil1 ? _varsManager[_scalePencil1.Variable].MinLimit : graphEvent.XAxisScaleMin;
                }
                if (_scalePencil2 != null && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None")
                {
                    isVarPencil2 = _varsManager.VarExists(_scalePencil2.Variable);
                    _scalePencil2.Auto = graphEvent.YAxisScaleAuto;
                    _scalePencil2.MaxValue = _scalePencil2.Auto && isVarPencil2 ? _varsManager[_scalePencil2.Variable].MaxLimit : graphEvent.YAxisScaleMax;
                    _scalePencil2.MinValue = _scalePencil2.Auto && isVarPencil2 ? _varsManager[_scalePencil2.Variable].MinLimit : graphEvent.YAxisScaleMin;
                }
                //SAIX - 19637, changing whole z axis to colors
                if (_scalePencil3 != null && !string.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable != "None")
                {
                    // Pencil 3 follows the Z color axis auto flag and range, using the same
                    // variable-limit rule as the X and Y axes.
                    isVarPencil3 = _varsManager.VarExists(_scalePencil3.Variable);
                    _scalePencil3.Auto = graphEvent.ZColorAxisScaleAuto;
                    _scalePencil3.MaxValue = _scalePencil3.Auto && isVarPencil3 ? _varsManager[_scalePencil3.Variable].MaxLimit : graphEvent.ZColorAxisScaleMax;
                    _scalePencil3.MinValue = _scalePencil3.Auto && isVarPencil3 ? _varsManager[_scalePencil3.Variable].MinLimit : graphEvent.ZColorAxisScaleMin;
                    // The two end colors of the Z range are stored too, so SetScale can restore
                    // them and pass them on when it recolors the curves.
                    _scalePencil3.AdditionalData.MaxRangeColor = graphEvent.ZColorAxisScaleMaxColor;
                    _scalePencil3.AdditionalData.MinRangeColor = graphEvent.ZColorAxisScaleMinColor;
                }
            }
            else
            {
                // In the remaining modes every pencil sits on a vertical scale, so pencil 1 reads
                // the Y axis instead of the X axis.
                if (_scalePencil1 != null && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None")
                {
                    isVarPencil1 = _varsManager.VarExists(_scalePencil1.Variable);
                    _scalePencil1.Auto = graphEvent.YAxisScaleAuto;
                    _scalePencil1.MaxValue = _scalePencil1.Auto && isVarPencil1 ? _varsManager[_scalePencil1.Variable].MaxLimit : graphEvent.YAxisScaleMax;
                    _scalePencil1.MinValue = _scalePencil1.Auto && isVarPencil1 ? _varsManager[_scalePencil1.Variable].MinLimit : graphEvent.YAxisScaleMin;
                }
                if (_scalePencil2 != null && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None")
                {
                    isVarPencil2 = _varsManager.VarExists(_scalePencil2.Variable);
                    // Pencil 2 is stored from the second Y axis scale (YAxis2) in these modes.
                    _scalePencil2.Auto = graphEvent.YAxis2ScaleAuto;
                    _scalePencil2.MaxValue = _scalePencil2.Auto && isVarPencil2 ? _varsManager[_scalePencil2.Variable].MaxLimit : graphEvent.YAxis2ScaleMax;
                    _scalePencil2.MinValue = _scalePencil2.Auto && isVarPencil2 ? _varsManager[_scalePencil2.Variable].MinLimit : graphEvent.YAxis2ScaleMin;
                }
                if (_scalePencil3 != null && !string.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable != "None")
                {
                    isVarPencil3 = _varsManager.VarExists(_scalePencil3.Variable);
                    // Pencil 3 is stored from the Y2 axis scale in these modes.
                    _scalePencil3.Auto = graphEvent.Y2AxisScaleAuto;
                    _scalePencil3.MaxValue = _scalePencil3.Auto && isVarPencil3 ? _varsManager[_scalePencil3.Variable].MaxLimit : graphEvent.Y2AxisScaleMax;
                    _scalePencil3.MinValue = _scalePencil3.Auto && isVarPencil3 ? _varsManager[_scalePencil3.Variable].MinLimit : graphEvent.Y2AxisScaleMin;
                    // SetScale reads these range colors only in XYColor mode, so here they are
                    // blanked to Color.Empty rather than kept from an earlier XYColor save.
                    _scalePencil3.AdditionalData.MaxRangeColor = Color.Empty;
                    _scalePencil3.AdditionalData.MinRangeColor = Color.Empty;
                }
            }
            // Pencil 4 is outside the mode branches and is always stored from the Y2 axis 2 scale,
            // whatever the chart type.
            if (_scalePencil4 != null && !string.IsNullOrEmpty(_scalePencil4.Variable) && _scalePencil4.Variable != "None")
            {
                isVarPencil4 = _varsManager.VarExists(_scalePencil4.Variable);
                _scalePencil4.Auto = graphEvent.Y2Axis2ScaleAuto;
                _scalePencil4.MaxValue = _scalePencil4.Auto && isVarPencil4 ? _varsManager[_scalePencil4.Variable].MaxLimit : graphEvent.Y2Axis2ScaleMax;
                _scalePencil4.MinValue = _scalePencil4.Auto && isVarPencil4 ? _varsManager[_scalePencil4.Variable].MinLimit : graphEvent.Y2Axis2ScaleMin;
            }
        }

        /// <summary>
        /// Reset scales with new default values
        /// </summary>
        private void ResetScales()
        {
            // Applies pencils 1 to 4 in order. The order matters in XYColor: SetScale(3) can hide
            // the Y2 axis 2, and SetScale(4) shows it again when pencil 4 is assigned. Each call
            // ends with its own graphEvent.UpdateView, so the chart refreshes four times.
            SetScale(1);
            SetScale(2);
            SetScale(3);
            SetScale(4);
        }

        /// <summary>
        /// Sets scale
        /// </summary>
        /// <param name="pencil">pencil identifier</param>
        private void SetScale(short pencil)
        {
            // Values other than 1 to 4 match no case and only refresh the view through the
            // UpdateView call after the switch.
            switch (pencil)
            {
                case 1:
                    // An unassigned pencil leaves the chart's axis settings as they are.
                    if (_scalePencil1 != null && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None")
                    {
                        // Both point-plot modes put pencil 1 on the X axis, which mirrors where
                        // SaveScaling read it from.
                        if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                        {
                            graphEvent.XAxisScaleMax = _scalePencil1.MaxValue;
                            graphEvent.XAxisScaleMin = _scalePencil1.MinValue;
                            graphEvent.XAxisScaleAuto = _scalePencil1.Auto;
                        }
                        else
                        {
                            // Every other mode puts pencil 1 on the main Y axis.
                            graphEvent.YAxisScaleMax = _scalePencil1.MaxValue;
                            graphEvent.YAxisScaleMin = _scalePencil1.MinValue;
                            graphEvent.YAxisScaleAuto = _scalePencil1.Auto;

                            // Frequency filters are applied only in Trend mode; in other modes the
                            // chart's filter setting is left unchanged.
                            if (_mode == ChartType.Trend)
                            {
                                graphEvent.YAxisFreqFilter = _scalePencil1.FreqFilter;
                            }

                            // In the three-phase view the same range and auto flag are also copied
                            // to the section 1 and section 2 axis sets, so every section shows
                            // pencil 1's scale.
                            if (_threePhaseView)
                            {
                                graphEvent.YAxisScaleMinSec1 = _scalePencil1.MinValue;
                                graphEvent.YAxisScaleMaxSec1 = _scalePencil1.MaxValue;
                                graphEvent.YAxisScaleAutoSec1 = _scalePencil1.Auto;

                                if (_mode == ChartType.Trend)
                                {
                                    graphEvent.YAxisFreqFilterSec1 = _scalePencil1.FreqFilter;
                                }

                                graphEvent.YAxisScaleMinSec2 = _scalePencil1.MinValue;
                                graphEvent.YAxisScaleMaxSec2 = _scalePencil1.MaxValue;
                                graphEvent.YAxisScaleAutoSec2 = _scalePencil1.Auto;

                                if (_mode == ChartType.Trend)
                                {
                                    graphEvent.YAxisFreqFilterSec2 = _scalePencil1.FreqFilter;
                                }
                            }
                        }
                    }
                    break;
                case 2:
                    if (_scalePencil2 != null && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None")
                    {
                        // Pencil 2 drives the Y axis in Scatter and XYColor, matching SaveScaling.
                        if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                        {
                            graphEvent.YAxisScaleMax = _scalePencil2.MaxValue;
                            graphEvent.YAxisScaleMin = _scalePencil2.MinValue;
                            graphEvent.YAxisScaleAuto = _scalePencil2.Auto;
                        }
                        else
                        {
                            // Other modes put pencil 2 on the second Y axis (YAxis2).
                            graphEvent.YAxis2ScaleMax = _scalePencil2.MaxValue;
                            graphEvent.YAxis2ScaleMin = _scalePencil2.MinValue;
                            graphEvent.YAxis2ScaleAuto = _scalePencil2.Auto;

                            if (_mode == ChartType.Trend)
                            {
                                graphEvent.YAxis2FreqFilter = _scalePencil2.FreqFilter;
                            }

                            // The three-phase section copies repeat pencil 2's range on both extra
                            // sections, as for pencil 1.
                            if (_threePhaseView)
                            {
                                graphEvent.YAxis2ScaleMinSec1 = _scalePencil2.MinValue;
                                graphEvent.YAxis2ScaleMaxSec1 = _scalePencil2.MaxValue;
                                graphEvent.YAxis2ScaleAutoSec1 = _scalePencil2.Auto;

                                if (_mode == ChartType.Trend)
                                {
                                    graphEvent.YAxis2FreqFilterSec1 = _scalePencil2.FreqFilter;
                                }

                                graphEvent.YAxis2ScaleMinSec2 = _scalePencil2.MinValue;
                                graphEvent.YAxis2ScaleMaxSec2 = _scalePencil2.MaxValue;
                                graphEvent.YAxis2ScaleAutoSec2 = _scalePencil2.Auto;

                                if (_mode == ChartType.Trend)
                                {
                                    graphEvent.YAxis2FreqFilterSec2 = _scalePencil2.FreqFilter;
                                }
                            }
                        }
                    }
                    break;
                case 3:
                    if (_scalePencil3 != null && !string.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable != "None")
                    {
                        // Only XYColor treats pencil 3 as a color axis. In every other mode,
                        // Scatter included, it goes to the Y2 axis below.
                        if (_mode == ChartType.XYColor)
                        {
                            graphEvent.ZColorAxisScaleMax = _scalePencil3.MaxValue;
                            graphEvent.ZColorAxisScaleMin = _scalePencil3.MinValue;
                            graphEvent.ZColorAxisScaleAuto = _scalePencil3.Auto;
                            graphEvent.ZColorAxisScaleMaxColor = _scalePencil3.AdditionalData.MaxRangeColor;
                            graphEvent.ZColorAxisScaleMinColor = _scalePencil3.AdditionalData.MinRangeColor;
                            // Unlike the Y axes, the Z color axis takes the frequency filter
                            // without a Trend check.
                            graphEvent.ZColorAxisFreqFilter = _scalePencil3.FreqFilter;

                            //In XY Color mode we have only up to three pencils passed so just in case
                            graphEvent.Y2Axis2Visible = false;
                            // With blur on and the Z axis auto-scaling, the chart works out the Z
                            // range itself and only the end colors are passed. Otherwise every
                            // curve gets an explicit range. For example, Auto false with a stored
                            // 10..50 passes 10 and 50, while Auto true passes the chart's ZAutoMin
                            // and ZAutoMax instead of the stored numbers.
                            if (graphEvent.IsXYColorBlur && graphEvent.ZColorAxisScaleAuto)
                            {
                                //SAIX - 19637, changing whole z axis to colors
                                graphEvent.AutoScaleZAxis(_scalePencil3.AdditionalData.MinRangeColor, _scalePencil3.AdditionalData.MaxRangeColor);
                            }
                            else
                            {
                                //SAIX - 19637, changing whole z axis to colors
                                graphEvent.SetAllCurvesZAttrs(
                                    _scalePencil3.Auto ? graphEvent.ZAutoMin : _scalePencil3.MinValue,
                                    _scalePencil3.Auto ? graphEvent.ZAutoMax : _scalePencil3.MaxValue,
                                    _scalePencil3.AdditionalData.MinRangeColor,
                                    _scalePencil3.AdditionalData.MaxRangeColor);
                            }
                        }
                        else
                        {
                            // Outside XYColor, pencil 3 sets the Y2 axis scale.
                            graphEvent.Y2AxisScaleMax = _scalePencil3.MaxValue;
                            graphEvent.Y2AxisScaleMin = _scalePencil3.MinValue;
                            graphEvent.Y2AxisScaleAuto = _scalePencil3.Auto;

                            if (_mode == ChartType.Trend)
                            {
                                graphEvent.Y2AxisFreqFilter = _scalePencil3.FreqFilter;
                            }

                            // In the three-phase view both extra sections get pencil 3's range, as
                            // for pencils 1 and 2.
                            if (_threePhaseView)
                            {
                                graphEvent.Y2AxisScaleMinSec1 = _scalePencil3.MinValue;
                                graphEvent.Y2AxisScaleMaxSec1 = _scalePencil3.MaxValue;
                                graphEvent.Y2AxisScaleAutoSec1 = _scalePencil3.Auto;

                                if (_mode == ChartType.Trend)
                                {
                                    graphEvent.Y2AxisFreqFilterSec1 = _scalePencil3.FreqFilter;
                                }
                                graphEvent.Y2AxisScaleMinSec2 = _scalePencil3.MinValue;
                                graphEvent.Y2AxisScaleMaxSec2 = _scalePencil3.MaxValue;
                                graphEvent.Y2AxisScaleAutoSec2 = _scalePencil3.Auto;

                                if (_mode == ChartType.Trend)
                                {
                                    graphEvent.Y2AxisFreqFilterSec2 = _scalePencil3.FreqFilter;
                                }
                            }
                        }
                    }
                    break;
                case 4:
                    if (_scalePencil4 != null && !string.IsNullOrEmpty(_scalePencil4.Variable) && _scalePencil4.Variable != "None")
                    {
                        // The axis is made visible before its scale is set, which undoes the
                        // hiding that SetScale(3) does in XYColor whenever pencil 4 is assigned.
                        graphEvent.Y2Axis2Visible = true;
                        graphEvent.Y2Axis2ScaleMax = _scalePencil4.MaxValue;
                        graphEvent.Y2Axis2ScaleMin = _scalePencil4.MinValue;
                        graphEvent.Y2Axis2ScaleAuto = _scalePencil4.Auto;

                        if (_mode == ChartType.Trend)
                        {
                            graphEvent.Y2Axis2FreqFilter = _scalePencil4.FreqFilter;
                        }

                        // Pencil 4's range and auto flag go to both three-phase sections as well,
                        // with filters only in Trend mode.
                        if (_threePhaseView)
                        {
                            graphEvent.Y2Axis2ScaleMinSec1 = _scalePencil4.MinValue;
                            graphEvent.Y2Axis2ScaleMaxSec1 = _scalePencil4.MaxValue;
                            graphEvent.Y2Axis2ScaleAutoSec1 = _scalePencil4.Auto;

                            if (_mode == ChartType.Trend)
                            {
                                graphEvent.Y2Axis2FreqFilterSec1 = _scalePencil4.FreqFilter;
                            }
                            graphEvent.Y2Axis2ScaleMinSec2 = _scalePencil4.MinValue;
                            graphEvent.Y2Axis2ScaleMaxSec2 = _scalePencil4.MaxValue;
                            graphEvent.Y2Axis2ScaleAutoSec2 = _scalePencil4.Auto;

                            if (_mode == ChartType.Trend)
                            {
                                graphEvent.Y2Axis2FreqFilterSec2 = _scalePencil4.FreqFilter;
                            }
                        }
                    }
                    break;
            }

            // Runs after every case, including an unassigned pencil or an unmatched number, so
            // each SetScale call refreshes the chart once.
            graphEvent.UpdateView();
        }

        /// <summary>
        /// Saves color changes before closing config tab
        /// </summary>
        private void SaveColors()
        {
            #region Colors

            // When the single-curve checkbox S is shown, its color stands in for phase 1;
            // otherwise phase 1's own checkbox is read. Phase 2, phase 3 and average colors are
            // always read from their checkboxes, whether shown or not.
            if (_scalePencil1 != null && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None")
            {
                _scalePencil1.AdditionalData.ColorPhase1 = ckbPencil1S.Visible ? ckbPencil1S.ForeColor : ckbPencil1Ph1.ForeColor;
                _scalePencil1.AdditionalData.ColorPhase2 = ckbPencil1Ph2.ForeColor;
                _scalePencil1.AdditionalData.ColorPhase3 = ckbPencil1Ph3.ForeColor;
                _scalePencil1.AdditionalData.ColorAverage = ckbPencil1A.ForeColor;
            }

            if (_scalePencil2 != null && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None")
            {
                // Same rule as pencil 1: the visible S checkbox wins over the phase 1 checkbox for
                // the phase 1 color.
                if (ckbPencil2S.Visible)
                {
                    _scalePencil2.AdditionalData.ColorPhase1 = ckbPencil2S.ForeColor;
                }
                else
                {
                    _scalePencil2.AdditionalData.ColorPhase1 = ckbPencil2Ph1.ForeColor;
                }
                _scalePencil2.AdditionalData.ColorPhase2 = ckbPencil2Ph2.ForeColor;
                _scalePencil2.AdditionalData.ColorPhase3 = ckbPencil2Ph3.ForeColor;
                _scalePencil2.AdditionalData.ColorAverage = ckbPencil2A.ForeColor;
            }

            if (_scalePencil3 != null && !string.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable != "None")
            {
                // Pencil 3 picks its phase 1 color the same way, from S when visible, else from
                // its phase 1 checkbox.
                if (ckbPencil3S.Visible)
                {
                    _scalePencil3.AdditionalData.ColorPhase1 = ckbPencil3S.ForeColor;
                }
                else
                {
                    _scalePencil3.AdditionalData.ColorPhase1 = ckbPencil3Ph1.ForeColor;
                }
                _scalePencil3.AdditionalData.ColorPhase2 = ckbPencil3Ph2.ForeColor;
                _scalePencil3.AdditionalData.ColorPhase3 = ckbPencil3Ph3.ForeColor;
                _scalePencil3.AdditionalData.ColorAverage = ckbPencil3A.ForeColor;
            }

            if (_scalePencil4 != null && !string.IsNullOrEmpty(_scalePencil4.Variable) && _scalePencil4.Variable != "None")
            {
                // Pencil 4 follows the same S-or-phase-1 rule as the other pencils.
                if (ckbPencil4S.Visible)
                {
                    _scalePencil4.AdditionalData.ColorPhase1 = ckbPencil4S.ForeColor;
                }
                else
                {
                    _scalePencil4.AdditionalData.ColorPhase1 = ckbPencil4Ph1.ForeColor;
                }
                _scalePencil4.AdditionalData.ColorPhase2 = ckbPencil4Ph2.ForeColor;
                _scalePencil4.AdditionalData.ColorPhase3 = ckbPencil4Ph3.ForeColor;
                _scalePencil4.AdditionalData.ColorAverage = ckbPencil4A.ForeColor;
            }
            #endregion
        }

        /// <summary>
        /// Reset colors to desired
        /// </summary>
        private void ResetColors()
        {
            #region Colors

            // Unlike SaveColors, this also requires stored AdditionalData, so a pencil without
            // saved data keeps its controls' current colors.
            if (_scalePencil1 != null && !_scalePencil1.IsAdditionalDataEmpty && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None")
            {
                // The chained assignment gives the swatch's BackColor and the checkbox's ForeColor
                // the same color. ForeColor is what SaveColors reads back.
                bvlPencil1Ph1.BackColor = ckbPencil1Ph1.ForeColor = _scalePencil1.AdditionalData.ColorPhase1;
                bvlPencil1Ph2.BackColor = ckbPencil1Ph2.ForeColor = _scalePencil1.AdditionalData.ColorPhase2;
                bvlPencil1Ph3.BackColor = ckbPencil1Ph3.ForeColor = _scalePencil1.AdditionalData.ColorPhase3;
                bvlPencil1A.BackColor = ckbPencil1A.ForeColor = _scalePencil1.AdditionalData.ColorAverage;
                // ColorPhase1 goes to both the phase 1 controls and the single-curve S controls,
                // so whichever set is visible shows it, mirroring how SaveColors chose between
                // them.
                bvlColorP1.BackColor = ckbPencil1S.ForeColor = _scalePencil1.AdditionalData.ColorPhase1;
            }

            // Pencil 2 restores its swatches and checkbox colors the same way, including the
            // shared phase 1 and S color.
            if (_scalePencil2 != null && !_scalePencil2.IsAdditionalDataEmpty && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None")
            {
                bvlPencil2Ph1.BackColor = ckbPencil2Ph1.ForeColor = _scalePencil2.AdditionalData.ColorPhase1;
                bvlPencil2Ph2.BackColor = ckbPencil2Ph2.ForeColor = _scalePencil2.AdditionalData.ColorPhase2;
                bvlPencil2Ph3.BackColor = ckbPencil2Ph3.ForeColor = _scalePencil2.AdditionalData.ColorPhase3;
                bvlPencil2A.BackColor = ckbPencil2A.ForeColor = _scalePencil2.AdditionalData.ColorAverage;
                bvlColorP2.BackColor = ckbPencil2S.ForeColor = _scalePencil2.AdditionalData.ColorPhase1;
            }

            // Pencil 3 uses the same guard and the same swatch-and-checkbox pairs.
            if (_scalePencil3 != null && !_scalePencil3.IsAdditionalDataEmpty && !string.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable != "None")
            {
                bvlPencil3Ph1.BackColor = ckbPencil3Ph1.ForeColor = _scalePencil3.AdditionalData.ColorPhase1;
                bvlPencil3Ph2.BackColor = ckbPencil3Ph2.ForeColor = _scalePencil3.AdditionalData.ColorPhase2;
                bvlPencil3Ph3.BackColor = ckbPencil3Ph3.ForeColor = _scalePencil3.AdditionalData.ColorPhase3;
                bvlPencil3A.BackColor = ckbPencil3A.ForeColor = _scalePencil3.AdditionalData.ColorAverage;
                bvlColorP3.BackColor = ckbPencil3S.ForeColor = _scalePencil3.AdditionalData.ColorPhase1;
            }

            // Pencil 4 follows the same pattern as pencils 1 to 3.
            if (_scalePencil4 != null && !_scalePencil4.IsAdditionalDataEmpty && !string.IsNullOrEmpty(_scalePencil4.Variable) && _scalePencil4.Variable != "None")
            {
                bvlPencil4Ph1.BackColor = ckbPencil4Ph1.ForeColor = _scalePencil4.AdditionalData.ColorPhase1;
                bvlPencil4Ph2.BackColor = ckbPencil4Ph2.ForeColor = _scalePencil4.AdditionalData.ColorPhase2;
                bvlPencil4Ph3.BackColor = ckbPencil4Ph3.ForeColor = _scalePencil4.AdditionalData.ColorPhase3;
                bvlPencil4A.BackColor = ckbPencil4A.ForeColor = _scalePencil4.AdditionalData.ColorAverage;
                bvlColorP4.BackColor = ckbPencil4S.ForeColor = _scalePencil4.AdditionalData.ColorPhase1;
            }
            #endregion
        }

        /// <summary>
        /// Saves phases curve info
        /// </summary>
        private void SaveShownCurves()
        {
            #region Drawing

            // The assignment test is worked out once per pencil here and reused for the mode
            // checks below.
            bool isVar1 = _scalePencil1 != null && !string.IsNullOrEmpty(_scalePencil1.Variable) && _scalePencil1.Variable != "None";
            bool isVar2 = _scalePencil2 != null && !string.IsNullOrEmpty(_scalePencil2.Variable) && _scalePencil2.Variable != "None";
            bool isVar3 = _scalePencil3 != null && !string.IsNullOrEmpty(_scalePencil3.Variable) && _scalePencil3.Variable != "None";
            bool isVar4 = _scalePencil4 != null && !string.IsNullOrEmpty(_scalePencil4.Variable) && _scalePencil4.Variable != "None";

            // Pencil 1 reads checkboxes except in Scatter and XYColor, where radio buttons select
            // its shown curve.
            if (isVar1 && _mode != ChartType.Scatter && _mode != ChartType.XYColor)
            {
                _scalePencil1.AdditionalData.Phase1 = ckbPencil1Ph1.Checked;
                _scalePencil1.AdditionalData.Phase2 = ckbPencil1Ph2.Checked;
                _scalePencil1.AdditionalData.Phase3 = ckbPencil1Ph3.Checked;
                // Average comes from the A checkbox when visible, else from the S checkbox when
                // visible, else false. For example, with A hidden and S shown and checked, true is
                // stored.
                _scalePencil1.AdditionalData.Average = ckbPencil1A.Visible ? ckbPencil1A.Checked : ckbPencil1S.Visible ? ckbPencil1S.Checked : false;
            }
            else if (isVar1)
            {
                if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                {
                    //Should set phases
                    _scalePencil1.AdditionalData.Phase1 = rdbPencil1Ph1.Checked;
                    // The radio-button states are copied as they are, each phase and the average
                    // from its own button.
                    _scalePencil1.AdditionalData.Phase2 = rdbPencil1Ph2.Checked;
                    _scalePencil1.AdditionalData.Phase3 = rdbPencil1Ph3.Checked;
                    _scalePencil1.AdditionalData.Average = rdbPencil1A.Checked;
                }
            }

            // Pencil 2 switches to radio buttons only in XYColor; in Scatter its checkboxes are
            // read, unlike pencil 1.
            if (isVar2 && _mode != ChartType.XYColor)
            {
                _scalePencil2.AdditionalData.Phase1 = ckbPencil2Ph1.Checked;
                _scalePencil2.AdditionalData.Phase2 = ckbPencil2Ph2.Checked;
                _scalePencil2.AdditionalData.Phase3 = ckbPencil2Ph3.Checked;
                // Same fallback as pencil 1: the A checkbox, then S, then false when neither is
                // visible.
                _scalePencil2.AdditionalData.Average = ckbPencil2A.Visible ? ckbPencil2A.Checked : ckbPencil2S.Visible ? ckbPencil2S.Checked : false;
            }
            else if(isVar2 && _mode == ChartType.XYColor)
            {
                // In XYColor each pencil 2 phase and the average are taken from its own radio
                // button.
                _scalePencil2.AdditionalData.Phase1 = rdbPencil2Ph1.Checked;
                _scalePencil2.AdditionalData.Phase2 = rdbPencil2Ph2.Checked;
                _scalePencil2.AdditionalData.Phase3 = rdbPencil2Ph3.Checked;
                _scalePencil2.AdditionalData.Average = rdbPencil2A.Checked;
            }

            // Pencil 3 also uses radio buttons only in XYColor and checkboxes in all other modes.
            if (isVar3 && _mode != ChartType.XYColor)
            {
                _scalePencil3.AdditionalData.Phase1 = ckbPencil3Ph1.Checked;
                _scalePencil3.AdditionalData.Phase2 = ckbPencil3Ph2.Checked;
                _scalePencil3.AdditionalData.Phase3 = ckbPencil3Ph3.Checked;
                // The average flag again falls back from the A checkbox to S, and to false when
                // both are hidden.
                _scalePencil3.AdditionalData.Average = ckbPencil3A.Visible ? ckbPencil3A.Checked : ckbPencil3S.Visible ? ckbPencil3S.Checked : false;
            }
            else if (isVar3 && _mode == ChartType.XYColor)
            {
                // In XYColor the pencil 3 phases and average are copied from its radio buttons.
                _scalePencil3.AdditionalData.Phase1 = rdbPencil3Ph1.Checked;
                _scalePencil3.AdditionalData.Phase2 = rdbPencil3Ph2.Checked;
                _scalePencil3.AdditionalData.Phase3 = rdbPencil3Ph3.Checked;
                _scalePencil3.AdditionalData.Average = rdbPencil3A.Checked;
            }

            // Pencil 4 always reads checkboxes, whatever the chart type.
            if (isVar4)
            {
                _scalePencil4.AdditionalData.Phase1 = ckbPencil4Ph1.Checked;
                _scalePencil4.AdditionalData.Phase2 = ckbPencil4Ph2.Checked;
                _scalePencil4.AdditionalData.Phase3 = ckbPencil4Ph3.Checked;
                // Same visibility fallback for the average: A, then S, then false.
                _scalePencil4.AdditionalData.Average = ckbPencil4A.Visible ? ckbPencil4A.Checked : ckbPencil4S.Visible ? ckbPencil4S.Checked : false;
            }
            #endregion

        }

        /// <summary>
        /// Resets shown curves for all pencils
        /// </summary>
        private void ResetShownCurves()
        {
            // Delegates to the per-pencil overload for pencils 1 to 4 in order.
            ResetShownCurves(1);
            ResetShownCurves(2);
            ResetShownCurves(3);
            ResetShownCurves(4);
        }
        #endregion
    }
}
