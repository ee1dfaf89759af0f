/*
 * Shows the histograms held by a TransientHistogramBuilder, one tab per histogram, and lets the
 * user step to the previous or next heat. The constructor draws the charts once. Changing a radio
 * button writes builder settings or reads the axis choice, then UpdateView clears every tab and
 * regenerates it. Back and Next start a BackgroundWorker that shows the working-state overlay,
 * asks WebClient for a neighbouring heat sheet and feeds it into the builder; on completion the
 * view is rebuilt and the first tab selected. Each tab's Tag carries a '|'-joined list of series
 * type ids that UpdateLegend turns into the three legend labels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;

using Kernel.Message;

namespace SelviVex.Hmi.Dialogs
{
    public partial class TransientHistogramViewer : Form
    {
        /// <summary>
        /// Read by the UI thread to draw, and changed through UpdateValues from the worker thread
        /// during a heat load.
        /// </summary>
        TransientHistogramBuilder _builder;
        /// <summary>
        /// Its argument is a bool: true loads the next heat, false the previous one.
        /// </summary>
        System.ComponentModel.BackgroundWorker _heatLoader;

        public long SelectedHeat
        {
            get
            {
                return _builder.HeatNumber;
            }
        }

        public TransientHistogramViewer(TransientHistogramBuilder builder)
        {
            InitializeComponent();
            _builder = builder;
            // Charts are built before the worker exists, so the first view shows the builder's
            // current heat without any load.
            GenerateCharts();

            _heatLoader = new System.ComponentModel.BackgroundWorker();
            _heatLoader.DoWork += HeatLoader_DoWork;
            _heatLoader.RunWorkerCompleted += HeatLoader_RunWorkerCompleted;
        }

        /// <summary>
        /// Rebuilds all tabs from the updated builder, then selects the first tab, or -1 when there
        /// are no pages, overriding the index UpdateView restored.
        /// </summary>
        void HeatLoader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            UpdateView();
            tabContainer.SelectedIndex = (tabContainer.TabPages.Count > 0 ? 0 : -1);
            wsControl.Hide();
        }

        void HeatLoader_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so showing the overlay is marshalled with BeginInvoke
            // when required; BeginInvoke does not wait, so the load can begin before the overlay
            // appears.
            MethodInvoker showWorkingState = new MethodInvoker(() =>
            {
                wsControl.BringToFront();
                wsControl.Show();
            });

            if (wsControl.InvokeRequired)
            {
                wsControl.BeginInvoke(showWorkingState);
            }
            else
            {
                showWorkingState();
            }

            bool loadNext = (bool)e.Argument;

            if (loadNext)
            {
                LoadNextHeat();
            }
            else
            {
                LoadPreviousHeat();
            }
        }

        /// <summary>
        /// A table with four or fewer columns gets a centred no-data label instead of a chart and
        /// keeps an empty Tag. Otherwise every row becomes one curve, reading its bins from columns
        /// named Bin1 to BinN and its name from TypeId.
        /// </summary>
        void GenerateCharts()
        {
            dplyHeatId.Value = _builder.HeatNumber;
            foreach (int userId in _builder.Histograms.Keys)
            {
                DataTable dt = _builder.Histograms[userId].Data;
                TabPage page = new TabPage(GetFriendlyName(_builder.Histograms[userId].Data.TableName));
                page.Tag = "";

                if (dt.Columns.Count <= 4)
                {
                    Label lblInformation = new Label();
                    lblInformation.Location = new Point(0, 0);
                    lblInformation.TextAlign = ContentAlignment.MiddleCenter;
                    lblInformation.Dock = DockStyle.Fill;
                    lblInformation.Text = Messages.NoAvailableData;
                    page.Controls.Add(lblInformation);
                    tabContainer.TabPages.Add(page);
                    continue;
                }

                string serieRef = string.Empty;
                // Bin count is the column count minus two: a table with 7 columns gives 5 bins.
                // Bin b sits at minData + step * b, so with minData 10 and step 2 the X axis spans
                // 12 to 20.
                int numBins = dt.Columns.Count - 2;
                float minData = Convert.ToSingle(_builder.Histograms[userId].MinData);
                float step = Convert.ToSingle(_builder.Histograms[userId].Step);
                CustomZedGraph plot = new CustomZedGraph();
                plot.ShowCreateEvent = false;
                plot.Location = new Point(0, 0);
                plot.Dock = DockStyle.Fill;
                plot.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
                plot.XTickValuesFormat = "0.##";
                plot.XAxisScaleMin = minData + step;
                plot.XAxisScaleMax = minData + step * numBins;
                plot.YAxisScaleMin = 0;
                plot.YAxisScaleMax = 1;

                float factor = 1;

                // In percent mode every bin is scaled by 100 divided by the total of all bins
                // across all rows, so the curves together sum to 100.
                if (rdbPercent.Checked)
                {
                    float sum = 0;
                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        for (int b = 1; b <= numBins; b++)
                        {
                            sum += Convert.ToSingle(dt.Rows[r][String.Format("Bin{0}", b)]);
                        }
                    }

                    factor = 100 / sum;
                }

                // Rows 1, 2 and 3 get MediumBlue, Firebrick and Green, matching the colours of
                // lblSerie1 to lblSerie3; a fourth or later row falls back to MediumBlue.
                int serieCnt = 1;
                // Filled only while the first row is processed, so it holds one X value per bin
                // and serves as the shared X reference for every curve.
                Serie xSerie = new Serie("X");
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    Serie mySerie = new Serie(GetFriendlyName(dt.Rows[r]["TypeId"].ToString()));

                    if (serieRef.Length > 0)
                    {
                        serieRef += "|";
                    }

                    serieRef += dt.Rows[r]["TypeId"].ToString();
                    Color color = Color.MediumBlue;
                    if (serieCnt == 2)
                    {
                        color = Color.Firebrick;
                    }
                    else if (serieCnt == 3)
                    {
                        color = Color.Green;
                    }

                    for (int b = 1; b <= numBins; b++)
                    {
                        double yData = Convert.ToDouble(dt.Rows[r][String.Format("Bin{0}", b)]) * factor;

                        // The Y range starts at 0 to 1 and only widens: the minimum drops to the
                        // smallest value and the maximum grows to 110% of the largest, e.g. a
                        // largest bin of 40 gives a maximum of 44.
                        plot.YAxisScaleMin = plot.YAxisScaleMin > yData ? yData : plot.YAxisScaleMin;
                        plot.YAxisScaleMax = plot.YAxisScaleMax < (yData * 1.1) ? yData * 1.1 : plot.YAxisScaleMax;

                        double xValue = Convert.ToDouble(minData + (step * b));

                        if (serieCnt == 1)
                        {
                            xSerie.Add(xValue);
                        }

                        mySerie.Add(yData);
                    }

                    if (serieCnt == 1)
                    {
                        plot.AddSerie(xSerie);
                    }

                    serieCnt++;
                    plot.AddSerie(mySerie);
                    plot.SetXAxisSerieRef(new string[] { xSerie.Name });
                    plot.ShowCurve(mySerie.Name, color, GetFriendlyName(_builder.Histograms[userId].Data.TableName));
                }

                page.Controls.Add(plot);
                // Set after all rows, so the type ids are in row order, the same order as the
                // curve colours.
                page.Tag = serieRef;
                plot.UpdateCurvesRendering(CurvesRendering.Histogram, ZedGraph.SymbolType.Circle, 4);
                plot.UpdateView(false);
                tabContainer.TabPages.Add(page);
            }

            // Called after the rebuild so the legend matches whichever tab is selected.
            UpdateLegend();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void UpdateView()
        {
            tabContainer.SuspendLayout();
            // Clearing the pages loses the selection, so the index is saved first and put back
            // after the tabs are regenerated.
            int selectedTab = tabContainer.SelectedIndex;
            tabContainer.TabPages.Clear();
            GenerateCharts();
            tabContainer.SelectedIndex = selectedTab;
            tabContainer.ResumeLayout();
        }

        /// <summary>
        /// Returns the resource string stored under the internal name, or the internal name itself
        /// when the lookup gives null or empty.
        /// </summary>
        string GetFriendlyName(string internalName)
        {
            string friendlyName = SelviVex.Hmi.Properties.Resources.ResourceManager.GetString(internalName);

            if (string.IsNullOrEmpty(friendlyName))
            {
                return internalName;
            }

            return friendlyName;
        }

        void UpdateLegend()
        {
            if (tabContainer.SelectedIndex != -1 && tabContainer.TabPages.Count > 0)
            {
                TabPage activePage = tabContainer.SelectedTab;
                // Split always returns at least one element; a no-data tab's empty Tag yields one
                // empty entry, so the first label gets the lookup of an empty name and the other
                // two are cleared.
                string[] serieNameRefList = activePage.Tag.ToString().Split('|');

                gpbLegend.SuspendLayout();

                if (serieNameRefList.Length > 0)
                {
                    lblSerie1.Text = GetFriendlyName(serieNameRefList[0]);
                }
                else
                {
                    lblSerie1.Text = string.Empty;
                }

                if (serieNameRefList.Length > 1)
                {
                    lblSerie2.Text = GetFriendlyName(serieNameRefList[1]);
                }
                else
                {
                    lblSerie2.Text = string.Empty;
                }

                if (serieNameRefList.Length > 2)
                {
                    lblSerie3.Text = GetFriendlyName(serieNameRefList[2]);
                }
                else
                {
                    lblSerie3.Text = string.Empty;
                }

                gpbLegend.ResumeLayout();
            }
        }

        private void rdbValue_CheckedChanged(object sender, EventArgs e)
        {
            // Each Y-axis button's Tag names the builder column to take values from, e.g.
            // TransientValue1 for rdbValue1.
            _builder.ColumnWithValues = ((CustomRadioButton)sender).Tag.ToString();
            UpdateView();
        }

        private void gpbYAxis_Click(object sender, EventArgs e)
        {
            // Shift-clicking the Y-axis group toggles the second value option. If it is hidden
            // while selected, the first option is checked and the handler is called directly so
            // the builder column and charts follow.
            if (Control.ModifierKeys == Keys.Shift)
            {
                rdbValue2.Visible = !rdbValue2.Visible;
                if (!rdbValue2.Visible && rdbValue2.Checked)
                {
                    rdbValue1.Checked = true;
                    rdbValue_CheckedChanged(rdbValue1, new EventArgs());
                }
            }
        }

        private void rdbXAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Both X-axis buttons share this handler; GenerateCharts reads rdbPercent.Checked
            // during the rebuild.
            UpdateView();
        }

        private void tabContainer_TabIndexChanged(object sender, EventArgs e)
        {
            UpdateLegend();
        }

        private void tabContainer_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLegend();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws on a busy worker, so clicks during a load are ignored.
            if (!_heatLoader.IsBusy)
            {
                _heatLoader.RunWorkerAsync(false);
            }
        }

        void LoadPreviousHeat()
        {
            // When not connected or no sheet comes back, the builder is left unchanged and the
            // completion handler redraws the same heat.
            if (WebClient.Instance.Connected)
            {
                // Requests the heat sheet at one second before the current heat started.
                Composite heatMsg = WebClient.Instance.LoadHeatSheet(_builder.TimeStarted.AddSeconds(-1), true, false);

                if (heatMsg != null)
                {
                    _builder.UpdateValues(heatMsg);
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!_heatLoader.IsBusy)
            {
                _heatLoader.RunWorkerAsync(true);
            }
        }

        void LoadNextHeat()
        {
            if (WebClient.Instance.Connected)
            {
                // Requests the heat sheet at one second after the current heat finished.
                Composite heatMsg = WebClient.Instance.LoadHeatSheet(_builder.TimeFinished.AddSeconds(1), true, true);

                if (heatMsg != null)
                {
                    _builder.UpdateValues(heatMsg);
                }
            }
        }
    }
}
