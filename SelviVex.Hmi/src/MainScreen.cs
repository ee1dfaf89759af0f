using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Tools;

using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Model;


namespace SelviVex.Hmi
{
	/// <summary>
	/// Main screen.
	/// </summary>
	public partial class MainScreen : System.Windows.Forms.Form, IResizableFontControl
	{
		#region Members
		private RegulatorMenu _menu = new RegulatorMenu();
		int _ticksCount = 0;
		bool _blinkAlarmButton = false;
		Color _blinkColor;
		Priority _lastPriority = Priority.None;
		/// <summary>
		/// Running DRI plus pig iron totals, indexed by [shell 0..1, charge 1..12 minus 1].
		/// </summary>
		double[,] _lastHeatDRIWeight = new double[2,12];
		/// <summary>
		/// Running DRI plus pig iron totals at the last end of heat, indexed by shell 0..1.
		/// </summary>
		double[] _heatStartDRIWeight = new double[2];
		string webConnStatus = Resources.WinWebStatusOK;
		string winConnStatus = Resources.WinWebStatusOK;
		bool _showMenuPending = false;
		bool _ShadowMode = false;
		bool _Shell2ShadowMode = false;
		bool _HideOnShow = false;
		bool _LoadWindowFlag = false;
		private StatusHeader _statusHeader;
		DateTime _loadTimestamp;
		DateTime _roleTimestamp;

		// Font data
		private Dictionary<Control, float> _fontSizes;


		#endregion Members

		#region Constructor
		/// <summary>
		/// Creates the main screen.
		/// </summary>
		public MainScreen()
		{
			InitializeComponent();
			// The title needs client data, so it is set after the components exist.
			UpdateWindowTitle();

			// Add tooltips
			this.toolTip.SetToolTip(this.ledHmiRegulator, Messages.RegulatorConnection);
			this.toolTip.SetToolTip(this.ledModbus, Messages.ModbusConnection);

			// Allows main screen to show logon dialog
			this.TopLevel = true;

			// As Load() does not set the status header, we force an initialization (by setting a default header) here.
			this.SetStatusHeader(new StatusHeader());
		}

		#endregion Constructor

		#region Properties
		public StatusHeader StatusHeader
		{
			get { return _statusHeader; }
		}

		/// <summary>
		/// Gets the body panel.
		/// </summary>
		public Panel Body
		{
			get { return pnlBody; }
		}

		/// <summary>
		/// Gets the header panel.
		/// </summary>
		public Panel Header
		{
			get { return pnlHeader; }
		}

		/// <summary>
		/// Gets/sets the "Back" button state.
		/// </summary>
		public bool BackButtonEnabled
		{
			get { return btnGoBack.Enabled; }
			set { btnGoBack.Enabled = value; }
		}

		/// <summary>
		/// Gets/sets the "Forward" button state.
		/// </summary>
		public bool ForwardButtonEnabled
		{
			get { return btnGoForward.Enabled; }
			set { btnGoForward.Enabled = value; }
		}

		#endregion Properties

		#region Methods/Events
		private void MainScreen_Load(object sender, System.EventArgs e)
		{
			// Workaround for VMware Fusion
			if (Screen.GetWorkingArea(this).Size != this.Size)
			{
				// Cycling maximized, minimized, maximized forces the window to re-fit the working
				// area when the first maximize left a different size.
				WindowState = FormWindowState.Maximized;
				WindowState = FormWindowState.Minimized;
				WindowState = FormWindowState.Maximized;
			}

			// Subscribe for alarm button.
			ModelManager.Instance.Subscribe(this.pnlHeader);
			// Local subscribe for user level datahandlers and components
			ModelManager.Instance.Subscribe(components);

			// Initialize date/time, restart counter tooltip
			this.tmrDateTimeUpdate.Enabled = true;

			// Handle messages
			Logger.Instance.MessageReceived += new DiagnosticReceivedEventHandler(Logger_MessageReceived);

			// Update role info (timestamp & screen update) on logon
			ScreenManager.Instance.UserRoleChanged += new EventHandler(ScreenManager_UserRoleChanged);
			SystemConfigurationController.Instance.RegulatorIdChanged += new EventHandler(ConfigurationController_RegulatorIdChanged);

			// Initialize timestamps for tooltips
			_loadTimestamp = TimeClient.Instance.DateTimeNow;

			// Initialize "Now logged as" label
			this.lblLoggedAs.Text = GetLoggedAsText();

			// Set the colors corresponding to the working mode
			if (!HmiClient.IsOnLineMode)
			{
				// Offline, the menu button takes the active navigation colors because no logon is
				// needed.
				this.btnRegulatorMenu.BackColor = this.btnRegPerform.BackColor;
				this.btnRegulatorMenu.BackColor2 = this.btnRegPerform.BackColor2;
				this.btnRegulatorMenu.ForeColor = this.btnRegPerform.ForeColor;
			}

			// Show new CPU disclaimer
			if (SystemConfigurationController.Instance.IsRegulatorIdDifferent)
			{
				ScreenManager.Instance.AddStatusMessage(Messages.NewCpuDisclaimer);
			}
		}

