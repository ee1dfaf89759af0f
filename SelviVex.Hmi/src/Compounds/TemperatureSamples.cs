/*
 * A Windows Forms control that shows temperature samples in a ListView. Outside design mode the
 * constructor sends a UserEvent request carrying the PhysicalFrame.ShellNumber value, subscribes
 * to server notifications and starts a timer that repeats the request every 60 seconds. When a
 * "TemperatureSamples" notice with tag path "Updated" arrives, UpdateView runs on the UI thread
 * and rebuilds the list from the model's TemperatureSamples composite. Dispose removes the
 * notification handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using SelviVex.Hmi.Client;
using SelviVex.Widgets;

using Kernel.Message;

using ZedGraph;
using System.Drawing;

namespace SelviVex.Hmi.Compounds
{
    public class TemperatureSamples : UserControl
    {
        private IContainer components;
        private ListView lsvSamples;
        private ColumnHeader colTimestamp;
        private ColumnHeader colMWh;
        private ColumnHeader colTemp;
        private ColumnHeader colPPM;
        private ColumnHeader colCpct;
        private Timer timerUpdate;
        /// <summary>
        /// Holds the raw, non-localized timestamp of the table's first row from the last rebuild;
        /// DateTime.MinValue means no rebuild has happened yet.
        /// </summary>
        private DateTime _lastSampleTime = DateTime.MinValue;

        public TemperatureSamples()
        {
            InitializeComponent();
            if (!ScreenManager.InDesignMode)
            {
                HmiClient.Instance.AsyncRequest(HmiRequestType.UserEvent, new object[] { ModelManager.Instance.GetBoolValue("PhysicalFrame.ShellNumber") });
                HmiClient.Instance.ServerNotified += new ServerNotifiedEventHandler(Instance_ServerNotified);
                timerUpdate.Start();
            }
        }

        /// <summary>
        /// This handler may be raised off the UI thread, so the update is queued with BeginInvoke;
        /// if the list's handle is not yet created, the notice is dropped.
        /// </summary>
        void Instance_ServerNotified(object sender, ServerNotifiedEventArgs e)
        {
            if (e.Notice.Equals("TemperatureSamples") && e.TagPath.Equals("Updated"))
            {
                MethodInvoker mi = delegate { UpdateView(); };
                if (lsvSamples.InvokeRequired)
                {
                    if (lsvSamples.IsHandleCreated) lsvSamples.BeginInvoke(mi);
                }
                else if (lsvSamples.IsHandleCreated)
                {
                    mi();
                }
            }
        }

        private void UpdateView()
        {
            if (!this.DesignMode && ModelManager.Instance.Contains("TemperatureSamples"))
            {
                Composite csm = (Composite)ModelManager.Instance.GetValue("TemperatureSamples");
                Table tbl = (Table)csm["Samples"];
                // The list is cleared and refilled only when its item count differs from the
                // table's row count; an empty table leaves it cleared.
                if (lsvSamples.Items.Count != tbl.Count)
                {
                    lsvSamples.SuspendLayout();
                    lsvSamples.Items.Clear();
                    if (tbl.Count > 0)
                    {
                        DateTime lastSampleTime = (DateTime)tbl[0]["Timestamp"];
                        // The items were just cleared and the table is non-empty, so the count
                        // test here holds and the rows are always added.
                        if (_lastSampleTime == DateTime.MinValue || lastSampleTime != _lastSampleTime || lsvSamples.Items.Count != tbl.Count)
                        {
                            _lastSampleTime = lastSampleTime;

                            foreach (DataLine line in tbl)
                            {
                                List<string> subItems = new List<string>();

                                // Each row's timestamp is converted to local time and shown as
                                // month/day followed by the culture's long time string.
                                lastSampleTime = TimeClient.Instance.ToLocalTime((DateTime)line["Timestamp"]);
                                subItems.Add(lastSampleTime.ToString("MM/dd ", System.Globalization.CultureInfo.CurrentCulture) + lastSampleTime.ToLongTimeString() );
                                // The casts require each cell to hold a boxed double. MWH_Probe
                                // gets one decimal, SteelTemperature and Ppm are whole numbers,
                                // and CarbonPercentage gets three decimals with no leading zero,
                                // so 0.4567 shows as ".457".
                                subItems.Add(((double)line["MWH_Probe"]).ToString("0.0", System.Globalization.CultureInfo.CurrentUICulture));
                                subItems.Add(((double)line["SteelTemperature"]).ToString("0", System.Globalization.CultureInfo.CurrentUICulture));
                                subItems.Add(((double)line["Ppm"]).ToString("0", System.Globalization.CultureInfo.CurrentUICulture));
                                subItems.Add(((double)line["CarbonPercentage"]).ToString(".000", System.Globalization.CultureInfo.CurrentUICulture));
                                lsvSamples.Items.Add(new ListViewItem(subItems.ToArray()));
                            }
                        }
                    }
                    lsvSamples.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// The timer fires every 60000 ms and resends the constructor's request.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                HmiClient.Instance.AsyncRequest(HmiRequestType.UserEvent, new object[] { ModelManager.Instance.GetBoolValue("PhysicalFrame.ShellNumber") });
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && !ScreenManager.InDesignMode )
            {
                // A new delegate instance still unsubscribes because delegates compare equal by
                // target and method.
                HmiClient.Instance.ServerNotified -= new ServerNotifiedEventHandler(Instance_ServerNotified);
            }
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemperatureSamples));
            this.lsvSamples = new System.Windows.Forms.ListView();
            this.colTimestamp = new System.Windows.Forms.ColumnHeader();
            this.colMWh = new System.Windows.Forms.ColumnHeader();
            this.colTemp = new System.Windows.Forms.ColumnHeader();
            this.colPPM = new System.Windows.Forms.ColumnHeader();
            this.colCpct = new System.Windows.Forms.ColumnHeader();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lsvSamples
            // 
            resources.ApplyResources(this.lsvSamples, "lsvSamples");
            this.lsvSamples.BackColor = System.Drawing.Color.Black;
            this.lsvSamples.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvSamples.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTimestamp,
            this.colMWh,
            this.colTemp,
            this.colPPM,
            this.colCpct});
            this.lsvSamples.ForeColor = System.Drawing.Color.Lime;
            this.lsvSamples.FullRowSelect = true;
            this.lsvSamples.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lsvSamples.MultiSelect = false;
            this.lsvSamples.Name = "lsvSamples";
            this.lsvSamples.UseCompatibleStateImageBehavior = false;
            this.lsvSamples.View = System.Windows.Forms.View.Details;
            // 
            // colTimestamp
            // 
            resources.ApplyResources(this.colTimestamp, "colTimestamp");
            // 
            // colMWh
            // 
            resources.ApplyResources(this.colMWh, "colMWh");
            // 
            // colTemp
            // 
            resources.ApplyResources(this.colTemp, "colTemp");
            // 
            // colPPM
            // 
            resources.ApplyResources(this.colPPM, "colPPM");
            // 
            // colCpct
            // 
            resources.ApplyResources(this.colCpct, "colCpct");
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 60000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // TemperatureSamples
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lsvSamples);
            this.Name = "TemperatureSamples";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
