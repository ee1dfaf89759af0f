/*
 * A status screen that shows up to three FCR tab pages and follows model data through ModelManager
 * subscriptions made in the constructor and again in BindData, and dropped in Unload. Setting
 * Active shows or hides the screen and records when it became active, which IdleTime measures
 * from. When the held FCR count changes, the tab control is rebuilt to that many pages and the tab
 * index kept in Tag is selected again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Screens
{
    public partial class FCRStatus : BaseScreen, IView
    {
        /// <see cref="IView.Active"/>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                if (_active != value)
                {
                    // The chained assignment updates _active and the control's visibility
                    // together.
                    _active=this.Visible = value;
                }
                if (_active)
                {
                    // Runs on every assignment of true, even if already active, so IdleTime
                    // restarts from zero.
                    _activeStamp = DateTime.Now;
                }
            }
        }
        DateTime _activeStamp = DateTime.Now;
        /// <see cref="IView.IdleTime"/>
        public TimeSpan IdleTime
        {
            get
            {
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        public FCRStatus()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            ModelManager.Instance.Subscribe(this);
            ModelManager.Instance.Subscribe(components);

            this.Dock = DockStyle.Fill;
            // These fields then point at the designer's pages, not the TabPage objects made by
            // their initializers.
            tpFCR1Bk = tpFcr1;
            tpFCR2Bk = tpFcr2;
            tpFCR3Bk = tpFcr3;

            HelpLinkPath = "_Toc41556983";
        }

        public void BindData()
        {
            ModelManager.Instance.Subscribe(this);
            ModelManager.Instance.Subscribe(components);
            if (this.Tag != null)
            {
                // Tag holds a tab index, and an index past the last page falls back to the first.
                // For example, Tag 3 with three pages gives 3 <= 2, which is false, so tab 0 is
                // selected.
                this.tbFCR.SelectTab((int)this.Tag <= this.tbFCR.TabPages.Count-1 ? (int)this.Tag : 0);
            }
        }

        public void Unload()
        {
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            string screenTag = (string)((CustomButton)sender).Tag;
            // The button's Tag names the screen to show, and the current tab index goes with it.
            ScreenManager.Instance.ShowScreen(screenTag, tbFCR.SelectedIndex);
        }

        private void dataHolderNumOfFcrs_ValueChanged(object sender, EventArgs e)
        {
            tbFCR.Controls.Clear();
            // The value is parsed from its string form. A count of 0 or 5 takes the default branch
            // and shows all three pages.
            switch (int.Parse(dataHolderNumOfFcrs.Value.ToString()))
            {
                case 1:
                    tbFCR.Controls.Add(this.tpFcr1);
                    tbFCR.Controls.Remove(this.tpFcr2);
                    tbFCR.Controls.Remove(this.tpFcr3);
                    break;
                case 2:
                    tbFCR.Controls.Add(this.tpFcr1);
                    tbFCR.Controls.Add(this.tpFcr2);
                    tbFCR.Controls.Remove(this.tpFcr3);
                    break;
                case 3:
                    tbFCR.Controls.Add(this.tpFcr1);
                    tbFCR.Controls.Add(this.tpFcr2);
                    tbFCR.Controls.Add(this.tpFcr3);
                    break;
                default:
                    tbFCR.Controls.Add(this.tpFcr1);
                    tbFCR.Controls.Add(this.tpFcr2);
                    tbFCR.Controls.Add(this.tpFcr3);
                    break;
            }

            // With a count of 2, Tag 1 selects the second tab and Tag 2 selects the first.
            if (this.Tag != null &&
                tbFCR.TabPages.Count <= int.Parse(dataHolderNumOfFcrs.Value.ToString()))
            {
                int selIndex = ((int)this.Tag <= (int.Parse(dataHolderNumOfFcrs.Value.ToString()) - 1) ? 
                                (int)this.Tag : 0);
                tbFCR.SelectTab(selIndex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TabPage tpFCR1Bk = new TabPage();
        private TabPage tpFCR2Bk = new TabPage();
        private TabPage tpFCR3Bk = new TabPage();
    }
}
