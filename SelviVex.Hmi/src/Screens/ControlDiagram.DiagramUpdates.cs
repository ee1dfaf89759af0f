/*
 * Drives part of a control-diagram screen. It fills six gain displays from the data model for the
 * selected shaper profile, as either pairwise decoupling constants or next/previous constants. It
 * shows the external-loop cycle time when that profile changes, copies per-phase LED states onto
 * three connector widgets, and sets the cursor as the mouse moves over group boxes. Through the
 * IView members, BindData subscribes the screen and its component container to the model manager,
 * and Unload removes both subscriptions and the phase-label handler. Active records an activation
 * time that IdleTime measures from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
namespace SelviVex.Hmi.Screens
{
    public partial class ControlDiagram : BaseScreen, IView
    {
        /// <summary>
        /// Reads the six pairwise gains for the profile shown in dplyShaperProfile; for profile 2
        /// the first key is "ShaperGains.Profile2.IDecoupling.KDecoup12".
        /// useNextPrevDecoupingConstants writes to the same six displays, so whichever ran last
        /// decides both the values and the labels.
        /// </summary>
        private void useDecoupingConstants()
        {
            string s = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoup12", dplyShaperProfile.Value);
            string s2 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoup23", dplyShaperProfile.Value);
            string s3 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoup31", dplyShaperProfile.Value);
            string s4 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoup13", dplyShaperProfile.Value);
            string s5 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoup32", dplyShaperProfile.Value);
            string s6 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoup21", dplyShaperProfile.Value);

            dplDecoup12.Value = ModelManager.Instance.GetDoubleValue(s);
            dplDecoup23.Value = ModelManager.Instance.GetDoubleValue(s2);
            dplDecoup31.Value = ModelManager.Instance.GetDoubleValue(s3);
            dplDecoup13.Value = ModelManager.Instance.GetDoubleValue(s4);
            dplDecoup32.Value = ModelManager.Instance.GetDoubleValue(s5);
            dplDecoup21.Value = ModelManager.Instance.GetDoubleValue(s6);

            // The labels are set again here because the next/previous variant replaces them with
            // KN and KP names.
            lblK12.Text = "K12";
            lblK23.Text = "K23";
            lblK31.Text = "K31";
            lblK13.Text = "K13";
            lblK32.Text = "K32";
            lblK21.Text = "K21";
        }

        /// <summary>
        /// Puts next/previous gains in the pairwise displays: dplDecoup12, 23 and 31 get Next1 to
        /// Next3, and dplDecoup13, 32 and 21 get Prev1 to Prev3.
        /// </summary>
        private void useNextPrevDecoupingConstants()
        {
            string s = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoupNext1", dplyShaperProfile.Value);
            string s2 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoupNext2", dplyShaperProfile.Value);
            string s3 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoupNext3", dplyShaperProfile.Value);
            string s4 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoupPrev1", dplyShaperProfile.Value);
            string s5 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoupPrev2", dplyShaperProfile.Value);
            string s6 = string.Format("ShaperGains.Profile{0}.IDecoupling.KDecoupPrev3", dplyShaperProfile.Value);

            dplDecoup12.Value = ModelManager.Instance.GetDoubleValue(s);
            dplDecoup23.Value = ModelManager.Instance.GetDoubleValue(s2);
            dplDecoup31.Value = ModelManager.Instance.GetDoubleValue(s3);
            dplDecoup13.Value = ModelManager.Instance.GetDoubleValue(s4);
            dplDecoup32.Value = ModelManager.Instance.GetDoubleValue(s5);
            dplDecoup21.Value = ModelManager.Instance.GetDoubleValue(s6);

            lblK12.Text = "KN1";
            lblK23.Text = "KN2";
            lblK31.Text = "KN3";
            lblK13.Text = "KP1";
            lblK32.Text = "KP2";
            lblK21.Text = "KP3";
        }

        private void dplExtLoopProfile_ValueChanged(object sender, EventArgs e)
        {
            string model = string.Format("ExternalLoop.Profile{0}", dplyExtLoopProfile.Value);
            // The cycle time is read only when the profile key exists and Select on it returns
            // false. Otherwise dplExtLoopExecution keeps its previous value.
            if (ModelManager.Instance.Contains(model) && !ModelManager.Instance.Select(model))
            {
                model = string.Format("ExternalLoop.Profile{0}.CycleTime", dplyExtLoopProfile.Value);
                dplExtLoopExecution.Value = ModelManager.Instance.GetDoubleValue(model);
            }
        }

        #region IView Members

        public void BindData()
        {
            // The screen and its components container are subscribed separately, and Unload has to
            // unsubscribe both of them.
            ModelManager.Instance.Subscribe(this);
            ModelManager.Instance.Subscribe(this.components);
        }

        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Visibility always follows Active.
                _active = value;
                Visible = value;
                if (_active)
                {
                    // The stamp is taken only on activation, so IdleTime counts from the most
                    // recent activation, even while the screen is inactive.
                    _activeStamp = DateTime.Now;
                }
            }
        }

        public TimeSpan IdleTime
        {
            get
            {
                // Uses local wall-clock time, so a clock change shifts the result.
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        public void Unload()
        {
            // Detaching from the ScreenManager singleton stops it from calling into this screen
            // after unload.
            ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(this.components);
        }

        #endregion

        /// <summary>
        /// The sender's Tag selects the phase: "Ph1" sets SwitchA, "Ph2" sets SwitchB and "Ph3"
        /// sets SwitchC. Any other tag changes nothing.
        /// </summary>
        private void ledCaveInPh_ValueChanged(object sender, EventArgs e)
        {
            Widgets.Data.DataLed led = sender as Widgets.Data.DataLed;            
            switch (led.Tag.ToString())
            {
                case "Ph1":
                    CaveInConnector.SwitchA = led.Value;
                    break;
                case "Ph2":
                    CaveInConnector.SwitchB = led.Value;
                    break;
                case "Ph3":
                    CaveInConnector.SwitchC = led.Value;
                    break;
            }
        }

        /// <summary>
        /// Uses the same Tag-to-switch mapping as the cave-in LEDs, but applies it to
        /// AutoLowerConnector.
        /// </summary>
        private void ledAutoLowerPh_ValueChanged(object sender, EventArgs e)
        {
            Widgets.Data.DataLed led = sender as Widgets.Data.DataLed;
            switch (led.Tag.ToString())
            {
                case "Ph1":
                    AutoLowerConnector.SwitchA = led.Value;
                    break;
                case "Ph2":
                    AutoLowerConnector.SwitchB = led.Value;
                    break;
                case "Ph3":
                    AutoLowerConnector.SwitchC = led.Value;
                    break;
            }
        }

        /// <summary>
        /// Uses the same Tag-to-switch mapping again, this time for NCCConnector.
        /// </summary>
        private void ledNCCPh_ValueChanged(object sender, EventArgs e)
        {
            Widgets.Data.DataLed led = sender as Widgets.Data.DataLed;
            switch (led.Tag.ToString())
            {
                case "Ph1":
                    NCCConnector.SwitchA = led.Value;
                    break;
                case "Ph2":
                    NCCConnector.SwitchB = led.Value;
                    break;
                case "Ph3":
                    NCCConnector.SwitchC = led.Value;
                    break;
            }
        }

        public bool IsLMF
        {
            get { return _isLMF; }
            set { _isLMF = value; }
        }

        private void UpdateLMF()
        {
            // Does nothing until the control's handle exists, so any call made before creation
            // leaves the old titles in place.
            if (Created)
            {
                gpbCaveIn.Title = Properties.Resources.Overcurrent;
                gpbCaveInFilter.Title = Properties.Resources.OvercurrentFilter;
                gpbNccLogic.Title = Properties.Resources.LCPLogic;
            }
        }

        private void gpb_MoseMove(object sender, MouseEventArgs e)
        {
            Widgets.CustomGroupBox c = sender as Widgets.CustomGroupBox;
            DefineCursor(c);
        }

        /// <summary>
        /// Each call turns off visual style and recolors the title, and only panel2_MouseLeave
        /// turns visual style back on, for gpbNccLogic alone. The cursor is chosen by where the
        /// mouse sits relative to the box's title strip.
        /// </summary>
        private void DefineCursor(Widgets.CustomGroupBox gpb)
        {
            gpb.UseVisualStyle = false;
            gpb.TitleFadeColor = System.Drawing.Color.CadetBlue;
            gpb.TitleBackColor = System.Drawing.Color.DarkSlateGray;
            try
            {

                System.Drawing.Point pt;
                System.Drawing.Point point = gpb.Location;
                // The position adds the parent's offset to the box's, so it is correct only when
                // the parent is a direct child of this screen. A box at (10,20) in a parent at
                // (100,50) gives (110,70) before conversion to screen coordinates.
                pt = new System.Drawing.Point(point.X + gpb.Parent.Location.X, gpb.Location.Y + gpb.Parent.Location.Y);
                System.Drawing.Point ptReal = this.PointToScreen(pt);
                System.Drawing.Rectangle rect = new Rectangle(ptReal.X, ptReal.Y, gpb.Width, gpb.Height);
                // The title strip is the top TitleHeight pixels of the box, across its full width.
                System.Drawing.Rectangle titleRect = new Rectangle(rect.X, rect.Y, gpb.Width, gpb.TitleHeight);
                System.Drawing.Point posMouse = Cursor.Position;
                if (!titleRect.Contains(posMouse))
                {
                    // The type match is exact, so a subclass of CustomExpandableGroupBox gets the
                    // default cursor.
                    if (gpb.GetType().Equals(typeof(Widgets.CustomExpandableGroupBox)))
                    {
                        if (((Widgets.CustomExpandableGroupBox)gpb).Expandable)
                        {
                            this.Cursor = Cursors.Cross;
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
                else if (!string.IsNullOrEmpty((string)gpb.Tag))
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moving over panel2 sets the cursor for gpbNccLogic, which is what the mouse is treated
        /// as being over.
        /// </summary>
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            DefineCursor(gpbNccLogic);
        }

        private void customLabel21_MouseMove(object sender, MouseEventArgs e)
        {
            DefineCursor(this.gpbFeedForward);
        }

        private void CaveIn_MouseMove(object sender, MouseEventArgs e)
        {
            DefineCursor(this.gpbCaveIn);
        }

        private void panel2_MouseLeave(object sender, EventArgs e)
        {
            gpbNccLogic.UseVisualStyle = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, never
            // from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