		private void MainScreen_Shown(object sender, EventArgs e)
		{
			// From here on, SwitchToShadow may minimize or restore the window.
			_LoadWindowFlag = true;
			this.SwitchToShadow();
		}

		private void ScreenManager_UserRoleChanged(object sender, EventArgs e)
		{
			// Update timestamps for tooltips
			_roleTimestamp = TimeClient.Instance.DateTimeNow;

			this.lblLoggedAs.Text = GetLoggedAsText();

			// A pending request from the logon prompt opens the menu; a plain role change only
			// updates the buttons.
			if (this._showMenuPending && HmiClient.Instance.UserRole == UserRoleStr.Administrator)
			{
				// Set the colors corresponding to the working mode
				this.btnRegulatorMenu.BackColor = this.btnRegPerform.BackColor;
				this.btnRegulatorMenu.BackColor2 = this.btnRegPerform.BackColor2;
				this.btnRegulatorMenu.ForeColor = this.btnRegPerform.ForeColor;

				this.btnClose.Visible = false;
				this.btnLogout.Visible = true;

				// Showing the menu
				this.ShowMenu();
			}
			else if (HmiClient.Instance.UserRole == UserRoleStr.Administrator)
			{
				// Set the colors corresponding to the working mode
				this.btnRegulatorMenu.BackColor = this.btnRegPerform.BackColor;
				this.btnRegulatorMenu.BackColor2 = this.btnRegPerform.BackColor2;
				this.btnRegulatorMenu.ForeColor = this.btnRegPerform.ForeColor;

				this.btnClose.Visible = false;
				this.btnLogout.Visible = true;
			}
			else
			{
				this.btnClose.Visible = true;
				this.btnLogout.Visible = false;

				// Set the colors corresponding to the working mode
				this.btnRegulatorMenu.BackColor = Color.DimGray;
				this.btnRegulatorMenu.BackColor2 = Color.FromArgb(64, 64, 64);
				this.btnRegulatorMenu.ForeColor = Color.Gainsboro;

				// Closing menu on resetting user level
				if (_menu.Visible)
				{
					// Setting DialogResult on the modal menu closes it once the administrator role
					// is lost.
					_menu.DialogResult = DialogResult.Cancel;
				}
			}
		}

		private void Logger_MessageReceived(object sender, DiagnosticReceivedEventArgs e)
		{
			BlinkAlarmButton(e.MessagePriority);
		}

		private void lblDateTime_MouseEnter(object sender, EventArgs e)
		{
			// Update tooltip
			// Restart counter value shows text "HMI has restarted XXX days..."
			TimeSpan span = TimeClient.Instance.DateTimeNow - _loadTimestamp;
			string tooltip = String.Format(
				Properties.Messages.InfoTimeHMIRestarted,
				span.Days, span.Hours, span.Minutes, span.Seconds);

			this.toolTip.SetToolTip(lblDateTime, tooltip);
		}

