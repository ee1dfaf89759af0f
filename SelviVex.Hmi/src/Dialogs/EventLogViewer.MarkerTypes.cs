/*
 * Handles per-pencil chart settings in the event log viewer: rebuilding one pencil's series while
 * keeping its check states, choosing and drawing a marker symbol, and building and refreshing
 * curve fits. A marker panel's Tag holds "pencil|code|size", for example "2|c|7". The click
 * handler writes that Tag and the paint handler reads it back, so both must agree on the short
 * symbol codes. UpdatePencil reads the pencil's controls, clears the pencil to "None", removes its
 * series from graphEvent, then selects the saved variable again and restores the checks. CreateFit
 * pairs an X series, taken from pencil 1's checked radio button, with a Y series that may be
 * averaged or filtered, and UpdateFittingCharts rebuilds fits by toggling the checked fitting
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Drawing.Imaging;
using ZedGraph;
using SelviVex.Domain;
using SelviVex.LogPackage;
using Kernel.Message;
using System.Net.Mail;
using Syncfusion.Grouping;
using SynapticEffect.Forms;
using NCalc;
using ICSharpCode.SharpZipLib.Zip;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        #region Private Methods

        /// <summary>
        /// Works only for pencilId 1 to 4. Any other id skips both switches but still calls
        /// SelectVariable with "None", then removes the series for an empty config name and selects
        /// that empty name again.
        /// </summary>
        private void UpdatePencil(short pencilId)
        {
            // Holds the pencil's variable name, read before the field is overwritten with "None".
            // Without it the variable could not be selected again after the series are removed.
            string currentSeriesConfig = string.Empty;
            bool ph1Visible = false;
            bool ph2Visible = false;
            bool ph3Visible = false;
            bool isNeutralVisible = false;
            bool isPh1CheckboxVisible = false;
            bool isPh1FCheckboxVisible = false;
            bool isPh2FCheckboxVisible = false;
            bool isPh3FCheckboxVisible = false;
            bool isNeutralFCheckboxVisible = false;

            // A phase counts as on when its check box or its radio button is both visible and
            // checked. Pencil 1 has no curve-fit boxes, so those flags stay false for it. Pencil 4
            // has no radio buttons.
            switch (pencilId)
            {
                case 1:
                    ph1Visible = ckbPencil1Ph1.Visible && ckbPencil1Ph1.Checked || rdbPencil1Ph1.Visible && rdbPencil1Ph1.Checked;
                    ph2Visible = ckbPencil1Ph2.Visible && ckbPencil1Ph2.Checked || rdbPencil1Ph2.Visible && rdbPencil1Ph2.Checked;
                    ph3Visible = ckbPencil1Ph3.Visible && ckbPencil1Ph3.Checked || rdbPencil1Ph3.Visible && rdbPencil1Ph3.Checked;
                    isNeutralVisible = ckbPencil1A.Visible && ckbPencil1A.Checked || rdbPencil1A.Visible && rdbPencil1A.Checked;
                    isPh1CheckboxVisible = ckbPencil1S.Visible && ckbPencil1S.Checked;
                    currentSeriesConfig = _scalePencil1.Variable;
                    // The scale config is set to "None" only after its old value has been saved in
                    // currentSeriesConfig. The same pattern repeats for each pencil.
                    _scalePencil1.Variable = "None";
                    break;
                case 2:
                    ph1Visible = ckbPencil2Ph1.Visible && ckbPencil2Ph1.Checked || rdbPencil2Ph1.Visible && rdbPencil2Ph1.Checked;
                    ph2Visible = ckbPencil2Ph2.Visible && ckbPencil2Ph2.Checked || rdbPencil2Ph2.Visible && rdbPencil2Ph2.Checked;
                    ph3Visible = ckbPencil2Ph3.Visible && ckbPencil2Ph3.Checked || rdbPencil2Ph3.Visible && rdbPencil2Ph3.Checked;
                    isNeutralVisible = ckbPencil2A.Visible && ckbPencil2A.Checked || rdbPencil2A.Visible && rdbPencil2A.Checked;
                    isPh1CheckboxVisible = ckbPencil2S.Visible && ckbPencil2S.Checked;
                    isPh1FCheckboxVisible = ckbCurveFit2Ph1.Visible && ckbCurveFit2Ph1.Checked;
                    isPh2FCheckboxVisible = ckbCurveFit2Ph2.Visible && ckbCurveFit2Ph2.Checked;
                    isPh3FCheckboxVisible = ckbCurveFit2Ph3.Visible && ckbCurveFit2Ph3.Checked;
                    isNeutralFCheckboxVisible = ckbCurveFit2A.Visible && ckbCurveFit2A.Checked;
                    currentSeriesConfig = _scalePencil2.Variable;
                    _scalePencil2.Variable = "None";
                    break;
                case 3:
                    ph1Visible = ckbPencil3Ph1.Visible && ckbPencil3Ph1.Checked || rdbPencil3Ph1.Visible && rdbPencil3Ph1.Checked;
                    ph2Visible = ckbPencil3Ph2.Visible && ckbPencil3Ph2.Checked || rdbPencil3Ph2.Visible && rdbPencil3Ph2.Checked;
                    ph3Visible = ckbPencil3Ph3.Visible && ckbPencil3Ph3.Checked || rdbPencil3Ph3.Visible && rdbPencil3Ph3.Checked;
                    isNeutralVisible = ckbPencil3A.Visible && ckbPencil3A.Checked || rdbPencil3A.Visible && rdbPencil3A.Checked;
                    isPh1CheckboxVisible = ckbPencil3S.Visible && ckbPencil3S.Checked;
                    isPh1FCheckboxVisible = ckbCurveFit3Ph1.Visible && ckbCurveFit3Ph1.Checked;
                    isPh2FCheckboxVisible = ckbCurveFit3Ph2.Visible && ckbCurveFit3Ph2.Checked;
                    isPh3FCheckboxVisible = ckbCurveFit3Ph3.Visible && ckbCurveFit3Ph3.Checked;
                    isNeutralFCheckboxVisible = ckbCurveFit3A.Visible && ckbCurveFit3A.Checked;
                    currentSeriesConfig = _scalePencil3.Variable;
                    _scalePencil3.Variable = "None";
                    break;
                case 4:
                    ph1Visible = ckbPencil4Ph1.Visible && ckbPencil4Ph1.Checked;
                    ph2Visible = ckbPencil4Ph2.Visible && ckbPencil4Ph2.Checked;
                    ph3Visible = ckbPencil4Ph3.Visible && ckbPencil4Ph3.Checked;
                    isNeutralVisible = ckbPencil4A.Visible && ckbPencil4A.Checked;
                    isPh1CheckboxVisible = ckbPencil4S.Visible && ckbPencil4S.Checked;
                    isPh1FCheckboxVisible = ckbCurveFit4Ph1.Visible && ckbCurveFit4Ph1.Checked;
                    isPh2FCheckboxVisible = ckbCurveFit4Ph2.Visible && ckbCurveFit4Ph2.Checked;
                    isPh3FCheckboxVisible = ckbCurveFit4Ph3.Visible && ckbCurveFit4Ph3.Checked;
                    isNeutralFCheckboxVisible = ckbCurveFit4A.Visible && ckbCurveFit4A.Checked;
                    currentSeriesConfig = _scalePencil4.Variable;
                    _scalePencil4.Variable = "None";
                    break;
                default:
                    break;
            }

            // Switches the pencil to "None" first. The saved variable is selected again further
            // down, after its series have been removed and the view refreshed.
            SelectVariable("None", pencilId, false);
            // A config with ';' is treated as a list of series names. For example, "A;B" removes
            // series "A" and "B" directly. Any other config is expanded through _varsManager.
            if (currentSeriesConfig.Contains(";"))
            {
                foreach (string v in currentSeriesConfig.Split(';'))
                {
                    graphEvent.RemoveSerie(v);
                }
            }
            else
            {
                // Every entry of the returned array is later passed to RemoveSerie. Entries 1 to 3
                // may first be swapped for their "_Old" counterparts.
                string[] varNameAndPath = _varsManager.GetVarNameAndPath(currentSeriesConfig);
                // Only waveform, waveform KO and RMS charts look up the alternate "<name>_Old"
                // entry.
                if (_chartModelType == ChartModelType.WaveForm || _chartModelType == ChartModelType.WaveFormKO ||
                    _chartModelType == ChartModelType.RMS)
                {
                    string[] varNameAndPathOld = _varsManager.GetVarNameAndPath($"{currentSeriesConfig}_Old");

                    // Each of entries 1, 2 and 3 is replaced by the _Old entry at the same index
                    // under two conditions: the current entry is non-empty and not a key of
                    // _packVarNameToIndex, and the _Old entry is non-empty and is a key. For
                    // example, if entry 1 is "X" (unknown) and the _Old entry 1 is "Y" (known),
                    // then "Y" is removed instead of "X".
                    if (varNameAndPathOld.Length > 1)
                    {
                        if (varNameAndPath.Length > 1 && !string.IsNullOrEmpty(varNameAndPath[1]) &&
                            !_packVarNameToIndex.ContainsKey(varNameAndPath[1]) && varNameAndPathOld.Length > 1 &&
                            !string.IsNullOrEmpty(varNameAndPathOld[1]) &&
                            _packVarNameToIndex.ContainsKey(varNameAndPathOld[1]))
                        {
                            varNameAndPath[1] = varNameAndPathOld[1];
                        }
                        if (varNameAndPath.Length > 2 && !string.IsNullOrEmpty(varNameAndPath[2]) &&
                            !_packVarNameToIndex.ContainsKey(varNameAndPath[2]) && varNameAndPathOld.Length > 2 &&
                            !string.IsNullOrEmpty(varNameAndPathOld[2]) &&
                            _packVarNameToIndex.ContainsKey(varNameAndPathOld[2]))
                        {
                            varNameAndPath[2] = varNameAndPathOld[2];
                        }
                        if (varNameAndPath.Length > 3 && !string.IsNullOrEmpty(varNameAndPath[3]) &&
                            !_packVarNameToIndex.ContainsKey(varNameAndPath[3]) && varNameAndPathOld.Length > 3 &&
                            !string.IsNullOrEmpty(varNameAndPathOld[3]) &&
                            _packVarNameToIndex.ContainsKey(varNameAndPathOld[3]))
                        {
                            varNameAndPath[3] = varNameAndPathOld[3];
                        }
                    }
                }

                // Entry 0 is removed as well, not just the entries checked above.
                foreach (string v in varNameAndPath)
                {
                    graphEvent.RemoveSerie(v);
                }
            }

            // Redraws without the removed series before SelectVariable adds the pencil's series
            // back.
            graphEvent.UpdateView(true);
            SelectVariable(currentSeriesConfig, pencilId, false);

            // A control ends up checked only if it is visible and its captured flag was on, so a
            // hidden control always ends unchecked. The check box and the radio button for the
            // same phase receive the same flag.
            switch (pencilId)
            {
                case 1:
                    ckbPencil1Ph1.Checked = ckbPencil1Ph1.Visible && ph1Visible;
                    rdbPencil1Ph1.Checked = rdbPencil1Ph1.Visible && ph1Visible;
                    ckbPencil1Ph2.Checked = ckbPencil1Ph2.Visible && ph2Visible;
                    rdbPencil1Ph2.Checked = rdbPencil1Ph2.Visible && ph2Visible;
                    ckbPencil1Ph3.Checked = ckbPencil1Ph3.Visible && ph3Visible;
                    rdbPencil1Ph3.Checked = rdbPencil1Ph3.Visible && ph3Visible;
                    ckbPencil1A.Checked = ckbPencil1A.Visible && isNeutralVisible;
                    rdbPencil1A.Checked = rdbPencil1A.Visible && isNeutralVisible;
                    ckbPencil1S.Checked = ckbPencil1S.Visible && isPh1CheckboxVisible;
                    break;
                case 2:
                    ckbPencil2Ph1.Checked = ckbPencil2Ph1.Visible && ph1Visible;
                    rdbPencil2Ph1.Checked = rdbPencil2Ph1.Visible && ph1Visible;
                    ckbPencil2Ph2.Checked = ckbPencil2Ph2.Visible && ph2Visible;
                    rdbPencil2Ph2.Checked = rdbPencil2Ph2.Visible && ph2Visible;
                    ckbPencil2Ph3.Checked = ckbPencil2Ph3.Visible && ph3Visible;
                    rdbPencil2Ph3.Checked = rdbPencil2Ph3.Visible && ph3Visible;
                    ckbPencil2A.Checked = ckbPencil2A.Visible && isNeutralVisible;
                    rdbPencil2A.Checked = rdbPencil2A.Visible && isNeutralVisible;
                    ckbPencil2S.Checked = ckbPencil2S.Visible && isPh1CheckboxVisible;
                    ckbCurveFit2Ph1.Checked = ckbCurveFit2Ph1.Visible && isPh1FCheckboxVisible;
                    ckbCurveFit2Ph2.Checked = ckbCurveFit2Ph2.Visible && isPh2FCheckboxVisible;
                    ckbCurveFit2Ph3.Checked = ckbCurveFit2Ph3.Visible && isPh3FCheckboxVisible;
                    ckbCurveFit2A.Checked = ckbCurveFit2A.Visible && isNeutralFCheckboxVisible;
                    break;
                case 3:
                    ckbPencil3Ph1.Checked = ckbPencil3Ph1.Visible && ph1Visible;
                    rdbPencil3Ph1.Checked = rdbPencil3Ph1.Visible && ph1Visible;
                    ckbPencil3Ph2.Checked = ckbPencil3Ph2.Visible && ph2Visible;
                    rdbPencil3Ph2.Checked = rdbPencil3Ph2.Visible && ph2Visible;
                    ckbPencil3Ph3.Checked = ckbPencil3Ph3.Visible && ph3Visible;
                    rdbPencil3Ph3.Checked = rdbPencil3Ph3.Visible && ph3Visible;
                    ckbPencil3A.Checked = ckbPencil3A.Visible && isNeutralVisible;
                    rdbPencil3A.Checked = rdbPencil3A.Visible && isNeutralVisible;
                    ckbPencil3S.Checked = ckbPencil3S.Visible && isPh1CheckboxVisible;
                    ckbCurveFit3Ph1.Checked = ckbCurveFit3Ph1.Visible && isPh1FCheckboxVisible;
                    ckbCurveFit3Ph2.Checked = ckbCurveFit3Ph2.Visible && isPh2FCheckboxVisible;
                    ckbCurveFit3Ph3.Checked = ckbCurveFit3Ph3.Visible && isPh3FCheckboxVisible;
                    ckbCurveFit3A.Checked = ckbCurveFit3A.Visible && isNeutralFCheckboxVisible;
                    break;
                case 4:
                    ckbPencil4Ph1.Checked = ckbPencil4Ph1.Visible && ph1Visible;
                    ckbPencil4Ph2.Checked = ckbPencil4Ph2.Visible && ph2Visible;
                    ckbPencil4Ph3.Checked = ckbPencil4Ph3.Visible && ph3Visible;
                    ckbPencil4A.Checked = ckbPencil4A.Visible && isNeutralVisible;
                    ckbPencil4S.Checked = ckbPencil4S.Visible && isPh1CheckboxVisible;
                    ckbCurveFit4Ph1.Checked = ckbCurveFit4Ph1.Visible && isPh1FCheckboxVisible;
                    ckbCurveFit4Ph2.Checked = ckbCurveFit4Ph2.Visible && isPh2FCheckboxVisible;
                    ckbCurveFit4Ph3.Checked = ckbCurveFit4Ph3.Visible && isPh3FCheckboxVisible;
                    ckbCurveFit4A.Checked = ckbCurveFit4A.Visible && isNeutralFCheckboxVisible;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Splits the Tag into pencil number, symbol code and size, then opens MarkerSelect modally
        /// with the current code and size. On OK, the chosen symbol is mapped to a code, the Tag is
        /// rewritten and the pencil's scale config is updated. On any result,
        /// UpdateSymbolSizeAndType runs for the pencil and the dialog is disposed.
        /// </summary>
        private void pnlMarkerType_Click(object sender, EventArgs e)
        {
            Panel pnlMarkerType = sender as Panel;

            string[] tagParts = pnlMarkerType.Tag.ToString().Split('|');
            // A Tag with a non-numeric first part makes int.Parse throw. A Tag with fewer than
            // three parts throws when the size part is read.
            int pencil = int.Parse(tagParts[0]);
            string marker = tagParts[1];

            // Both Convert.ToSingle here and string.Format below use the current culture, so a
            // size written to the Tag parses back the same way.
            MarkerSelect frm = new MarkerSelect(marker, Convert.ToSingle(pnlMarkerType.Tag.ToString().Split('|')[2]))
            {
                StartPosition = FormStartPosition.CenterParent
            };
            frm.ShowDialog();

            SymbolType symbolType = SymbolType.Diamond;
            float symbolSize;

            // If the chosen symbol matches no case below, the Tag keeps its old code. The pencil
            // config still receives "d" and the new size.
            string markerType = "d";

            if( frm.DialogResult == DialogResult.OK )
            {
                symbolType = frm.SerieProperties.Symbol;
                symbolSize = frm.SerieProperties.SymbolSize;
                
                // These codes are the same ones pnlMarker_Paint matches. A new symbol needs a case
                // both here and there, or it is painted as a diamond.
                switch( symbolType )
                {
                    case SymbolType.Diamond:
                        pnlMarkerType.Tag = string.Format("{0}|{1}|{2}", pencil, "d", symbolSize);
                        markerType = "d";
                        break;
                    case SymbolType.Circle:
                        pnlMarkerType.Tag = string.Format("{0}|{1}|{2}", pencil, "c", symbolSize);
                        markerType = "c";
                        break;
                    case SymbolType.Triangle:
                        pnlMarkerType.Tag = string.Format("{0}|{1}|{2}", pencil, "t", symbolSize);
                        markerType = "t";
                        break;
                    case SymbolType.Square:
                        pnlMarkerType.Tag = string.Format("{0}|{1}|{2}", pencil, "s", symbolSize);
                        markerType = "s";
                        break;
                    case SymbolType.XCross:
                        pnlMarkerType.Tag = string.Format("{0}|{1}|{2}", pencil, "x", symbolSize);
                        markerType = "x";
                        break;                       
                    case SymbolType.VDash:
                        pnlMarkerType.Tag = string.Format("{0}|{1}|{2}", pencil, "vd", symbolSize);
                        markerType = "vd";
                        break;
                    case SymbolType.HDash:
                        pnlMarkerType.Tag = string.Format("{0}|{1}|{2}", pencil, "hd", symbolSize);
                        markerType = "hd";
                        break;
                    case SymbolType.Star:
                        pnlMarkerType.Tag = string.Format( "{0}|{1}|{2}", pencil, "st", symbolSize );
                        markerType = "st";
                        break;
                    case SymbolType.TriangleDown:
                        pnlMarkerType.Tag = string.Format( "{0}|{1}|{2}", pencil, "it", symbolSize );
                        markerType = "it";
                        break;
                    case SymbolType.Plus:
                        pnlMarkerType.Tag = string.Format( "{0}|{1}|{2}", pencil, "p", symbolSize );
                        markerType = "p";
                        break;
                }

                // A pencil number outside 1 to 4 leaves every scale config unchanged, although the
                // Tag was still rewritten.
                switch( pencil )
                {
                    case 1:
                        _scalePencil1.SymbolType = markerType;
                        _scalePencil1.SymbolSize = symbolSize;

                        break;
                    case 2:
                        _scalePencil2.SymbolType = markerType;
                        _scalePencil2.SymbolSize = symbolSize;

                        break;
                    case 3:
                        _scalePencil3.SymbolType = markerType;
                        _scalePencil3.SymbolSize = symbolSize;

                        break;
                    case 4:
                        _scalePencil4.SymbolType = markerType;
                        _scalePencil4.SymbolSize = symbolSize;

                        break;
                }

                // Forces pnlMarker_Paint to redraw the panel from the rewritten Tag.
                pnlMarkerType.Invalidate();
            }

            // Re-reads the pencil from the Tag. The rewrite keeps the first part unchanged, so
            // this gives the same number parsed at the start, including when the dialog was
            // cancelled.
            pencil = Convert.ToInt32( pnlMarkerType.Tag.ToString().Split( '|' )[0] );

            UpdateSymbolSizeAndType(pencil);

            frm.Dispose();
        }

        #region Paint

        /// <summary>
        /// Chooses one of the GraphicsPath fields by the Tag's code and strokes it in black with
        /// high-quality smoothing. An unknown code falls back to the diamond path. The path is
        /// drawn at its own coordinates, with no scaling to the panel size or to the stored symbol
        /// size.
        /// </summary>
        private void pnlMarker_Paint(object sender, PaintEventArgs e)
        {
            Panel pnlMarkerType = sender as Panel;

            string markerSelect = pnlMarkerType.Tag.ToString().Split('|')[1];

            GraphicsPath gpMarker = _diamondPath;

            switch (markerSelect)
            {
                case "c":
                    gpMarker = _circlePath;
                    break;
                case "t":
                    gpMarker = _trianglePath;
                    break;
                case "s":
                    gpMarker = _squarePath;
                    break;
                case "d":
                    gpMarker = _diamondPath;
                    break;
                case "x":
                    gpMarker = _xcrossPath;
                    break;
                case "vd":
                    gpMarker = _vdashPath;
                    break;
                case "hd":
                    gpMarker = _hdashPath;
                    break;
                case "st":
                    gpMarker = _starPath;
                    break;
                case "it":
                    gpMarker = _triangleDownPath;
                    break;
                case "p":
                    gpMarker = _plusPath;
                    break;
            }

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.DrawPath(Pens.Black, gpMarker);
        }

        #endregion

        private void rdbPencil2A_ChangeUICues(object sender, UICuesEventArgs e)
        {
        }
        #endregion
        #region CreateFit
        /// <summary>
        /// Returns a CurveFit named fitSerieName, built from the X series tempSerie, the Y series
        /// fitSerie and _fitType. It also clears the tooltip of chb.
        /// </summary>
        private CurveFit CreateFit(string serieName, string fitSerieName, string phase, CustomCheckBox chb, PencilConfig ySeriesPencilConfig)
        {
            // Capacity is maxWaveEventLogSerieSize for wave logs and maxEventLogSerieSize
            // otherwise. The same choice applies to the X series below.
            Serie fitSerie = new Serie("Temp", _isWaveLog ? maxWaveEventLogSerieSize : maxEventLogSerieSize);

            toolTip1.SetToolTip(chb, string.Empty);

            // For phase "a" (any case), Y is the point-wise average of the series serieName+"1",
            // "2" and "3". For any other phase, the named series is used as it is.
            if (phase.ToLower() == "a")
            {
                Expression serieExpression = new Expression("([s1] + [s2] + [s3]) / 3");
                Serie serieA = CreateSerieAndRetrieve($"{serieName}1");
                Serie serieB = CreateSerieAndRetrieve($"{serieName}2");
                Serie serieC = CreateSerieAndRetrieve($"{serieName}3");

                // The average covers only the shortest of the three series. For example, lengths
                // 100, 98 and 99 give 98 points, each equal to (a+b+c)/3.
                int pointCount = serieA.Items.Length;
                if (serieB.Items.Length < pointCount)
                {
                    pointCount = serieB.Items.Length;
                }

                if (serieC.Items.Length < pointCount)
                {
                    pointCount = serieC.Items.Length;
                }

                for (int itemIndex = 0; itemIndex < pointCount; itemIndex++)
                {
                    serieExpression.Parameters["s1"] = serieA[itemIndex];
                    serieExpression.Parameters["s2"] = serieB[itemIndex];
                    serieExpression.Parameters["s3"] = serieC[itemIndex];
                    fitSerie.Add(Convert.ToDouble(serieExpression.Evaluate()));
                }
            }
            else
            {
                fitSerie = CreateSerieAndRetrieve(serieName);
            }

            // X stays empty unless the chart mode is Scatter or XYColor and a checked radio button
            // is found in pnlPencil1.
            Serie tempSerie = new Serie("Temp", _isWaveLog ? maxWaveEventLogSerieSize : maxEventLogSerieSize);

            // A pencil's "A" radio button joins this list only when all three of its phase radio
            // buttons are visible. Only a listed button gets an averaged X series.
            List<Control> controlsWithPencilRestriction = new List<Control>();

            if (rdbPencil1Ph1.Visible && rdbPencil1Ph2.Visible && rdbPencil1Ph3.Visible)
            {
                controlsWithPencilRestriction.Add(rdbPencil1A);
            }

            if (rdbPencil2Ph1.Visible && rdbPencil2Ph2.Visible && rdbPencil2Ph3.Visible)
            {
                controlsWithPencilRestriction.Add(rdbPencil2A);
            }

            if (rdbPencil3Ph1.Visible && rdbPencil3Ph2.Visible && rdbPencil3Ph3.Visible)
            {
                controlsWithPencilRestriction.Add(rdbPencil3A);
            }

            if ( _mode == ChartType.Scatter || _mode == ChartType.XYColor )
            {
                foreach( Control control in pnlPencil1.Controls )
                {
                    // The type check is an exact match, so subclasses of CustomRadioButton are
                    // skipped. The first checked button found sets X, and break ends the search.
                    if( control.GetType().Equals( typeof( CustomRadioButton ) ) && ( ( control as CustomRadioButton ).Checked ) )
                    {

                        if( controlsWithPencilRestriction.Contains( control ) )
                        {
                            // The button's Tag is the base name, and "1", "2" and "3" are appended
                            // to it. The average uses the same shortest-length rule as Y.
                            Expression serieExpression = new Expression("([s1] + [s2] + [s3]) / 3");
                            Serie serieA = CreateSerieAndRetrieve( (control as CustomRadioButton ).Tag.ToString() + "1" );
                            Serie serieB = CreateSerieAndRetrieve( (control as CustomRadioButton ).Tag.ToString() + "2" );
                            Serie serieC = CreateSerieAndRetrieve( (control as CustomRadioButton ).Tag.ToString() + "3" );

                            int pointCount = serieA.Items.Length;
                            if (serieB.Items.Length < pointCount)
                            {
                                pointCount = serieB.Items.Length;
                            }

                            if (serieC.Items.Length < pointCount)
                            {
                                pointCount = serieC.Items.Length;
                            }

                            for (int itemIndex = 0; itemIndex < pointCount; itemIndex++)
                            {
                                serieExpression.Parameters["s1"] = serieA[itemIndex];
                                serieExpression.Parameters["s2"] = serieB[itemIndex];
                                serieExpression.Parameters["s3"] = serieC[itemIndex];
                                tempSerie.Add( Convert.ToDouble(serieExpression.Evaluate()) );
                            }
                            break;
                        }
                        else
                        {
                            // An unlisted checked button's Tag is used directly as the series name
                            // for X.
                            tempSerie = CreateSerieAndRetrieve( (control as CustomRadioButton).Tag.ToString() );
                            break;
                        }

                    }
                }
            }

            // A FreqFilter above zero replaces Y with a filtered copy that keeps Y's name and
            // maximum size, using _samplinFreq. X is never filtered. The FilteredSerie is disposed
            // after copying.
            if (ySeriesPencilConfig.FreqFilter > 0d)
            {
                var newSerie = new Serie(fitSerie.Name, fitSerie.MaxSerieSize);
                using (FilteredSerie filteredSerie = new FilteredSerie(fitSerie, ySeriesPencilConfig.FreqFilter, _samplinFreq))
                {
                    for (int i = 0; i < filteredSerie.Count; i++)
                    {
                        newSerie.Add(filteredSerie[i]);                        
                    }
                }

                fitSerie = newSerie;
            }

            return new CurveFit(fitSerieName, tempSerie, fitSerie, _fitType);
        }
        #endregion
        /// <summary>
        /// For pencils 2 to 4, each visible and checked CustomCheckBox in that pencil's fitting
        /// group box is unchecked and then checked again. cmbCurveFitting_Click runs after each
        /// change, so the fit is handled once for off and once for on. Layout of the graph and of
        /// each group box is suspended while this runs.
        /// </summary>
        private void UpdateFittingCharts()
        {
            graphEvent.SuspendLayout();

            for (int pencil = 2; pencil <= 4; pencil++)
            {
                // Starts at pencil 2's box and is reassigned by the switch for each pencil. Pencil
                // 1 has no fitting group.
                GroupBox gpbFittingPencil = gpbFittingPencil2;
                switch (pencil)
                {
                    case 2:
                        gpbFittingPencil = gpbFittingPencil2;
                        break;
                    case 3:
                        gpbFittingPencil = gpbFittingPencil3;
                        break;
                    case 4:
                        gpbFittingPencil = gpbFittingPencil4;
                        break;
                    default:
                        continue;
                }
                gpbFittingPencil.SuspendLayout();

                foreach (Control serie in gpbFittingPencil.Controls)
                {
                    if (serie.GetType().Equals(typeof(CustomCheckBox)))
                    {
                        // A fresh delegate is made for each box so that it captures that box.
                        MethodInvoker activateFitDel = null;
                        CustomCheckBox chkBox = serie as CustomCheckBox;
                        if (chkBox.Visible && chkBox.Checked)
                        {
                            if (activateFitDel == null)
                            {
                                activateFitDel = () =>
                                {
                                    chkBox.Checked = false;
                                    cmbCurveFitting_Click(chkBox, EventArgs.Empty);
                                    chkBox.Checked = true;
                                    cmbCurveFitting_Click(chkBox, EventArgs.Empty);
                                };
                            }
                            // When called off the UI thread, Invoke runs the toggle on the
                            // control's thread and waits until it finishes. Otherwise the toggle
                            // runs directly.
                            if (chkBox.InvokeRequired)
                            {
                                chkBox.Invoke(activateFitDel);
                            }
                            else
                            {
                                activateFitDel();
                            }
                        }
                    }
                }
                // Layout of each group box resumes after its boxes are processed. Layout of the
                // graph resumes after all three pencils are done.
                gpbFittingPencil.ResumeLayout();
            }

            graphEvent.ResumeLayout();
        }
    }
}
