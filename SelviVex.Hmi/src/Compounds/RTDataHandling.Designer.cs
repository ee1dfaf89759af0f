using SelviVex.Hmi;
using SelviVex.Model;
using System;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Domain;
using ZedGraph;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using SelviVex.Widgets.Data;
using SelviVex.Widgets;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Grid;
using SelviVex.LogPackage;
using SelviVex.Diagnostics;
using Syncfusion.Grouping;
using Kernel.Message;

namespace SelviVex.Hmi.Compounds
{
    partial class RTDataHandling
    {
        #region '=== Controls Scaling===

        private void SetScaling(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            if (pencil1 != null)
            {
                if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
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

                    if (_mode == ChartType.Trend) graphCustomTrendings.YAxisFreqFilter = pencil1.FreqFilter;

                    if (_threePhaseView)
                    {
                        graphCustomTrendings.YAxisScaleMinSec1 = pencil1.MinValue;
                        graphCustomTrendings.YAxisScaleMaxSec1 = pencil1.MaxValue;
                        graphCustomTrendings.YAxisScaleAutoSec1 = pencil1.Auto;
                        if (_mode == ChartType.Trend) graphCustomTrendings.YAxisFreqFilterSec1 = pencil1.FreqFilter;

                        graphCustomTrendings.YAxisScaleMinSec2 = pencil1.MinValue;
                        graphCustomTrendings.YAxisScaleMaxSec2 = pencil1.MaxValue;
                        graphCustomTrendings.YAxisScaleAutoSec2 = pencil1.Auto;
                        if (_mode == ChartType.Trend) graphCustomTrendings.YAxisFreqFilterSec2 = pencil1.FreqFilter;
                    }
                }
            }

            if (pencil2 != null)
            {
                if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                {
                    graphCustomTrendings.YAxisScaleMax = pencil2.MaxValue;
                    graphCustomTrendings.YAxisScaleMin = pencil2.MinValue;
                    graphCustomTrendings.YAxisScaleAuto = pencil2.Auto;
                }
                else
                {
                    graphCustomTrendings.YAxis2ScaleMax = pencil2.MaxValue;
                    graphCustomTrendings.YAxis2ScaleMin = pencil2.MinValue;
                    graphCustomTrendings.YAxis2ScaleAuto = pencil2.Auto;

                    if (_mode == ChartType.Trend) graphCustomTrendings.YAxis2FreqFilter = pencil2.FreqFilter;

                    if (_threePhaseView)
                    {
                        graphCustomTrendings.YAxis2ScaleMinSec1 = pencil2.MinValue;
                        graphCustomTrendings.YAxis2ScaleMaxSec1 = pencil2.MaxValue;
                        graphCustomTrendings.YAxis2ScaleAutoSec1 = pencil2.Auto;
                        if (_mode == ChartType.Trend) graphCustomTrendings.YAxis2FreqFilterSec1 = pencil2.FreqFilter;

                        graphCustomTrendings.YAxis2ScaleMinSec2 = pencil2.MinValue;
                        graphCustomTrendings.YAxis2ScaleMaxSec2 = pencil2.MaxValue;
                        graphCustomTrendings.YAxis2ScaleAutoSec2 = pencil2.Auto;
                        if (_mode == ChartType.Trend) graphCustomTrendings.YAxis2FreqFilterSec2 = pencil2.FreqFilter;
                    }
                }
            }