		private void lblLoggedAs_MouseEnter(object sender, EventArgs e)
		{
			// Update tooltip
			if (HmiClient.Instance.UserRole != UserRoleStr.Operator)
			{
				// "Logged as" shows text "user XXX logged as YYY hh:mm:ss ago"
				TimeSpan span = TimeClient.Instance.DateTimeNow - _roleTimestamp;
				string tooltip = String.Format(
					Properties.Messages.InfoUserRoleTime,
					HmiClient.Instance.UserName, HmiClient.Instance.UserRole,
					(int) span.TotalMinutes, span.Seconds);

				this.toolTip.SetToolTip(this.lblLoggedAs, tooltip);
			}
			else
			{
				this.toolTip.SetToolTip(this.lblLoggedAs, "");
			}
		}

		private void btnOperationOverview_Click(object sender, System.EventArgs e)
		{
			// The button Tag holds the screen name passed to ScreenManager.
			string button = (string) ((CustomButton) sender).Tag;
			if (button == "Alarms")
			{
				// Stop blinking button
				this.StopBlinkAlarmButton();

				// Open alarm pop-up window
				if (Control.ModifierKeys == Keys.Shift)
				{
					AlarmDetails ad = new AlarmDetails();
					ad.ShowDialog();
					ad.Dispose();
					return;
				}
			}
			
            ScreenManager.Instance.ShowScreen(button);
		}

		private void btnRegulatorMenu_Click(object sender, System.EventArgs e)
		{
			if (HmiClient.Instance.UserRole == UserRoleStr.Administrator)
			{
				// Showing the menu
				ShowMenu();
			}
			else
			{
				// Prompting for authentication
				LogonBox login = new LogonBox();
				login.ConnectionSettingsLink = false;
				login.UserName = HmiClient.LastUser;
				if (login.ShowDialog() == DialogResult.OK)
				{
					// Calling the user level change request with the entered password.
					_showMenuPending = true;
					HmiClient.LastUser = login.UserName;
					HmiClient.Instance.AsyncRequest(HmiRequestType.Logon, login.UserName, login.Password);
				}
				login.Dispose();
			}
		}

		private void btnLogout_Click(object sender, EventArgs e)
		{
			HmiClient.Instance.ResetLogon();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Alt+click reconnects the client instead of exiting the application.
			if (Control.ModifierKeys == Keys.Alt)
			{
				HmiClient.Instance.Disconnect();
				HmiClient.Instance.Connect();
			}
			else
			{
				Application.ExitThread();
				Application.Exit();
			}
		}

		private void tmrDateTimeUpdate_Tick(object sender, System.EventArgs e)
		{
			// Updating the date/time
			lblDateTime.Text = TimeClient.Instance.DateTimeNow.ToString(CultureInfo.CurrentCulture);
		}
		private void btnGoBack_Click(object sender, System.EventArgs e)
		{			
			ScreenManager.Instance.GoBack();
		}

		private void btnGoForward_Click(object sender, System.EventArgs e)
		{			
			ScreenManager.Instance.GoForward();
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Navigating to User Preferences
			ScreenManager.Instance.ShowScreen("UserPreferences");
		}

		private void dataHolderEOH_ValueChanged(object sender, EventArgs e)
		{
			if ((bool) dataHolderEOH.Value)	// end of heat txn
			{
				// Request an immediate time synchronization
				TimeClient.Instance.RequestSync(true);

				// Calling client to reset the whole chart
				HmiClient.Instance.AsyncRequest(HmiRequestType.ResetSeries, false);

				// Resetting the local series history
				SerieHistCollection.Instance.ResetSeries();

				// reset DRI weight data
				ResetDRIWeight(false);
			}
		}
		
		private void dataHolderEOHS2_ValueChanged(object sender, EventArgs e)
		{
			if ((bool) dataHolderEOHS2.Value)	// end of heat txn
			{
				// Request an immediate time synchronization
				TimeClient.Instance.RequestSync(true);

				// Calling client to reset the whole chart
				HmiClient.Instance.AsyncRequest(HmiRequestType.ResetSeries, true);

				// Resetting the local series history
				SerieHistCollection.Instance.ResetSeries();

				// reset DRI weight data
				ResetDRIWeight(true);
			}
		}

