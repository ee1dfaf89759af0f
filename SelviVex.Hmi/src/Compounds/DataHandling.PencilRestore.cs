/*
 * Applies saved pencil settings to the trend chart and its per-pencil controls, keeps and restores
 * which curves are ticked, and highlights curves and axis titles while the pointer is over a
 * pencil's controls. SetScaling copies each pencil's range, auto flag and frequency filter onto
 * graph axes. Which axis a pencil lands on depends on _mode. ResetColors and ResetShownCurves then
 * push the same pencils' colours and phase selections onto the checkboxes, radio buttons and
 * colour swatches. State shared across these methods is _mode, _threePhaseView and the
 * _selectedTrends array. SaveMemento fills _selectedTrends and RestoreMemento reads it, so a
 * restore only gives back real selections after a save.
 */
#region Using Region
using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
#endregion

namespace SelviVex.Hmi.Compounds
{
    public partial class DataHandling : UserControl
    {
        #region Methods Region

        /// <summary>
        /// Maps up to four pencils onto graph axes. In Scatter and XYColor, pencil 1 drives the X
        /// axis and pencil 2 the Y axis. In other modes, pencil 1 drives Y, pencil 2 drives YAxis2,
        /// pencil 3 drives Y2 (or the Z colour axis in XYColor) and pencil 4 drives Y2Axis2. A null
        /// pencil is skipped, so the axis it would set keeps whatever it had before.
        /// </summary>
        private void SetScaling(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            if(pencil1 != null)
            {
                // X/Y plot modes put pencil 1 on the horizontal axis, so none of the Y-axis or
                // three-phase section settings below are touched for it here.
                if(_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                {
                    graphCustomTrendings.XAxisScaleMax = pencil1.MaxValue;
                    graphCustomTrendings.XAxisScaleMin = pencil1.MinValue;
                    graphCustomTrendings.XAxisScaleAuto = pencil1.Auto;
                }
                else
                {
                    graphCustomTrendings.YAxisScaleMax = pencil1.MaxValue;
                    graphCustomTrendings.YAxisScaleMin = pencil1.MinValue;
                    graphCustomTrendings.YAxisScaleAuto = pencil1.Auto;

                    // The frequency filter is copied only in Trend mode. In other modes the axis
                    // keeps its previous filter value.
                    if(_mode == ChartType.Trend)
                    {
                        graphCustomTrendings.YAxisFreqFilter = pencil1.FreqFilter;
                    }

                    // With the three-phase view on, the chart has two extra sections (Sec1, Sec2),
                    // and each is given the same range, auto flag and filter as the main axis.
                    // Pencil 1 therefore scales all three sections identically.
                    if(_threePhaseView)
                    {
                        graphCustomTrendings.YAxisScaleMinSec1 = pencil1.MinValue;
                        graphCustomTrendings.YAxisScaleMaxSec1 = pencil1.MaxValue;
                        graphCustomTrendings.YAxisScaleAutoSec1 = pencil1.Auto;
                        
                        if(_mode == ChartType.Trend)
                        {
                            graphCustomTrendings.YAxisFreqFilterSec1 = pencil1.FreqFilter;
                        }

                        graphCustomTrendings.YAxisScaleMinSec2 = pencil1.MinValue;
                        graphCustomTrendings.YAxisScaleMaxSec2 = pencil1.MaxValue;
                        graphCustomTrendings.YAxisScaleAutoSec2 = pencil1.Auto;
                        
                        if(_mode == ChartType.Trend)
                        {
                            graphCustomTrendings.YAxisFreqFilterSec2 = pencil1.FreqFilter;
                        }
                    }
                }
            }

            // Pencil 2 follows the same pattern as pencil 1, shifted one axis over. In X/Y modes
            // it takes the Y axis that pencil 1 uses in the other modes.
            if(pencil2 != null)
            {
                if(_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                {
                    graphCustomTrendings.YAxisScaleMax = pencil2.MaxValue;
                    graphCustomTrendings.YAxisScaleMin = pencil2.MinValue;
                    graphCustomTrendings.YAxisScaleAuto = pencil2.Auto;
                }
                else
                {
                    // Non-X/Y modes put pencil 2 on the second Y axis, including its two
                    // three-phase sections when that view is on.
                    graphCustomTrendings.YAxis2ScaleMax = pencil2.MaxValue;
                    graphCustomTrendings.YAxis2ScaleMin = pencil2.MinValue;
                    graphCustomTrendings.YAxis2ScaleAuto = pencil2.Auto;

                    if(_mode == ChartType.Trend)
                    {
                        graphCustomTrendings.YAxis2FreqFilter = pencil2.FreqFilter;
                    }

                    if(_threePhaseView)
                    {
                        graphCustomTrendings.YAxis2ScaleMinSec1 = pencil2.MinValue;
                        graphCustomTrendings.YAxis2ScaleMaxSec1 = pencil2.MaxValue;
                        graphCustomTrendings.YAxis2ScaleAutoSec1 = pencil2.Auto;

                        if(_mode == ChartType.Trend)
                        {
                            graphCustomTrendings.YAxis2FreqFilterSec1 = pencil2.FreqFilter;
                        }

                        graphCustomTrendings.YAxis2ScaleMinSec2 = pencil2.MinValue;
                        graphCustomTrendings.YAxis2ScaleMaxSec2 = pencil2.MaxValue;
                        graphCustomTrendings.YAxis2ScaleAutoSec2 = pencil2.Auto;

                        if(_mode == ChartType.Trend)
                        {
                            graphCustomTrendings.YAxis2FreqFilterSec2 = pencil2.FreqFilter;
                        }
                    }
                }
            }

            // Unlike pencils 1 and 2, pencil 3 is not split on Scatter. In Scatter it still scales
            // Y2, and only XYColor diverts it to the colour axis.
            if(pencil3 != null)
            {
                if(_mode == ChartType.Trend)
                {
                    graphCustomTrendings.Y2AxisFreqFilter = pencil3.FreqFilter;
                }

                // In XYColor, pencil 3's range becomes the Z colour scale: values between min and
                // max are shaded between the pencil's MinRangeColor and MaxRangeColor.
                if(_mode == ChartType.XYColor)
                {
                    var tempColor = Color.Empty;
                    graphCustomTrendings.ZColorAxisScaleMax = pencil3.MaxValue;
                    graphCustomTrendings.ZColorAxisScaleMin = pencil3.MinValue;
                    graphCustomTrendings.ZColorAxisScaleAuto = pencil3.Auto;

                    if(rdbPencil3Ph1.Checked)
                    {
                        tempColor = pencil3.AdditionalData.ColorPhase1;
                    }

                    if(rdbPencil3Ph2.Checked)
                    {
                        tempColor = pencil3.AdditionalData.ColorPhase2;
                    }

                    if(rdbPencil3Ph3.Checked)
                    {
                        tempColor = pencil3.AdditionalData.ColorPhase3;
                    }

                    if(rdbPencil3A.Checked)
                    {
                        tempColor = pencil3.AdditionalData.ColorAverage;
                    }

                    graphCustomTrendings.ZColorAxisScaleMinColor = pencil3.AdditionalData.MinRangeColor;
                    graphCustomTrendings.ZColorAxisScaleMaxColor = pencil3.AdditionalData.MaxRangeColor;
                    // The curves get the values read back from the graph's properties just
                    // assigned, not the pencil's fields directly. Every curve therefore shares one
                    // colour mapping matching the Z axis.
                    graphCustomTrendings.SetAllCurvesZAttrs(graphCustomTrendings.ZColorAxisScaleMin, graphCustomTrendings.ZColorAxisScaleMax, graphCustomTrendings.ZColorAxisScaleMinColor, graphCustomTrendings.ZColorAxisScaleMaxColor);
                }
                else
                {
                    // Outside XYColor, pencil 3 scales the Y2 axis, in Scatter mode as well as
                    // Trend.
                    graphCustomTrendings.Y2AxisScaleMax = pencil3.MaxValue;
                    graphCustomTrendings.Y2AxisScaleMin = pencil3.MinValue;
                    graphCustomTrendings.Y2AxisScaleAuto = pencil3.Auto;
                }

                // These section settings are applied whenever the three-phase view is on, in every
                // mode including XYColor, where the main Y2 axis itself was not set above.
                if(_threePhaseView)
                {
                    graphCustomTrendings.Y2AxisScaleMinSec1 = pencil3.MinValue;
                    graphCustomTrendings.Y2AxisScaleMaxSec1 = pencil3.MaxValue;
                    graphCustomTrendings.Y2AxisScaleAutoSec1 = pencil3.Auto;

                    if(_mode == ChartType.Trend)
                    {
                        graphCustomTrendings.Y2AxisFreqFilterSec1 = pencil3.FreqFilter;
                    }

                    graphCustomTrendings.Y2AxisScaleMinSec2 = pencil3.MinValue;
                    graphCustomTrendings.Y2AxisScaleMaxSec2 = pencil3.MaxValue;
                    graphCustomTrendings.Y2AxisScaleAutoSec2 = pencil3.Auto;
                    if(_mode == ChartType.Trend)
                    {
                        graphCustomTrendings.Y2AxisFreqFilterSec2 = pencil3.FreqFilter;
                    }
                }
            }

            // Pencil 4 always scales Y2Axis2, whatever the mode. The filter is still limited to
            // Trend.
            if(pencil4 != null)
            {
                graphCustomTrendings.Y2Axis2ScaleMax = pencil4.MaxValue;
                graphCustomTrendings.Y2Axis2ScaleMin = pencil4.MinValue;
                graphCustomTrendings.Y2Axis2ScaleAuto = pencil4.Auto;
                if(_mode == ChartType.Trend)
                {
                    graphCustomTrendings.Y2Axis2FreqFilter = pencil4.FreqFilter;
                }

                if(_threePhaseView)
                {
                    graphCustomTrendings.Y2Axis2ScaleMinSec1 = pencil4.MinValue;
                    graphCustomTrendings.Y2Axis2ScaleMaxSec1 = pencil4.MaxValue;
                    graphCustomTrendings.Y2Axis2ScaleAutoSec1 = pencil4.Auto;
                    if(_mode == ChartType.Trend)
                    {
                        graphCustomTrendings.Y2Axis2FreqFilterSec1 = pencil4.FreqFilter;
                    }

                    graphCustomTrendings.Y2Axis2ScaleMinSec2 = pencil4.MinValue;
                    graphCustomTrendings.Y2Axis2ScaleMaxSec2 = pencil4.MaxValue;
                    graphCustomTrendings.Y2Axis2ScaleAutoSec2 = pencil4.Auto;
                    if(_mode == ChartType.Trend)
                    {
                        graphCustomTrendings.Y2Axis2FreqFilterSec2 = pencil4.FreqFilter;
                    }
                }
            }
        }

        /// <summary>
        /// Recolours each pencil's phase and average controls from its AdditionalData. A pencil is
        /// skipped when it is null, its AdditionalData is reported empty, or its Variable is the
        /// literal "None". Skipped pencils keep the colours they already show.
        /// </summary>
        private void ResetColors(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            // Update checkbox colors
            if (pencil1 != null && !pencil1.IsAdditionalDataEmpty && pencil1.Variable != "None")
            {
                // The chained assignment evaluates right to left, so the swatch background,
                // checkbox text and radio button text all get the same colour.
                bvlPencil1Ph1.BackColor = ckbPencil1Ph1.ForeColor = rdbPencil1Ph1.ForeColor = pencil1.AdditionalData.ColorPhase1;
                bvlPencil1Ph2.BackColor = ckbPencil1Ph2.ForeColor = rdbPencil1Ph2.ForeColor = pencil1.AdditionalData.ColorPhase2;
                bvlPencil1Ph3.BackColor = ckbPencil1Ph3.ForeColor = rdbPencil1Ph3.ForeColor = pencil1.AdditionalData.ColorPhase3;
                bvlPencil1A.BackColor = ckbPencil1A.ForeColor = rdbPencil1A.ForeColor = pencil1.AdditionalData.ColorAverage;
            }

            if (pencil2 != null && !pencil2.IsAdditionalDataEmpty && pencil2.Variable != "None")
            {
                bvlPencil2Ph1.BackColor = ckbPencil2Ph1.ForeColor = rdbPencil2Ph1.ForeColor = pencil2.AdditionalData.ColorPhase1;
                bvlPencil2Ph2.BackColor = ckbPencil2Ph2.ForeColor = rdbPencil2Ph2.ForeColor = pencil2.AdditionalData.ColorPhase2;
                bvlPencil2Ph3.BackColor = ckbPencil2Ph3.ForeColor = rdbPencil2Ph3.ForeColor = pencil2.AdditionalData.ColorPhase3;
                bvlPencil2A.BackColor = ckbPencil2A.ForeColor = rdbPencil2A.ForeColor = pencil2.AdditionalData.ColorAverage;
            }

            if (pencil3 != null && !pencil3.IsAdditionalDataEmpty && pencil3.Variable != "None")
            {
                bvlPencil3Ph1.BackColor = ckbPencil3Ph1.ForeColor = rdbPencil3Ph1.ForeColor = pencil3.AdditionalData.ColorPhase1;
                bvlPencil3Ph2.BackColor = ckbPencil3Ph2.ForeColor = rdbPencil3Ph2.ForeColor = pencil3.AdditionalData.ColorPhase2;
                bvlPencil3Ph3.BackColor = ckbPencil3Ph3.ForeColor = rdbPencil3Ph3.ForeColor = pencil3.AdditionalData.ColorPhase3;
                bvlPencil3A.BackColor = ckbPencil3A.ForeColor = rdbPencil3A.ForeColor = pencil3.AdditionalData.ColorAverage;
            }

            if (pencil4 != null && !pencil4.IsAdditionalDataEmpty && pencil4.Variable != "None")
            {
                // Pencil 4 has no radio buttons updated here, only its swatches and checkboxes.
                bvlPencil4Ph1.BackColor = ckbPencil4Ph1.ForeColor = pencil4.AdditionalData.ColorPhase1;
                bvlPencil4Ph2.BackColor = ckbPencil4Ph2.ForeColor = pencil4.AdditionalData.ColorPhase2;
                bvlPencil4Ph3.BackColor = ckbPencil4Ph3.ForeColor = pencil4.AdditionalData.ColorPhase3;
                bvlPencil4A.BackColor = ckbPencil4A.ForeColor = pencil4.AdditionalData.ColorAverage;
            }
        }

        /// <summary>
        /// Restores which phases are shown per pencil, using the same skip rule as ResetColors.
        /// Where a pencil selects a single series (X/Y modes), a radio button is chosen. Otherwise
        /// the checkboxes mirror the Phase1–3 and Average flags directly.
        /// </summary>
        private void ResetShownCurves(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            if (pencil1 != null && !pencil1.IsAdditionalDataEmpty && pencil1.Variable != "None")
            {
                // Pencil 1 uses radio buttons in both Scatter and XYColor, while pencils 2 and 3
                // switch to radio buttons only in XYColor.
                if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                {
                    // The first phase that is both flagged and has a visible radio button wins.
                    // For example, with Phase1 false, Phase2 true but its radio hidden, and Phase3
                    // true and visible, Ph3 is checked.
                    if (pencil1.AdditionalData.Phase1 && rdbPencil1Ph1.Visible)
                    {
                        rdbPencil1Ph1.Checked = true;
                    }
                    else if (pencil1.AdditionalData.Phase2 && rdbPencil1Ph2.Visible)
                    {
                        rdbPencil1Ph2.Checked = true;
                    }
                    else if (pencil1.AdditionalData.Phase3 && rdbPencil1Ph3.Visible)
                    {
                        rdbPencil1Ph3.Checked = true;
                    }
                    else
                    {
                        // Reached when no flagged phase has a visible radio button. The average
                        // radio is then checked even if the Average flag itself is false.
                        rdbPencil1A.Checked = true;
                    }
                }
                else
                {
                    ckbPencil1Ph1.Checked = pencil1.AdditionalData.Phase1;
                    ckbPencil1Ph2.Checked = pencil1.AdditionalData.Phase2;
                    ckbPencil1Ph3.Checked = pencil1.AdditionalData.Phase3;

                    // In Histogram mode the average checkbox is left in whatever state it already
                    // had, rather than set from the Average flag.
                    if (_mode != ChartType.Histogram)
                    {
                        ckbPencil1A.Checked = pencil1.AdditionalData.Average;
                    }
                }
            }

            if (pencil2 != null && !pencil2.IsAdditionalDataEmpty && pencil2.Variable != "None")
            {
                // In Scatter mode pencil 2 falls to the checkbox branch, since only XYColor uses
                // its radio buttons.
                if (_mode == ChartType.XYColor)
                {
                    if (pencil2.AdditionalData.Phase1 && rdbPencil2Ph1.Visible)
                    {
                        rdbPencil2Ph1.Checked = true;
                    }
                    else if (pencil2.AdditionalData.Phase2 && rdbPencil2Ph2.Visible)
                    {
                        rdbPencil2Ph2.Checked = true;
                    }
                    else if (pencil2.AdditionalData.Phase3 && rdbPencil2Ph3.Visible)
                    {
                        rdbPencil2Ph3.Checked = true;
                    }
                    else
                    {
                        rdbPencil2A.Checked = true;
                    }
                }
                else
                {
                    ckbPencil2Ph1.Checked = pencil2.AdditionalData.Phase1;
                    ckbPencil2Ph2.Checked = pencil2.AdditionalData.Phase2;
                    ckbPencil2Ph3.Checked = pencil2.AdditionalData.Phase3;

                    if (_mode != ChartType.Histogram)
                    {
                        ckbPencil2A.Checked = pencil2.AdditionalData.Average;
                    }
                }
            }

            // Pencil 3 follows exactly the same rules as pencil 2: radio selection in XYColor,
            // checkboxes otherwise, Histogram leaving the average box alone.
            if (pencil3 != null && !pencil3.IsAdditionalDataEmpty && pencil3.Variable != "None")
            {
                if (_mode == ChartType.XYColor)
                {
                    if (pencil3.AdditionalData.Phase1 && rdbPencil3Ph1.Visible)
                    {
                        rdbPencil3Ph1.Checked = true;
                    }
                    else if (pencil3.AdditionalData.Phase2 && rdbPencil3Ph2.Visible)
                    {
                        rdbPencil3Ph2.Checked = true;
                    }
                    else if (pencil3.AdditionalData.Phase3 && rdbPencil3Ph3.Visible)
                    {
                        rdbPencil3Ph3.Checked = true;
                    }
                    else
                    {
                        rdbPencil3A.Checked = true;
                    }
                }
                else
                {
                    ckbPencil3Ph1.Checked = pencil3.AdditionalData.Phase1;
                    ckbPencil3Ph2.Checked = pencil3.AdditionalData.Phase2;
                    ckbPencil3Ph3.Checked = pencil3.AdditionalData.Phase3;

                    if (_mode != ChartType.Histogram)
                    {
                        ckbPencil3A.Checked = pencil3.AdditionalData.Average;
                    }
                }
            }

            // Pencil 4 has no radio buttons, so in XYColor all its curves are hidden instead of
            // one being chosen.
            if (pencil4 != null && !pencil4.IsAdditionalDataEmpty && pencil4.Variable != "None")
            {
                if (_mode == ChartType.XYColor)
                {
                    ckbPencil4Ph1.Checked = ckbPencil4Ph2.Checked = ckbPencil4Ph3.Checked = ckbPencil4A.Checked = false;
                }
                else
                {
                    ckbPencil4Ph1.Checked = pencil4.AdditionalData.Phase1;
                    ckbPencil4Ph2.Checked = pencil4.AdditionalData.Phase2;
                    ckbPencil4Ph3.Checked = pencil4.AdditionalData.Phase3;

                    if (_mode != ChartType.Histogram)
                    {
                        ckbPencil4A.Checked = pencil4.AdditionalData.Average;
                    }
                }
            }
        }
        #endregion

        #region Memento Implementation

        /// <summary>
        /// Stores the sixteen checkbox states in _selectedTrends, which must hold at least 16
        /// elements, and then unticks every box. The layout is pencil-major: index = (pencil − 1) ×
        /// 4 + slot, with slots Ph1, Ph2, Ph3, A as 0–3. For example, pencil 3's average box goes
        /// to index 2 × 4 + 3 = 11. Radio button states are not saved.
        /// </summary>
        public void SaveMemento()
        {
            _selectedTrends[0] = ckbPencil1Ph1.Checked;
            _selectedTrends[1] = ckbPencil1Ph2.Checked;
            _selectedTrends[2] = ckbPencil1Ph3.Checked;
            _selectedTrends[3] = ckbPencil1A.Checked;
            _selectedTrends[4] = ckbPencil2Ph1.Checked;
            _selectedTrends[5] = ckbPencil2Ph2.Checked;
            _selectedTrends[6] = ckbPencil2Ph3.Checked;
            _selectedTrends[7] = ckbPencil2A.Checked;
            _selectedTrends[8] = ckbPencil3Ph1.Checked;
            _selectedTrends[9] = ckbPencil3Ph2.Checked;
            _selectedTrends[10] = ckbPencil3Ph3.Checked;
            _selectedTrends[11] = ckbPencil3A.Checked;
            _selectedTrends[12] = ckbPencil4Ph1.Checked;
            _selectedTrends[13] = ckbPencil4Ph2.Checked;
            _selectedTrends[14] = ckbPencil4Ph3.Checked;
            _selectedTrends[15] = ckbPencil4A.Checked;

            // Clearing happens only after all states are copied. Calling SaveMemento twice in a
            // row therefore overwrites the saved selection with all false, because the second call
            // reads the boxes this one cleared.
            ckbPencil1Ph1.Checked = false;
            ckbPencil1Ph2.Checked = false;
            ckbPencil1Ph3.Checked = false;
            ckbPencil1A.Checked = false;
            ckbPencil2Ph1.Checked = false;
            ckbPencil2Ph2.Checked = false;
            ckbPencil2Ph3.Checked = false;
            ckbPencil2A.Checked = false;
            ckbPencil3Ph1.Checked = false;
            ckbPencil3Ph2.Checked = false;
            ckbPencil3Ph3.Checked = false;
            ckbPencil3A.Checked = false;
            ckbPencil4Ph1.Checked = false;
            ckbPencil4Ph2.Checked = false;
            ckbPencil4Ph3.Checked = false;
            ckbPencil4A.Checked = false;
        }

        /// <summary>
        /// Writes _selectedTrends back to the checkboxes with the same index layout as SaveMemento.
        /// The array is not cleared afterwards, so repeated restores give the same result.
        /// </summary>
        public void RestoreMemento()
        {
            ckbPencil1Ph1.Checked = _selectedTrends[0];
            ckbPencil1Ph2.Checked = _selectedTrends[1];
            ckbPencil1Ph3.Checked = _selectedTrends[2];
            ckbPencil1A.Checked = _selectedTrends[3];
            ckbPencil2Ph1.Checked = _selectedTrends[4];
            ckbPencil2Ph2.Checked = _selectedTrends[5];
            ckbPencil2Ph3.Checked = _selectedTrends[6];
            ckbPencil2A.Checked = _selectedTrends[7];
            ckbPencil3Ph1.Checked = _selectedTrends[8];
            ckbPencil3Ph2.Checked = _selectedTrends[9];
            ckbPencil3Ph3.Checked = _selectedTrends[10];
            ckbPencil3A.Checked = _selectedTrends[11];
            ckbPencil4Ph1.Checked = _selectedTrends[12];
            ckbPencil4Ph2.Checked = _selectedTrends[13];
            ckbPencil4Ph3.Checked = _selectedTrends[14];
            ckbPencil4A.Checked = _selectedTrends[15];
        }

        #endregion
        #region Checkboxes check change

        /// <summary>
        /// Shared hover handler for phase controls. The control's Tag must hold the curve's name as
        /// a string. A Tag of another type makes the cast throw InvalidCastException, and a null
        /// Tag passes a null name on.
        /// </summary>
        private void ckbPencilPhase_MouseHover(object sender, System.EventArgs e)
        {
            Control ckb = sender as Control;
            if (ckb != null)
            {
                string curveName = (string)ckb.Tag;
                // Highlight the selected curve
                graphCustomTrendings.HighlightCurveItem(curveName, true);
            }
        }

        /// <summary>
        /// Highlights the curve under the pointer, then the title of the axis this pencil is tied
        /// to here: pencil 1 YAxisName, pencil 2 YAxis2Name, pencil 3 Y2AxisName, pencil 4
        /// Y2Axis2Name.
        /// </summary>
        private void ckbPencil1_MouseHover(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseHover(sender, e);
            // Highlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxisName, true);
        }

        private void ckbPencil2_MouseHover(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseHover(sender, e);
            // Highlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxis2Name, true);
        }

        private void ckbPencil3_MouseHover(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseHover(sender, e);
            // Highlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2AxisName, true);
        }

        private void ckbPencil4_MouseHover(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseHover(sender, e);
            // Highlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2Axis2Name, true);
        }

        /// <summary>
        /// Mirror of the shared hover handler, passing false to clear the curve highlight that was
        /// set on hover.
        /// </summary>
        private void ckbPencilPhase_MouseLeave(object sender, System.EventArgs e)
        {
            Control ckb = sender as Control;
            if (ckb != null)
            {
                string curveName = (string)ckb.Tag;
                // Unhighlight the selected curve
                graphCustomTrendings.HighlightCurveItem(curveName, false);
            }
        }

        /// <summary>
        /// Pairs with ckbPencil1_MouseHover: clears the curve highlight and pencil 1's axis title
        /// with the same mapping, so hover and leave stay balanced.
        /// </summary>
        private void ckbPencil1_MouseLeave(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseLeave(sender, e);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxisName, false);
        }

        private void ckbPencil2_MouseLeave(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseLeave(sender, e);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxis2Name, false);
        }

