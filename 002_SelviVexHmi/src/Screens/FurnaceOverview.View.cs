using System;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// The IView members of FurnaceOverview, as its LMF variant (FurnaceOverviewLMF) has them.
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
    }
}