            if (pencil3 != null)
            {
                if (_mode == ChartType.Trend) graphCustomTrendings.Y2AxisFreqFilter = pencil3.FreqFilter;

                if (_mode == ChartType.XYColor)
                {
                    graphCustomTrendings.ZColorAxisScaleMax = pencil3.MaxValue;
                    graphCustomTrendings.ZColorAxisScaleMin = pencil3.MinValue;
                    graphCustomTrendings.ZColorAxisScaleAuto = pencil3.Auto;

                    graphCustomTrendings.ZColorAxisScaleMinColor = pencil3.AdditionalData.MinRangeColor;
                    graphCustomTrendings.ZColorAxisScaleMaxColor = pencil3.AdditionalData.MaxRangeColor;

                    graphCustomTrendings.SetAllCurvesZAttrs(graphCustomTrendings.ZColorAxisScaleMin, graphCustomTrendings.ZColorAxisScaleMax
                        , graphCustomTrendings.ZColorAxisScaleMinColor, graphCustomTrendings.ZColorAxisScaleMaxColor);
                }
                else
                {
                    graphCustomTrendings.Y2AxisScaleMax = pencil3.MaxValue;
                    graphCustomTrendings.Y2AxisScaleMin = pencil3.MinValue;
                    graphCustomTrendings.Y2AxisScaleAuto = pencil3.Auto;
                }

                if (_threePhaseView)
                {
                    graphCustomTrendings.Y2AxisScaleMinSec1 = pencil3.MinValue;
                    graphCustomTrendings.Y2AxisScaleMaxSec1 = pencil3.MaxValue;
                    graphCustomTrendings.Y2AxisScaleAutoSec1 = pencil3.Auto;
                    if (_mode == ChartType.Trend) graphCustomTrendings.Y2AxisFreqFilterSec1 = pencil3.FreqFilter;

                    graphCustomTrendings.Y2AxisScaleMinSec2 = pencil3.MinValue;
                    graphCustomTrendings.Y2AxisScaleMaxSec2 = pencil3.MaxValue;
                    graphCustomTrendings.Y2AxisScaleAutoSec2 = pencil3.Auto;
                    if (_mode == ChartType.Trend) graphCustomTrendings.Y2AxisFreqFilterSec2 = pencil3.FreqFilter;
                }
            }

            if (pencil4 != null)
            {
                graphCustomTrendings.Y2Axis2ScaleMax = pencil4.MaxValue;
                graphCustomTrendings.Y2Axis2ScaleMin = pencil4.MinValue;
                graphCustomTrendings.Y2Axis2ScaleAuto = pencil4.Auto;
                if (_mode == ChartType.Trend) graphCustomTrendings.Y2Axis2FreqFilter = pencil4.FreqFilter;

                if (_threePhaseView)
                {
                    graphCustomTrendings.Y2Axis2ScaleMinSec1 = pencil4.MinValue;
                    graphCustomTrendings.Y2Axis2ScaleMaxSec1 = pencil4.MaxValue;
                    graphCustomTrendings.Y2Axis2ScaleAutoSec1 = pencil4.Auto;
                    if (_mode == ChartType.Trend) graphCustomTrendings.Y2Axis2FreqFilterSec1 = pencil4.FreqFilter;

                    graphCustomTrendings.Y2Axis2ScaleMinSec2 = pencil4.MinValue;
                    graphCustomTrendings.Y2Axis2ScaleMaxSec2 = pencil4.MaxValue;
                    graphCustomTrendings.Y2Axis2ScaleAutoSec2 = pencil4.Auto;
                    if (_mode == ChartType.Trend) graphCustomTrendings.Y2Axis2FreqFilterSec2 = pencil4.FreqFilter;
                }
            }
        }

        #endregion

        #region '=== Control Colors ===

        private void ResetColors(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            if (pencil1 != null && !pencil1.IsAdditionalDataEmpty && pencil1.Variable != "None")
            {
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
                bvlPencil4Ph1.BackColor = ckbPencil4Ph1.ForeColor = pencil4.AdditionalData.ColorPhase1;
                bvlPencil4Ph2.BackColor = ckbPencil4Ph2.ForeColor = pencil4.AdditionalData.ColorPhase2;
                bvlPencil4Ph3.BackColor = ckbPencil4Ph3.ForeColor = pencil4.AdditionalData.ColorPhase3;
                bvlPencil4A.BackColor = ckbPencil4A.ForeColor = pencil4.AdditionalData.ColorAverage;
            }
        }

        #endregion

        #region '=== Control ShownCurves ===

