using System;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// The members FurnaceOverview calls but did not hold: the IView members and the tap setpoint
    /// capture as its LMF variant (FurnaceOverviewLMF) has them, the charge total and the rebinding
    /// of a whole group to the tracked shell.
    /// </summary>
    public partial class FurnaceOverview
    {
        public void BindData()
        {
            ModelManager.Instance.Subscribe(this);
        }

        public new bool Active
        {
            get { return this._active; }
            set
            {
                this._active = value;
                this.Visible = value;
                if (this._active)
                {
                    this._activeStamp = DateTime.Now;
                    this.BindData();
                }
                else
                {
                    ModelManager.Instance.Unsubscribe(this);
                }
            }
        }

        public TimeSpan IdleTime
        {
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        public void Unload()
        {
            Logger.Instance.MessageReceived -= Logger_MessageReceived;
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }
    
        private static void CaptureManualSPValue(IDataDisplay dplySetpoint, string target, int max)
        {
            KeypadResult kr = Keypad.CaptureInteger(1, max, Convert.ToInt32(dplySetpoint.Value, System.Globalization.CultureInfo.InvariantCulture), target + " " + Hmi.Properties.Resources.Setpoint);
            if (kr.DialogResult == DialogResult.OK)
            {
                ModelManager.Instance.SaveValue(dplySetpoint.DataSourcePath, kr.ShortValue);
            }
        }

        /// <summary>
        /// The total weight is the sum of the charge weights up to the last charge, with the DRI
        /// weights of those charges while the DRI panel is shown.
        /// </summary>
        private void UpdateTotalWeight()
        {
            double total = 0;
            int last = btnLastCharge.IntValue;
            for (int i = 1; i <= btnChargeWeights.Count && i <= last; i++)
            {
                total += btnChargeWeights[i - 1].DoubleValue;
                if (fpnlDRIWeight.Visible)
                {
                    Control[] dri = fpnlDRIWeight.Controls.Find("dplyDRIWeight" + i, false);
                    if (dri.Length > 0 && dri[0] is NumericDisplay)
                        total += ((NumericDisplay)dri[0]).DoubleValue;
                }
            }
            dplyTotalWeight.Value = total;
        }

        /// <summary>
        /// The heat number displays keep a path the model holds: one the shell has not is set back
        /// to the regulator status word (RegStatus.HeatNumberN).
        /// </summary>
        private void ValidateHeatNumberPaths(string shellName)
        {
            NumericDisplay[] heatIds = { dplyHeatID0, dplyHeatID1, dplyHeatID2, dplyHeatID3 };
            for (int i = 0; i < heatIds.Length; i++)
            {
                if (!ModelManager.Instance.Contains(heatIds[i].DataSourcePath))
                {
                    ModelManager.Instance.Unsubscribe((IDataDisplay)heatIds[i]);
                    heatIds[i].DataSourcePath = "RegStatus.HeatNumber" + i;
                    ModelManager.Instance.Subscribe((IDataDisplay)heatIds[i]);
                }
            }
        }

        /// <summary>Rebinds every display inside a group to the given shell root.</summary>
        private void UpdatePaths(Control ctrl, string path)
        {
            foreach (Control child in ctrl.Controls)
            {
                IDataDisplay dply = child as IDataDisplay;
                if (dply != null)
                    UpdatePaths(dply, path);
                else
                    UpdatePaths(child, path);
            }
        }
    }
}