		private void dataHolderWinWeb_ValueChanged(object sender, EventArgs e)
		{
			// Win and web availability are read together whichever holder changed.
			if (!Convert.ToBoolean(dataHolderWin.Value, System.Globalization.CultureInfo.InvariantCulture))
			{
				winConnStatus = Properties.Resources.WinWebStatusTimeout;
			}
			else
			{
				winConnStatus = Properties.Resources.WinWebStatusOK;
			}
			if (!Convert.ToBoolean(dataHolderWeb.Value, System.Globalization.CultureInfo.InvariantCulture))
			{
				webConnStatus = Properties.Resources.WinWebStatusTimeout;
			}
			else
			{
				webConnStatus = Properties.Resources.WinWebStatusOK;
			}
			SetHmiWebServer();
			string connStatus = String.Format(Properties.Resources.WinWebStatus, winConnStatus, webConnStatus);

			// The tooltip is set on the UI thread whichever thread raised the change.
			if (ledHmiWebServer.InvokeRequired)
			{
				ledHmiWebServer.Invoke (new MethodInvoker(delegate () {toolTip.SetToolTip(this.ledHmiWebServer, connStatus);}));
			}
			else
			{
				toolTip.SetToolTip(this.ledHmiWebServer, connStatus);
			}
		}

		private void MainScreen_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				// Manual entry
				ScreenManager.Instance.ShowScreenHelp();
			}
		}

		private void tmrBlinkAlarmBtn_Tick(object sender, EventArgs e)
		{
			// Alternates between the blink color and BackColor2 on each tick.
			this.btnAlarms.BackColor = this._blinkAlarmButton ?
				this.btnAlarms.BackColor2 : this._blinkColor;
			this._blinkAlarmButton = !this._blinkAlarmButton;

			// At the 501 ms timer interval, 7200 ticks are about 3607 s, roughly an hour. Only
			// priorities below Information stop on their own; Information and later keep blinking until the
			// button is used.
			if ((++_ticksCount >= 7200) && (_lastPriority < Priority.Information))   // stop button blinking after about an hour
			{
				this.StopBlinkAlarmButton();
			}
		}

		private void MainScreen_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stopping listening the QNX Upgrade Service
			if (QNXUpgradeListener.Instance.Running)
			{
				QNXUpgradeListener.Instance.Stop();
			}
		}

		/// <summary>
		/// This method changes the HMI web server status.
		/// </summary>
		private void SetHmiWebServer()
		{
			if (ledHmiWebServer.InvokeRequired)
			{
				ledHmiWebServer.Invoke (new MethodInvoker(delegate () 
				                                          {
					// The LED is lit if either link is up and blinks if either is down. Both up
					// gives steady on; one down gives on and blinking; both down gives off.
					ledHmiWebServer.Active = Convert.ToBoolean(dataHolderWin.Value, System.Globalization.CultureInfo.InvariantCulture) || Convert.ToBoolean(dataHolderWeb.Value, System.Globalization.CultureInfo.InvariantCulture);
					ledHmiWebServer.BlinkActive = !Convert.ToBoolean(dataHolderWin.Value, System.Globalization.CultureInfo.InvariantCulture) || !Convert.ToBoolean(dataHolderWeb.Value, System.Globalization.CultureInfo.InvariantCulture);
					string connStatus = String.Format(SelviVex.Hmi.Properties.Resources.WinWebStatus ,winConnStatus, webConnStatus);
					toolTip.SetToolTip(this.ledHmiWebServer, connStatus);
				}));
			}
			else
			{
				ledHmiWebServer.Active = Convert.ToBoolean(dataHolderWin.Value, System.Globalization.CultureInfo.InvariantCulture) || Convert.ToBoolean(dataHolderWeb.Value, System.Globalization.CultureInfo.InvariantCulture);
				ledHmiWebServer.BlinkActive = !Convert.ToBoolean(dataHolderWin.Value, System.Globalization.CultureInfo.InvariantCulture) || !Convert.ToBoolean(dataHolderWeb.Value, System.Globalization.CultureInfo.InvariantCulture);
				string connStatus = String.Format(SelviVex.Hmi.Properties.Resources.WinWebStatus ,winConnStatus, webConnStatus);
				toolTip.SetToolTip(this.ledHmiWebServer, connStatus);
			}
		}

		private void ledHmiRegulator_ValueChanged(object sender, EventArgs e)
		{
			// The header turns red while the server-online LED is off.
			if (this.ledHmiRegulator.Value)
			{
				// regulator online: neutral header
				this.pnlHeader.BackColor = Color.FromArgb(236, 236, 236);
			}
			else
			{
				// regulator offline: red header
				this.pnlHeader.BackColor = Color.FromArgb(255, 128, 128);
			}
		}

		private void ConfigurationController_RegulatorIdChanged(object sender, EventArgs e)
		{
			ScreenManager.Instance.AddStatusMessage(Messages.NewCpuDisclaimer);
		}

		private void dhDRIWeight_ValueChanged(object sender, EventArgs e)
		{
			// A true ShellNumber selects shell 2 (index 1), which also switches the charge counter
			// to the shell 2 holder.
			int shellNumber = Convert.ToBoolean(dataHolderShellNumber.Value) ? 1 : 0;
			int actualCharge = Convert.ToBoolean(dataHolderShellNumber.Value) ? Convert.ToInt32(dhActualChargeShell2.Value) : Convert.ToInt32(dhActualCharge.Value);
			// DRI and pig iron are summed into one running total. A change in any of the four
			// subscribed holders recomputes it.
			double cumWeight = Convert.ToDouble(dhDRIWeight.Value) + Convert.ToDouble(dhPigIronWeight.Value);

			// Only charges 1..12 and shells 0..1 fit _lastHeatDRIWeight. Any other value is
			// ignored and nothing is published.
			if ((actualCharge > 0) && (actualCharge <= 12)
				&& (shellNumber >= 0) && (shellNumber < 2))
			{
				// Store the running total for this charge first, so that the next charge can
				// subtract it. The value published below is this charge's own share. For example,
				// with running totals of 40 after charge 1 and 95 after charge 2, charge 2
				// publishes 55.
				this._lastHeatDRIWeight[shellNumber, actualCharge - 1] = cumWeight;
				if (actualCharge > 1)
				{
					cumWeight -= this._lastHeatDRIWeight[shellNumber, actualCharge - 2];
				}
				else
				{
					// Charge 1 has no earlier slot, so it subtracts the running total recorded by
					// ResetDRIWeight at end of heat.
					cumWeight -= this._heatStartDRIWeight[shellNumber];
				}

				string path = "DRIWeight";
				path += ".Shell" + (shellNumber + 1);
				path += ".Charge" + (actualCharge);
				
				ModelManager.Instance.SetValue(path, cumWeight);
			}
		}

		private void dhShadowMode_ValueChanged(object sender, System.EventArgs e)
		{
			_ShadowMode = (bool)dhShadowMode.Value;
			SwitchToShadow();
		}
		private void dhShell2ShadowMode_ValueChanged(object sender, System.EventArgs e)
		{
			_Shell2ShadowMode = (bool)dhShell2ShadowMode.Value;
			SwitchToShadow();

		}

		private void dhHideonShadowMode_ValueChanged(object sender, System.EventArgs e)
		{
			_HideOnShow = (bool)dhHideonShadowMode.Value;
			// A setting change re-applies the window state only while a shell is in shadow mode.
			if (_ShadowMode || _Shell2ShadowMode)
			{
				this.SwitchToShadow();
			}
		}

		private void SwitchToShadow()
		{
			// Hiding happens only after the form has been shown and only when the hide-on-shadow
			// setting is on. Shadow changes before Shown are applied by MainScreen_Shown.
			if (_LoadWindowFlag && _HideOnShow)
			{
				// Either shell in shadow mode minimizes the window and paints the header orange.
				if (_ShadowMode || _Shell2ShadowMode)
				{
					WindowState = FormWindowState.Minimized;
					pnlHeader.BackColor = Color.Orange;
					pnlHeader.BackColor2 = Color.White;
				}
				else
				{
					if (!(WindowState == FormWindowState.Minimized && _ShadowMode && _Shell2ShadowMode))
					{
						pnlHeader.BackColor = Color.LightGray;
						pnlHeader.BackColor2 = Color.White;
						WindowState = FormWindowState.Maximized;
						// Toggling TopMost brings the restored window to the front without leaving
						// it permanently on top.
						TopMost = true;
						TopMost = false;
						}
				}			
			}
		}

		private void SetStatusHeader(StatusHeader header)
		{
			// On the first call _statusHeader is still null, and no visibility is transferred.
			this.pnlHeader.Controls.Remove(this._statusHeader);
			this.pnlHeader.Controls.Add(header);

			// Compound control positioning
			header.Location = new System.Drawing.Point(4, 48);
			header.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);

			// Transferring the visibility state and destroying the compound control
			if (this._statusHeader != null)
			{
				header.Visible = this._statusHeader.Visible;
				this._statusHeader.Unload();
				this._statusHeader.Dispose();
			}
			// The field is replaced last because the old header is still needed above to read its
			// visibility.
			this._statusHeader = header;
		}

		#region Menu
		/// <summary>
		/// Shows the main menu.
		/// </summary>
		private void ShowMenu()
		{
			if (_menu != null)
			{
				if (_menu.Visible)
				{
					// If the menu is already visible, not letting the main screen active
					_menu.Focus();
				}
				else
				{
					// Showing the menu if it is hidden
					this._showMenuPending = false;
					if (_menu.ShowDialog(this)==DialogResult.OK)
					{
						ShowMessageDelegate dlg = new ShowMessageDelegate(this.PerformShowScreen);
						// PerformShowScreen runs on a pool thread. The callback calls EndInvoke to
						// complete the asynchronous call.
						dlg.BeginInvoke(_menu.ScreenName, new AsyncCallback(this.PerformShowScreenCallback), dlg);
					}
				}
			}
		}

		/// <summary>
		/// Switching the screen with some delay on the other thread to wait unlocking the synchronous widget
		/// event handler methods in menu dialog window thread. (Prevents an occassional access violation.)
		/// </summary>
		/// <param name="screenName"></param>
		private void PerformShowScreen(string screenName)
		{
			if (InvokeRequired)
			{
				// Waits 250 ms off the UI thread before marshalling the screen switch back with
				// BeginInvoke.
				System.Threading.Thread.Sleep(250);
				this.BeginInvoke(new ShowMessageDelegate(this.PerformShowScreen), new object[] {screenName});
			}
			else
			{
				ScreenManager.Instance.ShowScreen(screenName);
			}
		}

		/// <summary>
		/// Completes the switching screen on the other thread.
		/// </summary>
		/// <param name="result"></param>
		private void PerformShowScreenCallback(IAsyncResult result)
		{
			ShowMessageDelegate dlg = result.AsyncState as ShowMessageDelegate;
			dlg.EndInvoke(result);
		}
		#endregion Menu

		/// <summary>
		/// This method shows a tooltip with the incomming notice from the server for a 3 seconds period of time.
		/// </summary>
		/// <param name="message">Message description.</param>
		public void ShowRegulatorNotice(string message)
		{
			// An extra 'Show' with empty string reset the tooltip and this way overriding the 3 seconds duration limit
			toolTipServerMsgs.Show ("", this.ledHmiRegulator);
			// The empty Show before it restarts the tooltip so the 3000 ms duration applies fresh.
			toolTipServerMsgs.Show (message, this.ledHmiRegulator, 3000);
		}

		public void ShowWebServerNotice(string message)
		{
			if ((InvokeRequired) || (this.ledHmiWebServer.InvokeRequired))
			{
				// Invoke blocks the caller until the notice is shown on the UI thread.
				this.Invoke (new ShowMessageDelegate(this.ShowWebServerNotice), new object[] {message});
			}
			else
			{
				// An extra 'Show' with empty string reset the tooltip and this way overriding the 3 seconds duration limit
				toolTipServerMsgs.Show ("", this.ledHmiWebServer);
				toolTipServerMsgs.Show (message, this.ledHmiWebServer, 3000);
			}
		}

		/// <summary>
		/// This method sets the blink color of the alarm button.
		/// </summary>
		/// <param name="p">Carried Priority.</param>
		public void BlinkAlarmButton(Priority p)
		{
			if (this.InvokeRequired)
			{
				// Logger messages can arrive off the UI thread. BeginInvoke queues the call
				// without blocking the caller.
				this.BeginInvoke(new BlinkAlarmButtonDelegate(this.BlinkAlarmButton), p);
			}
			else
			{
				// A _lastPriority of None means nothing is blinking. Otherwise only a priority with
				// an equal or lower enum value is accepted. An equal priority only restarts the
				// hour countdown and keeps the current colors.
				if ((_lastPriority == Priority.None) || (p <= _lastPriority))	// enable blinking if a new, more severe priority is carried -> see enum Priority
				{
					_ticksCount = 0;
					// Colors and the timer change only when the priority differs, so repeated
					// messages of the same priority do not restart the blink phase.
					if (p != _lastPriority)
					{
						switch (p)
						{
							case Priority.Error:
							case Priority.Critical:
							case Priority.Fatal:
								this.btnAlarms.BackColor = this._blinkColor = Color.Red;
								this.btnAlarms.BackColor2 = Color.DarkRed;
								break;
							case Priority.Warning:
							case Priority.Notice:
								this.btnAlarms.BackColor = this._blinkColor = Color.Gold;
								this.btnAlarms.BackColor2 = Color.DarkOrange;
								break;
							case Priority.Information:
								this.btnAlarms.BackColor = this._blinkColor = Color.LimeGreen;
								this.btnAlarms.BackColor2 = Color.DarkGreen;
								break;
						}
						this._lastPriority = p;
						this.tmrBlinkAlarmBtn.Enabled = true;
					}
				}
			}
		}

		public void StopBlinkAlarmButton()
		{
			this.tmrBlinkAlarmBtn.Enabled = false;
			// None marks "no active priority", so the next message of any priority starts blinking
			// again.
			this._lastPriority = Priority.None;
			// Restores the normal navigation button look by copying it from the overview button.
			this.btnAlarms.BackColor = this.btnOperationOverview.BackColor;
			this.btnAlarms.BackColor2 = this.btnOperationOverview.BackColor2;
		}

		/// <summary>
		/// This method reloads the HMI resources.
		/// </summary>
		public void Reload()
		{
			UpdateWindowTitle();

			// Preventing resizing while changing resources
			WindowState = FormWindowState.Normal;

			// Reloading components' resources
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainScreen));
			foreach (Control c in this.pnlHeader.Controls)
			{
				resources.ApplyResources(c, c.Name);
			}
			foreach (Control c in this.pnlLogoutClose.Controls)
			{
				resources.ApplyResources(c, c.Name);
			}
			this.lblLoggedAs.Text = this.GetLoggedAsText();

			// Exit is offered unless working on-line as administrator, who gets logout instead
			if ((HmiClient.Instance.UserRole != UserRoleStr.Administrator) || HmiClient.Instance.IsOffLineMode)
			{
				this.btnClose.Visible = true;
				this.btnLogout.Visible = false;
			}
			else
			{
				this.btnClose.Visible = false;
				this.btnLogout.Visible = true;
			}

			// Renewing status header
			this.SetStatusHeader(new StatusHeader());

			// Preventing resizing while changing resources
			WindowState = FormWindowState.Maximized;
			WindowState = FormWindowState.Minimized;
			WindowState = FormWindowState.Maximized;

			// Clearing the main menu to reload contents 
			this._menu.Dispose();
			// A new menu instance is built so that it picks up the reloaded resources.
			this._menu = new RegulatorMenu();
		}

		/// <summary>
		/// Updates the window caption using connection data.
		/// </summary>
		public void UpdateWindowTitle()
		{
			AssemblyName assemblyName = Assembly.GetEntryAssembly().GetName();
			string productName = Enum.GetName(typeof(ProductTypeEnum), HmiClient.Instance.ProductType);
			// Shows "Name (host) " when a connection name exists, otherwise only the host.
			string connection = (!String.IsNullOrEmpty(HmiClient.ConnectionName) ? (HmiClient.ConnectionName + " (" + HmiClient.RegulatorHost + ") ") : HmiClient.RegulatorHost);
			this.Text = "DigitARC PX3 " + productName + " System" + "  -  HMI Version " + assemblyName.Version + 
				"  -  Controller Version " + HmiClient.Instance.ControllerVersion + " @ " + connection + " CPU " + HmiClient.Instance.CPUType;
		}


		/// <summary>
		/// Gets text info on connection and the logged user.
		/// </summary>
		/// <returns>Connection info.</returns>
		private string GetLoggedAsText()
		{
			// Online mode shows the LoggedAs text; offline mode shows WorkingAs with the same
			// role.
			return HmiClient.IsOnLineMode ? 
				String.Format(CultureInfo.InvariantCulture, Resources.LoggedAs, HmiClient.Instance.UserRole) : 
				String.Format(CultureInfo.InvariantCulture, Resources.WorkingAs, HmiClient.Instance.UserRole);
		}

		/// <summary>
		/// resets display of cumulated DRI weight
		/// </summary>
		private void ResetDRIWeight(bool shell)
		{
			string path = "DRIWeight";
			path += ".Shell" + (shell ? "2" : "1");

			// Clears both the published per-charge values and the stored totals for the given
			// shell only. The other shell keeps its data.
			for (int heat = 1; heat <= 12; heat++)
			{
				ModelManager.Instance.SetValue(path + ".Charge" + heat, 0.0);
				this._lastHeatDRIWeight[(shell ? 1 : 0), heat - 1] = 0.0;
			}

			// set first heat cumulative DRI weight to cumulation of actual heat charged DRI weight
			this._heatStartDRIWeight[(shell ? 1 : 0)] = this._lastHeatDRIWeight[(shell ? 1 : 0), 0] = 
				Convert.ToDouble(dhDRIWeight.Value) + Convert.ToDouble(dhPigIronWeight.Value);
		}


		// Font handling

		/// <summary>
		/// Adds a control's font to the list of font references.
		/// </summary>
		/// <param name="ctrl">Control to add.</param>
		private void AddFontReference(Control ctrl)
		{
			foreach (Control actCtrl in ctrl.Controls)
			{
				// Children that scale their own fonts are not walked into, but the control itself
				// is still recorded by its parent's walk.
				if (!(actCtrl is IResizableFontControl))
				{
					this.AddFontReference(actCtrl);
				}
			}

			if (ctrl is TabControl)
			{
				// Add tab headers
				foreach (TabPage p in ((TabControl) ctrl).TabPages)
				{
					this.AddFontReference(p);
				}
			}
			// Tab pages are reached both through Controls and TabPages; the check keeps each
			// control recorded once.
			if (!_fontSizes.ContainsKey(ctrl))
			{
				_fontSizes.Add(ctrl, ctrl.Font.Size);
			}
		}

		/// <summary>
		/// Scales the font of a control using the given factor.
		/// </summary>
		/// <param name="ctrl">Control to scale.</param>
		/// <param name="scaleFactor">Scale factor.</param>
		private void ScaleFont(Control ctrl, SizeF scaleFactor)
		{
			if (ctrl is IResizableFontControl)
			{
				((IResizableFontControl)ctrl).ResizeFont(scaleFactor);
			}
			else
			{
				foreach (Control actCtrl in ctrl.Controls)
				{
					this.ScaleFont(actCtrl, scaleFactor);
				}
			}

			if (ctrl is TabControl)
			{
				// Scale tab headers
				foreach (TabPage p in ((TabControl) ctrl).TabPages)
				{
					this.ScaleFont(p, scaleFactor);
				}
			}
			else if (ctrl is TabControlAdv)
			{
                // Scale tab headers
                foreach (TabPage p in ((TabControlAdv)ctrl).TabPages)
                {
                    this.ScaleFont(p, scaleFactor);
                }
			}
            // Scaling from the recorded original size stops repeated calls from compounding.
            // Unrecorded controls fall back to their current size in points.
            ScreenManager.ScaleFont(ctrl, (_fontSizes.ContainsKey(ctrl) ? _fontSizes[ctrl] : ctrl.Font.SizeInPoints), scaleFactor);
		}
		#endregion Methods/Events

		#region Implementation of IScaleFonts
		/// <summary>
		/// This method scales the font of the main screen.
		/// </summary>
		/// <param name="scaleFactor">Scale factor.</param>
		public void ResizeFont(SizeF scaleFactor)
		{
			// Saving the font sizes the first time the method is called
			if (this._fontSizes == null)
			{
				// Original sizes are captured once, on the first call only.
				this._fontSizes = new Dictionary<Control, float>();
				this.AddFontReference(this);
			}

			foreach (Control ctrl in this.Controls)
			{
				this.ScaleFont(ctrl, scaleFactor);
			}
		}

		#endregion Implementation of IScaleFonts
	}

}
