/*
 * Keeps the PowerCurve control's plotted sample series and its diagnostics panel in step with
 * preferences and incoming data. ResetSamplesSeries rebuilds the shared _seriesCollection under
 * _syncObject from _treePhaseSeries and _seriesAggrFunc. AddSeriesToGraph and
 * AddCompoundSeriesToGraph then look names up in that collection, logging absent ones instead of
 * failing. Diagnostic messages are de-duplicated through _diagnostics before reaching
 * txtDiagnostics, and UI updates are marshalled to the control's thread with BeginInvoke when
 * called from elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Domain;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Compounds
{
    public partial class PowerCurve : UserControl, IView
    {
        #region Private Methods

        /// <summary>
        /// Null or empty names are skipped, and names missing from _seriesCollection are logged at
        /// high priority and skipped, so the remaining series in the list are still plotted.
        /// </summary>
        private void AddSeriesToGraph(CustomZedGraph graph, params string[] seriesName)
        {
            Serie serie;
            foreach (string name in seriesName)
            {
                if (string.IsNullOrEmpty(name))
                    continue;
                if (_seriesCollection.Contains(name))
                {
                    serie = _seriesCollection[name];
                    graph.AddSerie(serie);
                }
                else
                {
                    Logger.Instance.Publish(
                      Priority.High,
                      TimeClient.Instance.DateTimeUtcNow,
                      "HMI.Util",
                      "'" + name + "' do not exist in the series collection"                    
                   );
                }
            }
        }

        /// <summary>
        /// A name without an underscore returns without adding anything. Otherwise only the first
        /// two underscore-separated parts are read, so "V_avg" and "V_avg_x" both give elementary
        /// "V". That key is mapped through _seriesName, and each phase series name that
        /// GetSeriesName returns for it is added if present or logged if not.
        /// </summary>
        private void AddCompoundSeriesToGraph(CustomZedGraph graph, string compoundName)
        {
            string elementary = compoundName;
            string aggregatedFunction = string.Empty;
            string[] seriePhaseList;

            bool result = compoundName.Contains("_");

            if (!result)
                return;

            string[] _data1 = compoundName.Split('_');

            elementary = _data1[0];
            aggregatedFunction = _data1[1];

            elementary = _seriesName[elementary];
            seriePhaseList = GetSeriesName(elementary);
            List<Serie> _series = new List<Serie>();

            Serie serie;
            foreach (string name in seriePhaseList)
            {
                if (_seriesCollection.Contains(name))
                {
                    serie = _seriesCollection[name];
                    _series.Add(serie);
                    graph.AddSerie(serie);
                }
                else
                {
                    Logger.Instance.Publish(
                      Priority.High,
                      TimeClient.Instance.DateTimeUtcNow,
                      "HMI.Util",
                      "'" + name + "' do not exist in the series collection"
                   );
                }
            }
        }

        /// <summary>
        /// The collection is cleared before the preferences check, so with null _preferences it is
        /// left empty. For a phase key "U", this creates "U1", "U2" and "U3", plus "U:" followed by
        /// its aggregate function when _seriesAggrFunc has one. A non-phase key gets a single
        /// series of its own name. Every series is sized to _preferences.SamplesSize.
        /// </summary>
        private void ResetSamplesSeries()
        {
            lock (_syncObject)
            {
                _seriesCollection.Clear();

                if (_preferences == null)
                    return;

                foreach (string series in _treePhaseSeries.Keys)
                {
                    if (_treePhaseSeries[series])
                    {
                        for (int i = 1; i <= 3; i++)
                        {
                            string name = series + i;
                            _seriesCollection.Add(name, _preferences.SamplesSize);
                        }

                        if (!string.IsNullOrEmpty(_seriesAggrFunc[series]))
                        {
                            _seriesCollection.Add(series + ":" + _seriesAggrFunc[series], _preferences.SamplesSize);
                        }
                    }
                    else
                    {
                        _seriesCollection.Add(series, _preferences.SamplesSize);
                    }
                }
            }

            // Forces a collection once the previous series have been dropped from the collection.
            GC.Collect();
        }

        /// <summary>
        /// Reactor tap controls take up the left of the header strip when shown. When they are
        /// hidden, the substation header, combo, data label and reload button shift left by about
        /// 60 pixels, and the data label and button widen (54 to 109, 49 to 103) to fill the freed
        /// space.
        /// </summary>
        private void ShowReactorTaps(bool show)
        {
            dgTaps.Columns["Reactor"].Visible = show;
            lblReactorTapHeader.Visible = show;
            cmbReactorTap.Visible = show;

            if(show)
            {
                lblSubstationTapHeader.Location = new Point(145, 3);
                cmbSubstTap.Location = new Point(147, 22);
                lblData.Location = new Point(205, 3);
                btnReload.Location = new Point(207, 22);

                lblSubstationTapHeader.Size = new Size(60, 65);
                cmbSubstTap.Size = new Size(57, 41);
                lblData.Size = new Size(54, 65);
                btnReload.Size = new Size(49, 42);
            }
            else
            {
                lblSubstationTapHeader.Location = new Point(85, 3);
                cmbSubstTap.Location = new Point(87, 22);
                lblData.Location = new Point(150, 3);
                btnReload.Location = new Point(153, 22);

                lblSubstationTapHeader.Size = new Size(60, 65);
                cmbSubstTap.Size = new Size(57, 41);
                lblData.Size = new Size(109, 65);
                btnReload.Size = new Size(103, 42);                
            }
        }

        /// <summary>
        /// Emptying _diagnostics happens on the calling thread so earlier messages can be shown
        /// again. The text box reset and panel collapse may run later when posted with BeginInvoke.
        /// </summary>
        private void ClearDiagnosticMessage()
        {
            _diagnostics.Clear();

            MethodInvoker inlineAddDiagnostic = new MethodInvoker(
            delegate
            {
                this.txtDiagnostics.Text = string.Empty;
                this.splitContainer.Panel1Collapsed = true;
            });

            if (this.txtDiagnostics.InvokeRequired)
            {
                this.BeginInvoke(inlineAddDiagnostic);
            }
            else
                inlineAddDiagnostic();
        }

        /// <summary>
        /// A message already in _diagnostics is ignored until ClearDiagnosticMessage runs. A new
        /// one is appended with a trailing newline, and the panel is expanded so it is visible.
        /// </summary>
        private void AddDiagnosticMessage(string message)
        {
            if (!_diagnostics.Contains(message))
            {
                _diagnostics.Add(message);

                MethodInvoker inlineAddDiagnostic = new MethodInvoker(
                delegate
                {
                    message += "\n";
                    this.txtDiagnostics.Text += message;
                    this.splitContainer.Panel1Collapsed = false;
                });

                if (this.txtDiagnostics.InvokeRequired)
                {
                    this.BeginInvoke(inlineAddDiagnostic);
                }
                else
                    inlineAddDiagnostic();
            }
        }

        /// <summary>
        /// The overlay's z-order is changed along with its visibility, and the parent is refreshed
        /// so the change paints at once. InvokeRequired is checked on the control itself rather
        /// than on a child.
        /// </summary>
        private void ShowWorkingState(bool show)
        {
            MethodInvoker inlineAddDiagnostic = new MethodInvoker(
            delegate
            {
                if (show)
                {
                    this.workingStateControl.Visible = true;
                    this.workingStateControl.BringToFront();
                }
                else
                {
                    this.workingStateControl.Visible = false;
                    this.workingStateControl.SendToBack();
                }

                this.workingStateControl.Parent.Refresh();
            });

            if (this.InvokeRequired)
            {
                this.BeginInvoke(inlineAddDiagnostic);
            }
            else
                inlineAddDiagnostic();
        }

        #endregion
 
        #region Public Methods

        /// <summary>
        /// Subscribes four data holders. Unload releases these and three more.
        /// </summary>
        public void BindData()
        {
            ModelManager.Instance.Subscribe(dhElectricalSystem);
            ModelManager.Instance.Subscribe(dhActualFurnaceTap);
            ModelManager.Instance.Subscribe(dhActualReactorTap);
            ModelManager.Instance.Subscribe(dhActualSubstationTap);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting Active also sets Visible to the same value. Only a true assignment restamps
        /// _activeStamp, so after deactivation IdleTime keeps counting from the last activation.
        /// </summary>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                Visible = _active = value;

                if (_active)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Uses local time, matching the stamp taken in the Active setter.
        /// </summary>
        public TimeSpan IdleTime
        {
            get
            {
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        #endregion

        #region IView Members
        
        public void Unload()
        {
            ModelManager.Instance.Unsubscribe(dhElectricalSystem);
            ModelManager.Instance.Unsubscribe(dhActualFurnaceTap);
            ModelManager.Instance.Unsubscribe(dhActualReactorTap);
            ModelManager.Instance.Unsubscribe(dhActualSubstationTap);
            ModelManager.Instance.Unsubscribe(dhSetpointActual);
            ModelManager.Instance.Unsubscribe(dhRegMode);
            ModelManager.Instance.Unsubscribe(dhReactorTapChanger);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
