/*
 * Lets the operator change HMI preferences: trend refresh interval and history span, display
 * language, widget styles, the numeric filter alpha, variable limits, shell choice, the web cache,
 * and backup or restore of user data. Many handlers both write to UserSettings.Default and push
 * the change straight to ScreenManager, HmiClient, NumericDisplay or VarsManager. In this screen
 * the settings reach disk only through btnSave_Click, which also writes a one-value-per-line copy
 * to isolated storage. BindData fills the controls from the current settings and rebuilds the
 * variable limits list, and Unload drops the model subscriptions it made.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Hmi.Compounds;
using System.Threading;
using System.Globalization;
using System.IO.IsolatedStorage;
using System.IO;
using System.Drawing;
using SelviVex.Diagnostics;
using SelviVex.Model;
using CommonUtilities;
using System.Media;
using SelviVex.Widgets.Data;
using ICSharpCode.SharpZipLib.Zip;

namespace SelviVex.Hmi.Screens
{
	public partial class UserPreferences : BaseScreen, IView
	{
        /// <summary>
        /// Backing field for Active; it is always changed together with Visible.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Time of the last activation, which IdleTime measures from; it starts at construction so
        /// IdleTime has a value before the first activation.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;

        #region Constructor

		public UserPreferences()
		{
			InitializeComponent();
			// Must follow InitializeComponent because it sets Checked on designer-created radio
			// buttons. The chart buttons handle CheckedChanged, so setting them here also applies
			// the chart style through ScreenManager. The other groups handle Click, which setting
			// Checked does not raise.
			InitCheckedStyles();
			
			// The chosen shell button gets Button3D and the others VisitedButton3D; a value
			// outside 0–2 leaves all three as the designer set them. Tags "0", "1" and "2" map to
			// btnAuto, btnShell1 and btnShell2.
			switch (UserSettings.Default.Shell)
			{
				case 0:
					this.btnAuto.VisualStyle = ButtonStyle.Button3D;
					this.btnShell1.VisualStyle = ButtonStyle.VisitedButton3D;
					this.btnShell2.VisualStyle = ButtonStyle.VisitedButton3D;
					break;
				case 1:
					this.btnShell1.VisualStyle = ButtonStyle.Button3D;
					this.btnShell2.VisualStyle = ButtonStyle.VisitedButton3D;
					this.btnAuto.VisualStyle = ButtonStyle.VisitedButton3D;
					break;
				case 2:
					this.btnShell2.VisualStyle = ButtonStyle.Button3D;
					this.btnAuto.VisualStyle = ButtonStyle.VisitedButton3D;
					this.btnShell1.VisualStyle = ButtonStyle.VisitedButton3D;
					break;
				default:
					break;
			}

			// The designer limits this integer input to 1..32767.
			btnTimeSpan.Value = UserSettings.Default.TrendsHistorySpan;
		}

		#endregion

        #region Event Handlers
		#region Trends
		private void btnApplyTrends_Click(object sender, EventArgs e)
		{
			// numericUpDown1 runs 1..10 with no decimals, so the cast loses nothing. The interval
			// applies at once, but it is stored only by btnSave_Click.
			ScreenManager.Instance.SetIntervalToUpdateTrends((int)numericUpDown1.Value);
		}

		private void btnResetTrends_Click(object sender, System.EventArgs e)
		{
            // Clears both the live and the historical series, then unzooms every chart so none
            // keeps a zoom on data that no longer exists.
            SelviVex.Hmi.Client.SerieCollection.Instance.ResetSeries();
            SelviVex.Hmi.Client.SerieHistCollection.Instance.ResetSeries();
            
            CustomZedGraph.UnzoomAllInstances();
		}

		private void btnResetAndRetrieve_Click(object sender, System.EventArgs e)
		{
			// The local reset comes first, then the server is asked asynchronously to reset
			// archiving, using the span currently in UserSettings.
			btnResetTrends_Click(sender, e);
			HmiClient.Instance.AsyncRequest(HmiRequestType.CmdResetArchivingData,
				UserSettings.Default.TrendsHistorySpan);
		}
		#endregion

		#region Language
		private void btnApplyLanguage_Click(object sender, System.EventArgs e)
		{
			// The item text is used as a culture name such as "en-US". Both culture and UI culture
			// are set so that formatting and resources switch, and Reload rebuilds the screens
			// under the new culture.
			UserSettings.Default.Language = this.cmbLanguage.SelectedItem.ToString();
			CultureInfo info = CultureInfo.CreateSpecificCulture(UserSettings.Default.Language);
			Thread.CurrentThread.CurrentCulture = info;
			Thread.CurrentThread.CurrentUICulture = info;
			HmiClient.Instance.SetCulture(info);

            ScreenManager.Instance.Reload();
		}
		#endregion

		#region Misc
		private void ckbShowConnSettings_CheckedChanged(object sender, System.EventArgs e)
		{
			// Sets a static flag in HmiClient rather than changing the current connection.
			HmiClient.ConnSettingsNextTime = this.ckbShowConnSettings.Checked;
		}

		private void nudAlpha_ValueChanged(object sender, System.EventArgs e)
		{
			// nudAlpha allows 0.001 to 1 in steps of 0.05 and starts at 0.2. The static
			// NumericDisplay.Alpha changes every numeric display at once.
			NumericDisplay.Alpha = (double)nudAlpha.Value;
			UserSettings.Default.FilterAlpha = NumericDisplay.Alpha;
		}

		#endregion

		#region Action buttons
		#region Save
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			DialogResult result = ConfirmDialog.Ask(ConfirmationType.Info, SelviVex.Hmi.Properties.Messages.UserSettingsSave);
			if (result == DialogResult.OK)
			{
				// numericUpDown1 is copied here because its handlers change only the control and
				// never the setting.
				UserSettings.Default.FilterAlpha = NumericDisplay.Alpha;
				UserSettings.Default.UpdateTrendsFreq = (short)this.numericUpDown1.Value;
				UserSettings.Default.Save();

				#region Save preferences in a more user friendly file
				try
				{
					IsolatedStorageFileStream userPreferencesStream = null;
					try
					{
						// FileMode.Create replaces any earlier file in the application's per-user
						// isolated store.
						userPreferencesStream = new IsolatedStorageFileStream("UserPreferences.dat", FileMode.Create, IsolatedStorageFile.GetUserStoreForApplication());
						using (StreamWriter sw = new StreamWriter(userPreferencesStream))
						{
							// The writer now owns the stream and closes it when disposed, so the
							// finally block disposes the stream only if the StreamWriter
							// constructor failed.
							userPreferencesStream = null;

							// Each value goes on its own line in a fixed order. FilterAlpha is
							// formatted with the current culture, so 0.2 is written as "0,2" under
							// a culture that uses a comma.
							sw.WriteLine(UserSettings.Default.Language);
							sw.WriteLine(UserSettings.Default.InputsVisualStyle);
							sw.WriteLine(UserSettings.Default.OutputsVisualStyle);
							sw.WriteLine(UserSettings.Default.GroupBoxVisualStyle);
							sw.WriteLine(UserSettings.Default.UpdateTrendsFreq);
							sw.WriteLine(UserSettings.Default.ChartVisualStyle);
							sw.WriteLine(UserSettings.Default.Trace);
							sw.WriteLine(UserSettings.Default.FilterAlpha);
							sw.WriteLine(UserSettings.Default.TrendsHistorySpan);
						}
					}
					finally
					{
						if (userPreferencesStream != null)
						{
							userPreferencesStream.Dispose();
						}
					}
				}
				catch { }
				#endregion

				// Applies the saved interval through the same path as pressing Apply. A failure to
				// write the isolated storage copy is ignored, because Save() has already run.
				this.btnApplyTrends.PerformClick();
			}
		}
		#endregion

		#region Vars Limits
		private void btnToSystemDefault_Click(object sender, EventArgs e)
		{
			VarsManager.Instance.ResetToSystemDefault();
			// BindData refills the whole screen from the settings, so an unsaved numericUpDown1
			// change reverts to UpdateTrendsFreq.
			BindData();
		}

		private void btnToUserDefault_Click(object sender, System.EventArgs e)
		{
			VarsManager.Instance.ResetToUserDefault();
			BindData();
		}

		private void btnSetAsDefault_Click(object sender, System.EventArgs e)
		{
			VarsManager.Instance.SetActualAsDefault();
			// The new defaults are saved straight away.
			VarsManager.Instance.SaveModel();
		}

		private void btnSaveVarsLimits_Click(object sender, System.EventArgs e)
		{
			VarsManager.Instance.SaveModel();
		}
		#endregion
		#endregion
		#region Widget Styles
		/// <summary>
		/// Each group has its own try, so a missing or unmatched style name for one group only
		/// leaves that group's designer default. Enum.Parse is case-sensitive.
		/// </summary>
		private void InitCheckedStyles()
		{
			try
			{
				WidgetStyle visualStyle = (WidgetStyle)Enum.Parse(typeof(WidgetStyle), UserSettings.Default.InputsVisualStyle);

				switch (visualStyle)
				{
					case WidgetStyle.Dark:
						this.rdbInputsDarkStyle.Checked = true;
						break;
					case WidgetStyle.Half:
						this.rdbInputsHalfStyle.Checked = true;
						break;
					case WidgetStyle.Light:
						this.rdbInputsLightStyle.Checked = true;
						break;
				}
			}
			catch { }
			try
			{
				WidgetStyle visualStyle = (WidgetStyle)Enum.Parse(typeof(WidgetStyle), UserSettings.Default.OutputsVisualStyle);

				switch (visualStyle)
				{
					case WidgetStyle.Dark:
						this.rdbOutputsDarkStyle.Checked = true;
						break;
					case WidgetStyle.Half:
						this.rdbOutputsHalfStyle.Checked = true;
						break;
					case WidgetStyle.Light:
						this.rdbOutputsLightStyle.Checked = true;
						break;
				}
			}
			catch { }
			try
			{
				WidgetStyle visualStyle = (WidgetStyle)Enum.Parse(typeof(WidgetStyle), UserSettings.Default.GroupBoxVisualStyle);

				switch (visualStyle)
				{
					case WidgetStyle.Dark:
						this.rdbGpbDarkStyle.Checked = true;
						break;
					case WidgetStyle.Half:
						this.rdbGpbHalfStyle.Checked = true;
						break;
					case WidgetStyle.Light:
						this.rdbGpbLightStyle.Checked = true;
						break;
				}
			}
			catch { }
			try
			{
				WidgetStyle visualStyle = (WidgetStyle)Enum.Parse(typeof(WidgetStyle), UserSettings.Default.ChartVisualStyle);

				switch (visualStyle)
				{
					case WidgetStyle.Dark:
						this.rdbChartDarkStyle.Checked = true;
						break;
					case WidgetStyle.Half:
						this.rdbChartHalfStyle.Checked = true;
						break;
					case WidgetStyle.Light:
						this.rdbChartLightStyle.Checked = true;
						break;
				}
			}
			catch { }
		}

		private void rdbInputsDarkStyle_Click(object sender, EventArgs e)
		{
			// Stores the enum name, for example "Dark", which InitCheckedStyles parses back.
			UserSettings.Default.InputsVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Dark);
			ScreenManager.Instance.SetInputsVisualStyle(WidgetStyle.Dark);
		}

		private void rdbInputsHalfStyle_Click(object sender, EventArgs e)
		{
			UserSettings.Default.InputsVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Half);
			ScreenManager.Instance.SetInputsVisualStyle(WidgetStyle.Half);
		}

		private void rdbInputsLightStyle_Click(object sender, EventArgs e)
		{
			UserSettings.Default.InputsVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Light);
			ScreenManager.Instance.SetInputsVisualStyle(WidgetStyle.Light);
		}

		private void rdbOutputsDarkStyle_Click(object sender, EventArgs e)
		{
			UserSettings.Default.OutputsVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Dark);
			ScreenManager.Instance.SetOutputsVisualStyle(WidgetStyle.Dark);
		}

		private void rdbOutputsHalfStyle_Click(object sender, EventArgs e)
		{
			UserSettings.Default.OutputsVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Half);
			ScreenManager.Instance.SetOutputsVisualStyle(WidgetStyle.Half);
		}

		private void rdbOutputsLightStyle_Click(object sender, EventArgs e)
		{
			UserSettings.Default.OutputsVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Light);
			ScreenManager.Instance.SetOutputsVisualStyle(WidgetStyle.Light);
		}

		private void rdbGpbDarkStyle_Click(object sender, EventArgs e)
		{
			UserSettings.Default.GroupBoxVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Dark);
			ScreenManager.Instance.SetGroupBoxVisualStyle(WidgetStyle.Dark);
		}

		private void rdbGpbHalfStyle_Click(object sender, EventArgs e)
		{
			UserSettings.Default.GroupBoxVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Half);
			ScreenManager.Instance.SetGroupBoxVisualStyle(WidgetStyle.Half);
		}

		private void rdbGpbLightStyle_Click(object sender, EventArgs e)
		{
			UserSettings.Default.GroupBoxVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Light);
			ScreenManager.Instance.SetGroupBoxVisualStyle(WidgetStyle.Light);
		}

		private void rdbChartDarkStyle_CheckedChanged(object sender, EventArgs e)
		{
			// These handlers ignore Checked, so they run for the button losing the check as well
			// as for the one gaining it.
			UserSettings.Default.ChartVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Dark);
			ScreenManager.Instance.SetChartsVisualStyle(WidgetStyle.Dark);
		}

		private void rdbChartHalfStyle_CheckedChanged(object sender, EventArgs e)
		{
			UserSettings.Default.ChartVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Half);
			ScreenManager.Instance.SetChartsVisualStyle(WidgetStyle.Half);
		}

		private void rdbChartLightStyle_CheckedChanged(object sender, EventArgs e)
		{
			UserSettings.Default.ChartVisualStyle = Enum.GetName(typeof(WidgetStyle), WidgetStyle.Light);
			ScreenManager.Instance.SetChartsVisualStyle(WidgetStyle.Light);
		}


		#endregion

		private void btnLockTouchscreen_Click(object sender, EventArgs e)
		{
			// A new LockScreen is created and shown modelessly on each press.
			SelviVex.Hmi.Dialogs.LockScreen ls = new SelviVex.Hmi.Dialogs.LockScreen();
			ls.Show();
		}

		#endregion

		#region IView Members

		public void BindData()
		{
			// Keeps gpbShell visibility in step with the model through
			// dataHolderTwinShell_ValueChanged.
			ModelManager.Instance.Subscribe(dataHolderTwinShell);
			this.numericUpDown1.Value = Convert.ToDecimal(UserSettings.Default.UpdateTrendsFreq);
			// Setting these flags raises rdbSamplingFreq_CheckedChanged. If the 1 button was
			// checked before, a stored 5 ends up as 10.
			this.rdbSamplingFreq1.Checked = (((int)numericUpDown1.Value) == 1);
			this.rdbSamplingFreq10.Checked = !(((int)numericUpDown1.Value) == 1);
			// Raises nudAlpha_ValueChanged, which sets NumericDisplay.Alpha. A stored value
			// outside 0.001–1 makes this assignment throw.
			this.nudAlpha.Value = Convert.ToDecimal(UserSettings.Default.FilterAlpha);
			// Falls back to "en-US" when the stored language is not one of the combo's items.
			if (this.cmbLanguage.Items.Contains(UserSettings.Default.Language))
			{
				this.cmbLanguage.SelectedItem = UserSettings.Default.Language;
			}
			else
			{
				this.cmbLanguage.SelectedItem = "en-US";
			}
			this.ckbShowConnSettings.Checked = HmiClient.ConnSettingsNextTime;

            // Also removes the backup and restore tooltips that the designer set.
            this.ttVariablesId.RemoveAll();

			#region Groupbox Variables Limits First run llenado
			fpnlVarLimits.SuspendLayout();
			fpnlVarLimits.Controls.Clear();
			// Toggles only when a row is added, so the shown rows alternate White and WhiteSmoke
			// even when configs are skipped in between.
			bool first = true;
			foreach (VarConfig config in VarsManager.Instance.GetVarsConfig())
			{
				if (!config.IsSharingConfig)
				{
					VariableLimits limits = new VariableLimits(config);

					limits.BackColor = first ? Color.White : Color.WhiteSmoke;

					// Each row is scaled before it is added, whether or not it ends up shown.
					ScreenManager.Instance.ScaleScreen(limits);

					// EAF-only rows appear only for EAF_AC or EAF_DC, and LMF-only rows only for
					// LMF_AC or LMF_DC. A row flagged for the other family is created and then
					// dropped.
					if (config.EAFOnly || config.LMFOnly)
					{
						if (config.EAFOnly && (HmiClient.Instance.ProductType == ProductTypeEnum.EAF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.EAF_DC))
						{
							fpnlVarLimits.Controls.Add(limits);
							first = !first;

                            // The tooltip shows the row's VariableId.
                            this.ttVariablesId.SetToolTip(limits, limits.VariableId);
						}
						else if (config.LMFOnly && (HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC))
						{
							fpnlVarLimits.Controls.Add(limits);
							first = !first;

                            this.ttVariablesId.SetToolTip(limits, limits.VariableId);
						}
					}
					else
					{
						fpnlVarLimits.Controls.Add(limits);
						first = !first;

                        this.ttVariablesId.SetToolTip(limits, limits.VariableId);
					}

				}
			}
			fpnlVarLimits.ResumeLayout();
			#endregion

		}

        public bool Active
        {
            get { return this._active; }
            set
            {
                this._active = value;
                // Activation shows the screen and restarts the idle clock; deactivation hides it
                // and keeps the old stamp.
                this.Visible = value;

                if (this._active)
                {
                    this._activeStamp = DateTime.Now;
                }
            }
        }

        public TimeSpan IdleTime
        {
            get
            {
                return DateTime.Now.Subtract(this._activeStamp);
            }
        }
        
        public void Unload()
		{
			// Removes the subscriptions for the screen, its components container and the shell
			// data holder.
			ModelManager.Instance.Unsubscribe(this);
			ModelManager.Instance.Unsubscribe(components);
			ModelManager.Instance.Unsubscribe(dataHolderTwinShell);
		}

		#endregion

		private void rdbSamplingFreq_CheckedChanged(object sender, EventArgs e)
		{
			// Both radios share this handler and it reads only rdbSamplingFreq1, so either one
			// firing gives the same result. For example, 10 is chosen when rdbSamplingFreq1 is
			// unchecked.
			int freq = rdbSamplingFreq1.Checked ? 1 : 10;
			this.numericUpDown1.Value = Convert.ToDecimal(freq);
		}

		#region Shell
		private void rdbShell_Click(object sender, EventArgs e)
		{
			CustomButton button = sender as CustomButton;
			// The Tag is stored only if the clicked button already has Button3D when this handler
			// runs.
			if (button != null && button.VisualStyle == ButtonStyle.Button3D)
			{
				UserSettings.Default.Shell = Convert.ToInt16(button.Tag);
			}
		}

		private void dataHolderTwinShell_ValueChanged(object sender, EventArgs e)
		{
			// The data holder may raise its event off the UI thread, so Invoke runs the change
			// synchronously on gpbShell's thread when needed.
			MethodInvoker refresh = new MethodInvoker(() => gpbShell.Visible = Convert.ToBoolean(this.dataHolderTwinShell.Value));
			if (this.gpbShell.InvokeRequired)
			{
				this.gpbShell.Invoke(refresh);
			}
			else
			{
				refresh.Invoke();
			}
		}
		#endregion

		#region User Data Backup/Restore
		/// <summary>
		/// Download and save locally the user data of the current HMI
		/// </summary>
		private void btnBackupUserData_Click(object sender, EventArgs e)
		{
			// When the web server is not connected, the request is not made at all.
			if (!SelviVex.Hmi.Client.WebClient.Instance.Connected)
			{
				MessagePopup.Show(SelviVex.Hmi.Properties.Messages.WebServerNotAvailable);
				return;
			}
			byte[] userData;
			try
			{
				// An InvalidOperationException is taken to mean the server does not offer this
				// operation.
				userData = SelviVex.Hmi.Client.WebClient.Instance.GetUserDataBackup();
			}
			catch (InvalidOperationException)
			{
				MessagePopup.Show(this.Title, SelviVex.Hmi.Properties.Messages.NotAvailableOperationInWebServer, MessagePopupIcon.Warning, SystemSounds.Asterisk);
				return;
			}
			if (userData == null)
			{
				MessagePopup.Show(SelviVex.Hmi.Properties.Messages.NoAvailableData);
				return;
			}

			SaveFileDialog dialog = new SaveFileDialog();
			dialog.AddExtension = true;
			dialog.DefaultExt = "zip";
			dialog.Filter = "zip files (*.zip)|*.zip";
			dialog.RestoreDirectory = true;
			// The default file name ends in a 14-digit server timestamp. WriteAllBytes overwrites
			// an existing file, and its exceptions are not caught here.
			dialog.FileName = string.Format("PX3_UserDataBackup_{0:yyyyMMddHHmmss}", SelviVex.Hmi.Client.TimeClient.Instance.DateTimeNow);
			DialogResult result = dialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				File.WriteAllBytes(dialog.FileName, userData);
			}
		}

		/// <summary>
		/// Open a file dialog to select user data file and upload it to the current HMI
		/// </summary>
		private void btnRestoreUserData_Click(object sender, EventArgs e)
		{
			if (!SelviVex.Hmi.Client.WebClient.Instance.Connected)
			{
				MessagePopup.Show(SelviVex.Hmi.Properties.Messages.WebServerNotAvailable);
				return;
			}
			// Only an explicit Yes to the disclaimer goes on.
			DialogResult result = MessagePopup.Ask(this.Title, SelviVex.Hmi.Properties.Messages.UserDataRestoreDisclaimer);
			if (result != DialogResult.Yes)
			{
				return;
			}

			OpenFileDialog dialog = new OpenFileDialog();
			dialog.AddExtension = true;
			dialog.DefaultExt = "zip";
			dialog.Filter = "zip files (*.zip)|*.zip";
			dialog.RestoreDirectory = true;
			result = dialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				try
				{
					byte[] userData = File.ReadAllBytes(dialog.FileName);
					#region validar
					// The archive is accepted only if it holds a directory entry named exactly
					// "PX3DataStorage/"; the comparison is ordinal and case-sensitive.
					bool valid = false;
					MemoryStream ms = new MemoryStream(userData);
					ZipInputStream zis = new ZipInputStream(ms);
					
					ZipEntry entry;
					while ((entry = zis.GetNextEntry()) != null)
					{
						if (entry.IsDirectory && entry.Name.Equals("PX3DataStorage/"))
						{
							valid = true;
							break;
						}
					}
					if (!valid)
					{
						MessagePopup.Show(SelviVex.Hmi.Properties.Messages.NotValidUserDataRestorFile, MessagePopupIcon.Information);
						return;
					}
					#endregion
					// The file is uploaded only after validation; a false result shows an error
					// message.
					if (!SelviVex.Hmi.Client.WebClient.Instance.RestoreUserDataBackup(userData))
					{
						MessagePopup.Show(SelviVex.Hmi.Properties.Messages.ErrorUserDataRestore);
					}
				}
				catch (InvalidOperationException)
				{
					MessagePopup.Show(this.Title, SelviVex.Hmi.Properties.Messages.NotAvailableOperationInWebServer, MessagePopupIcon.Warning, SystemSounds.Asterisk);
					return;
				}
				catch (ZipException)
				{
					// A corrupt archive raises ZipException and a failed read raises IOException;
					// both are reported as an invalid file.
					MessagePopup.Show(SelviVex.Hmi.Properties.Messages.NotValidUserDataRestorFile, MessagePopupIcon.Information);
					return;
				}
				catch (IOException)
				{
					MessagePopup.Show(SelviVex.Hmi.Properties.Messages.NotValidUserDataRestorFile, MessagePopupIcon.Information);
					return;
				}
			}
		}
		#endregion

		private void btnTimeSpan_ValueChangedUI(object sender, EventArgs e)
		{
			// Accepted values 1..32767 fit ShortValue. btnResetAndRetrieve_Click reads this
			// setting immediately.
			UserSettings.Default.TrendsHistorySpan = this.btnTimeSpan.ShortValue;
			MessagePopup.Show(this.lblTimeSpan.Text, SelviVex.Hmi.Properties.Messages.ApliedNextTimeHMIOpens);
		}

        private void btnResetWebCache_Click(object sender, EventArgs e)
        {
            WebClientCache.Instance.Clear();
        }
    }
}
