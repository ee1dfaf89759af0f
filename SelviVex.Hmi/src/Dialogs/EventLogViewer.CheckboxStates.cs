/*
 * Keeps the dialog's twenty pencil checkboxes in step with another checkbox, lists them in a fixed
 * order, and reacts to zoom changes on the event graph. setCheckboxStatus copies state to the
 * on-form checkbox whose Name matches the given one. getCheckboxStatus hands back references to
 * the live controls. graphEvent_ZoomStackChanged turns the unzoom buttons on or off and, in trend
 * mode, picks the X-axis tick format from the zoom state and the chart model type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Widgets.Data;
using SelviVex.Model;
using SelviVex.Hmi.Properties;
using SelviVex.Data;
using System.Globalization;
using SelviVex.Widgets;
using ZedGraph;
using SelviVex.Data;
using SelviVex.LogPackage;
using Syncfusion.Windows.Forms.Tools;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        /// <summary>
        /// Matches by Name, not by reference, so the source can be any CheckBox that carries the
        /// same Name, such as one taken from an earlier getCheckboxStatus list. A target that is
        /// hidden or disabled keeps its current value. Setting Checked to a different value raises
        /// that control's CheckedChanged event.
        /// </summary>
        private void setCheckboxStatus(CheckBox statusCheckBox)
        {
            // Of all the pencils, only this first one also takes the source's ForeColor; every
            // other branch copies just Checked.
            if (this.ckbPencil1Ph1.Name == statusCheckBox.Name && this.ckbPencil1Ph1.Visible && this.ckbPencil1Ph1.Enabled)
            {
                this.ckbPencil1Ph1.Checked = statusCheckBox.Checked;
                this.ckbPencil1Ph1.ForeColor = statusCheckBox.ForeColor;
            }

            if (this.ckbPencil2Ph1.Name == statusCheckBox.Name && this.ckbPencil2Ph1.Visible && this.ckbPencil2Ph1.Enabled)
                this.ckbPencil2Ph1.Checked = statusCheckBox.Checked;

            if (this.ckbPencil3Ph1.Name == statusCheckBox.Name && this.ckbPencil3Ph1.Visible && this.ckbPencil3Ph1.Enabled)
                this.ckbPencil3Ph1.Checked = statusCheckBox.Checked;

            if (this.ckbPencil4Ph1.Name == statusCheckBox.Name && this.ckbPencil4Ph1.Visible && this.ckbPencil4Ph1.Enabled)
                this.ckbPencil4Ph1.Checked = statusCheckBox.Checked;

            if (this.ckbPencil1S.Name == statusCheckBox.Name && this.ckbPencil1S.Visible && this.ckbPencil1S.Enabled)
                this.ckbPencil1S.Checked = statusCheckBox.Checked;

            if (this.ckbPencil2S.Name == statusCheckBox.Name && this.ckbPencil2S.Visible && this.ckbPencil2S.Enabled)
                this.ckbPencil2S.Checked = statusCheckBox.Checked;

            if (this.ckbPencil3S.Name == statusCheckBox.Name && this.ckbPencil3S.Visible && this.ckbPencil3S.Enabled)
                this.ckbPencil3S.Checked = statusCheckBox.Checked;

            if (this.ckbPencil4S.Name == statusCheckBox.Name && this.ckbPencil4S.Visible && this.ckbPencil4S.Enabled)
                this.ckbPencil4S.Checked = statusCheckBox.Checked;

            if (this.ckbPencil1Ph2.Name == statusCheckBox.Name && this.ckbPencil1Ph2.Visible && this.ckbPencil1Ph2.Enabled)
                this.ckbPencil1Ph2.Checked = statusCheckBox.Checked;

            if (this.ckbPencil2Ph2.Name == statusCheckBox.Name && this.ckbPencil2Ph2.Visible && this.ckbPencil2Ph2.Enabled)
                this.ckbPencil2Ph2.Checked = statusCheckBox.Checked;

            if (this.ckbPencil3Ph2.Name == statusCheckBox.Name && this.ckbPencil3Ph2.Visible && this.ckbPencil3Ph2.Enabled)
                this.ckbPencil3Ph2.Checked = statusCheckBox.Checked;

            if (this.ckbPencil4Ph2.Name == statusCheckBox.Name && this.ckbPencil4Ph2.Visible && this.ckbPencil4Ph2.Enabled)
                this.ckbPencil4Ph2.Checked = statusCheckBox.Checked;

            if (this.ckbPencil1Ph3.Name == statusCheckBox.Name && this.ckbPencil1Ph3.Visible && this.ckbPencil1Ph3.Enabled)
                this.ckbPencil1Ph3.Checked = statusCheckBox.Checked;

            if (this.ckbPencil2Ph3.Name == statusCheckBox.Name && this.ckbPencil2Ph3.Visible && this.ckbPencil2Ph3.Enabled)
                this.ckbPencil2Ph3.Checked = statusCheckBox.Checked;

            if (this.ckbPencil3Ph3.Name == statusCheckBox.Name && this.ckbPencil3Ph3.Visible && this.ckbPencil3Ph3.Enabled)
                this.ckbPencil3Ph3.Checked = statusCheckBox.Checked;

            if (this.ckbPencil4Ph3.Name == statusCheckBox.Name && this.ckbPencil4Ph3.Visible && this.ckbPencil4Ph3.Enabled)
                this.ckbPencil4Ph3.Checked = statusCheckBox.Checked;

            if (this.ckbPencil1A.Name == statusCheckBox.Name && this.ckbPencil1A.Visible && this.ckbPencil1A.Enabled)
                this.ckbPencil1A.Checked = statusCheckBox.Checked;

            if (this.ckbPencil2A.Name == statusCheckBox.Name && this.ckbPencil2A.Visible && this.ckbPencil2A.Enabled)
                this.ckbPencil2A.Checked = statusCheckBox.Checked;

            if (this.ckbPencil3A.Name == statusCheckBox.Name && this.ckbPencil3A.Visible && this.ckbPencil3A.Enabled)
                this.ckbPencil3A.Checked = statusCheckBox.Checked;

            if (this.ckbPencil4A.Name == statusCheckBox.Name && this.ckbPencil4A.Visible && this.ckbPencil4A.Enabled)
                this.ckbPencil4A.Checked = statusCheckBox.Checked;
        }

        /// <summary>
        /// The list holds the controls themselves, so reading Checked from it later gives the
        /// current state, not a snapshot. The order is pencils 1 to 4 for Ph1, then S, Ph2, Ph3 and
        /// A, twenty entries in all.
        /// </summary>
        private List<CheckBox> getCheckboxStatus()
        {
            List<CheckBox> lstCheckBoxes = new List<CheckBox>();
            lstCheckBoxes.Add(ckbPencil1Ph1);
            lstCheckBoxes.Add(ckbPencil2Ph1);
            lstCheckBoxes.Add(ckbPencil3Ph1);
            lstCheckBoxes.Add(ckbPencil4Ph1);
            lstCheckBoxes.Add(ckbPencil1S);
            lstCheckBoxes.Add(ckbPencil2S);
            lstCheckBoxes.Add(ckbPencil3S);
            lstCheckBoxes.Add(ckbPencil4S);
            lstCheckBoxes.Add(ckbPencil1Ph2);
            lstCheckBoxes.Add(ckbPencil2Ph2);
            lstCheckBoxes.Add(ckbPencil3Ph2);
            lstCheckBoxes.Add(ckbPencil4Ph2);
            lstCheckBoxes.Add(ckbPencil1Ph3);
            lstCheckBoxes.Add(ckbPencil2Ph3);
            lstCheckBoxes.Add(ckbPencil3Ph3);
            lstCheckBoxes.Add(ckbPencil4Ph3);
            lstCheckBoxes.Add(ckbPencil1A);
            lstCheckBoxes.Add(ckbPencil2A);
            lstCheckBoxes.Add(ckbPencil3A);
            lstCheckBoxes.Add(ckbPencil4A);
            return lstCheckBoxes;
        }

        /// <summary>
        /// The graph raises this whenever its zoom stack changes. The same Zoomed flag drives both
        /// the buttons and, in trend mode, the tick format.
        /// </summary>
        private void graphEvent_ZoomStackChanged(object sender, EventArgs e)
        {
            // Invoke runs the button update on the thread that owns btnUnzoom and waits for it to
            // finish before the format logic below runs.
            this.btnUnzoom.Invoke(new MethodInvoker(delegate
            {
                this.btnUnzoom.Enabled = this.btnUnzoomAll.Enabled = graphEvent.Zoomed;
            }));

            // In any mode other than Trend, the X-axis format is left as it was.
            if (_mode == ChartType.Trend)
            {
                if (graphEvent.Zoomed)
                {
                    // Zoomed time axes gain milliseconds by rewriting the seconds token, so a
                    // pattern of "HH:mm:ss" becomes "HH:mm:ss.fff". A culture pattern with no "ss"
                    // is left unchanged. The two model types below then overwrite this value.
                    graphEvent.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");

                    if (_chartModelType == ChartModelType.XYChart)
                    {
                        // XY charts have a numeric X axis, so a number format replaces the time
                        // one: up to three decimals, with trailing zeros dropped, so 2.5 shows as
                        // "2.5" and 3 as "3".
                        graphEvent.XTickValuesFormat = "0.###";
                    }

                    else if (_chartModelType == ChartModelType.MultiLine)
                    {
                        // Multi-line charts show date and time on two lines. This is the same
                        // format as in the unzoomed branch, so for this model type zooming does
                        // not change the labels.
                        graphEvent.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "\n" + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    }
                }
                else
                {
                    // Unzoomed time axes use the culture's long time pattern with no fractional
                    // seconds. XY and MultiLine charts again replace it below.
                    graphEvent.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    if (_chartModelType == ChartModelType.XYChart)
                    {
                        graphEvent.XTickValuesFormat = "0.###";
                    }

                    else if (_chartModelType == ChartModelType.MultiLine)
                    {
                        graphEvent.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "\n" + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    }
                }
            }
        }
    }
}