        private void ResetShownCurves(PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            if (pencil1 != null && !pencil1.IsAdditionalDataEmpty && pencil1.Variable != "None")
            {
                if (_mode != ChartType.Scatter && _mode != ChartType.XYColor)
                {
                    ckbPencil1Ph1.Checked = pencil1.AdditionalData.Phase1;
                    ckbPencil1Ph2.Checked = pencil1.AdditionalData.Phase2;
                    ckbPencil1Ph3.Checked = pencil1.AdditionalData.Phase3;
                    if (_mode != ChartType.Histogram)
                        ckbPencil1A.Checked = pencil1.AdditionalData.Average;
                }
                else
                {
                    if (pencil1.AdditionalData.Phase1 && rdbPencil1Ph1.Visible) { rdbPencil1Ph1.Checked = true; }
                    else if (pencil1.AdditionalData.Phase2 && rdbPencil1Ph2.Visible) { rdbPencil1Ph2.Checked = true; }
                    else if (pencil1.AdditionalData.Phase3 && rdbPencil1Ph3.Visible) { rdbPencil1Ph3.Checked = true; }
                    else { rdbPencil1A.Checked = true; }
                }
            }

            if (pencil2 != null && !pencil2.IsAdditionalDataEmpty && pencil2.Variable != "None")
            {
                if (_mode == ChartType.XYColor)
                {
                    if (pencil2.AdditionalData.Phase1 && rdbPencil2Ph1.Visible) { rdbPencil2Ph1.Checked = true; }
                    else if (pencil2.AdditionalData.Phase2 && rdbPencil2Ph2.Visible) { rdbPencil2Ph2.Checked = true; }
                    else if (pencil2.AdditionalData.Phase3 && rdbPencil2Ph3.Visible) { rdbPencil2Ph3.Checked = true; }
                    else { rdbPencil2A.Checked = true; }
                }
                else
                {
                    ckbPencil2Ph1.Checked = pencil2.AdditionalData.Phase1;
                    ckbPencil2Ph2.Checked = pencil2.AdditionalData.Phase2;
                    ckbPencil2Ph3.Checked = pencil2.AdditionalData.Phase3;
                    if (_mode != ChartType.Histogram)
                        ckbPencil2A.Checked = pencil2.AdditionalData.Average;
                }
            }

            if (pencil3 != null && !pencil3.IsAdditionalDataEmpty && pencil3.Variable != "None")
            {
                if (_mode == ChartType.XYColor)
                {
                    if (pencil3.AdditionalData.Phase1 && rdbPencil3Ph1.Visible) { rdbPencil3Ph1.Checked = true; }
                    else if (pencil3.AdditionalData.Phase2 && rdbPencil3Ph2.Visible) { rdbPencil3Ph2.Checked = true; }
                    else if (pencil3.AdditionalData.Phase3 && rdbPencil3Ph3.Visible) { rdbPencil3Ph3.Checked = true; }
                    else { rdbPencil3A.Checked = true; }
                }
                else
                {
                    ckbPencil3Ph1.Checked = pencil3.AdditionalData.Phase1;
                    ckbPencil3Ph2.Checked = pencil3.AdditionalData.Phase2;
                    ckbPencil3Ph3.Checked = pencil3.AdditionalData.Phase3;
                    if (_mode != ChartType.Histogram)
                        ckbPencil3A.Checked = pencil3.AdditionalData.Average;
                }
            }

            if (pencil4 != null && !pencil4.IsAdditionalDataEmpty && pencil4.Variable != "None")
            {
                if (_mode == ChartType.XYColor)
                    ckbPencil4Ph1.Checked = ckbPencil4Ph2.Checked = ckbPencil4Ph3.Checked = ckbPencil4A.Checked = false;
                else
                {
                    ckbPencil4Ph1.Checked = pencil4.AdditionalData.Phase1;
                    ckbPencil4Ph2.Checked = pencil4.AdditionalData.Phase2;
                    ckbPencil4Ph3.Checked = pencil4.AdditionalData.Phase3;
                    if (_mode != ChartType.Histogram)
                        ckbPencil4A.Checked = pencil4.AdditionalData.Average;
                }
            }
        }