        private void ckbPencil3_MouseLeave(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseLeave(sender, e);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2AxisName, false);
        }

        private void ckbPencil4_MouseLeave(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseLeave(sender, e);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2Axis2Name, false);
        }

        /// <summary>
        /// The average handlers read the Tag of their own named control rather than the sender. A
        /// null Tag therefore throws NullReferenceException on ToString.
        /// </summary>
        private void ckbPencil1A_MouseHover(object sender, System.EventArgs e)
        {
            var curveName = ckbPencil1A.Tag.ToString();
            // Both the base curve and its average curve are highlighted, the latter named by
            // appending " [Avg]". A Tag of "X" lights "X" and "X [Avg]".
            var curveNameAvg = curveName + " [Avg]";
            // Highlight the selected curve
            graphCustomTrendings.HighlightCurveItem(curveName, true);
            graphCustomTrendings.HighlightCurveItem(curveNameAvg, true);
            // Highlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxisName, true);
        }

        /// <summary>
        /// Same as pencil 1's average hover, but uses pencil 2's average control and YAxis2Name.
        /// </summary>
        private void ckbPencil2A_MouseHover(object sender, System.EventArgs e)
        {
            var curveName = ckbPencil2A.Tag.ToString();
            var curveNameAvg = curveName + " [Avg]";
            // Highlight the selected curve
            graphCustomTrendings.HighlightCurveItem(curveName, true);
            graphCustomTrendings.HighlightCurveItem(curveNameAvg, true);
            // Highlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxis2Name, true);
        }

        /// <summary>
        /// Same as pencil 1's average hover, but uses pencil 3's average control and Y2AxisName.
        /// </summary>
        private void ckbPencil3A_MouseHover(object sender, System.EventArgs e)
        {
            var curveName = ckbPencil3A.Tag.ToString();
            var curveNameAvg = curveName + " [Avg]";
            // Highlight the selected curve
            graphCustomTrendings.HighlightCurveItem(curveName, true);
            graphCustomTrendings.HighlightCurveItem(curveNameAvg, true);
            // Highlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2AxisName, true);
        }

        /// <summary>
        /// Same as pencil 1's average hover, but uses pencil 4's average control and Y2Axis2Name.
        /// </summary>
        private void ckbPencil4A_MouseHover(object sender, System.EventArgs e)
        {
            var curveName = ckbPencil4A.Tag.ToString();
            var curveNameAvg = curveName + " [Avg]";
            // Highlight the selected curve
            graphCustomTrendings.HighlightCurveItem(curveName, true);
            graphCustomTrendings.HighlightCurveItem(curveNameAvg, true);
            // Highlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2Axis2Name, true);
        }

        /// <summary>
        /// Undoes ckbPencil1A_MouseHover. It rebuilds the same two names from the same Tag, so both
        /// curves set on hover are cleared.
        /// </summary>
        private void ckbPencil1A_MouseLeave(object sender, System.EventArgs e)
        {
            var curveName = ckbPencil1A.Tag.ToString();
            var curveNameAvg = curveName + " [Avg]";
            // Unhighlight the selected curve
            graphCustomTrendings.HighlightCurveItem(curveName, false);
            graphCustomTrendings.HighlightCurveItem(curveNameAvg, false);
            // Unhighlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxisName, false);
        }

        /// <summary>
        /// Undoes pencil 2's average hover with the same names and YAxis2Name.
        /// </summary>
        private void ckbPencil2A_MouseLeave(object sender, System.EventArgs e)
        {
            var curveName = ckbPencil2A.Tag.ToString();
            var curveNameAvg = curveName + " [Avg]";
            // Unhighlight the selected curve
            graphCustomTrendings.HighlightCurveItem(curveName, false);
            graphCustomTrendings.HighlightCurveItem(curveNameAvg, false);
            // Unhighlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxis2Name, false);
        }

        /// <summary>
        /// Undoes pencil 3's average hover with the same names and Y2AxisName.
        /// </summary>
        private void ckbPencil3A_MouseLeave(object sender, System.EventArgs e)
        {
            var curveName = ckbPencil3A.Tag.ToString();
            var curveNameAvg = curveName + " [Avg]";
            // Unhighlight the selected curve
            graphCustomTrendings.HighlightCurveItem(curveName, false);
            graphCustomTrendings.HighlightCurveItem(curveNameAvg, false);
            // Unhighlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2AxisName, false);
        }

        /// <summary>
        /// Undoes pencil 4's average hover with the same names and Y2Axis2Name.
        /// </summary>
        private void ckbPencil4A_MouseLeave(object sender, System.EventArgs e)
        {
            var curveName = ckbPencil4A.Tag.ToString();
            var curveNameAvg = curveName + " [Avg]";
            // Unhighlight the selected curve
            graphCustomTrendings.HighlightCurveItem(curveName, false);
            graphCustomTrendings.HighlightCurveItem(curveNameAvg, false);
            // Unhighlight Y-axis title
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2Axis2Name, false);
        }

        #endregion
    }
}