        #endregion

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

        #region '===Highlight Feature===

        private void ckbPencilPhase_MouseHover(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string name = (string)ctrl.Tag;
                graphCustomTrendings.HighlightCurveItem(name, true);
            }
        }

        private void ckbPencil1_MouseHover(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseHover(sender, e);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxisName, true);
        }

        private void ckbPencil2_MouseHover(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseHover(sender, e);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxis2Name, true);
        }

        private void ckbPencil3_MouseHover(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseHover(sender, e);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2AxisName, true);
        }

        private void ckbPencil4_MouseHover(object sender, System.EventArgs e)
        {
            ckbPencilPhase_MouseHover(sender, e);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2Axis2Name, true);
        }

        private void ckbPencilPhase_MouseLeave(object sender, System.EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                string name = (string)ctrl.Tag;
                graphCustomTrendings.HighlightCurveItem(name, false);
            }
        }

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

        private void ckbPencil1A_MouseHover(object sender, System.EventArgs e)
        {
            string name = ckbPencil1A.Tag.ToString();
            string name2 = name + " [Avg]";
            graphCustomTrendings.HighlightCurveItem(name, true);
            graphCustomTrendings.HighlightCurveItem(name2, true);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxisName, true);
        }

        private void ckbPencil2A_MouseHover(object sender, System.EventArgs e)
        {
            string name = ckbPencil2A.Tag.ToString();
            string name2 = name + " [Avg]";
            graphCustomTrendings.HighlightCurveItem(name, true);
            graphCustomTrendings.HighlightCurveItem(name2, true);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxis2Name, true);
        }

        private void ckbPencil3A_MouseHover(object sender, System.EventArgs e)
        {
            string name = ckbPencil3A.Tag.ToString();
            string name2 = name + " [Avg]";
            graphCustomTrendings.HighlightCurveItem(name, true);
            graphCustomTrendings.HighlightCurveItem(name2, true);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2AxisName, true);
        }

        private void ckbPencil4A_MouseHover(object sender, System.EventArgs e)
        {
            string name = ckbPencil4A.Tag.ToString();
            string name2 = name + " [Avg]";
            graphCustomTrendings.HighlightCurveItem(name, true);
            graphCustomTrendings.HighlightCurveItem(name2, true);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2Axis2Name, true);
        }

        private void ckbPencil1A_MouseLeave(object sender, System.EventArgs e)
        {
            string name = ckbPencil1A.Tag.ToString();
            string name2 = name + " [Avg]";
            graphCustomTrendings.HighlightCurveItem(name, false);
            graphCustomTrendings.HighlightCurveItem(name2, false);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxisName, false);
        }

        private void ckbPencil2A_MouseLeave(object sender, System.EventArgs e)
        {
            string name = ckbPencil2A.Tag.ToString();
            string name2 = name + " [Avg]";
            graphCustomTrendings.HighlightCurveItem(name, false);
            graphCustomTrendings.HighlightCurveItem(name2, false);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.YAxis2Name, false);
        }

        private void ckbPencil3A_MouseLeave(object sender, System.EventArgs e)
        {
            string name = ckbPencil3A.Tag.ToString();
            string name2 = name + " [Avg]";
            graphCustomTrendings.HighlightCurveItem(name, false);
            graphCustomTrendings.HighlightCurveItem(name2, false);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2AxisName, false);
        }

        private void ckbPencil4A_MouseLeave(object sender, System.EventArgs e)
        {
            string name = ckbPencil4A.Tag.ToString();
            string name2 = name + " [Avg]";
            graphCustomTrendings.HighlightCurveItem(name, false);
            graphCustomTrendings.HighlightCurveItem(name2, false);
            graphCustomTrendings.HighlightYAxisTitle(graphCustomTrendings.Y2Axis2Name, false);
        }

        #endregion
    }
}
