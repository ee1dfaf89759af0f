/*
 * Wraps a set of SOAP service proxies behind one process-wide instance. Connect reads the server
 * host from the model, rewrites every proxy Url to that host and does one synchronous ping; after
 * that a timer pings every 45 seconds and publishes availability through WebServerNotified and the
 * "Alarms.WebAvailable" model value. Most read methods go through WebClientCache: they build a key
 * from the method name and arguments, ask the service only on a miss, and store non-empty results.
 * When a SoapException message contains "Server did not recognize the value", many methods log it
 * and then either retry an older service method or return a default. Byte payloads become
 * Composite or Table objects through MessageHandler.Unserialize or Table.Unserialize, while
 * _connected, _webServerVersion and _regulatorId are shared state written by Connect, the ping
 * timer and the ping completion handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.XPath;
using SelviVex.Diagnostics;
using SelviVex.Data.Entities;
using SelviVex.LogPackage;
using SelviVex.Model;
using SelviVex.Widgets;
using Kernel.Message;
using System.Xml;

namespace SelviVex.Hmi.Client
{
	/// <summary>
	/// Singleton: the constructor is private and the only instance comes from the static
	/// initializer of _instance. Every caller therefore shares one set of proxies, one ping timer
	/// and one connection flag, and disposing it affects everyone who reads WebClient.Instance.
	/// </summary>
	public class WebClient : IDisposable
	{
		#region Async types
		/// <summary>
		/// Must be the userState passed to GetHeatSheetsTable, because the completion handler casts
		/// e.UserState to this type. The handler fills Error and Table and then sets Completed, so
		/// a caller can poll Completed to learn that the request has finished. Table stays null
		/// when the call failed or returned no bytes.
		/// </summary>
		public class AsyncHeatSheetsTableState
		{
			private Table _table;
			private Exception _error;
			private bool _completed;

			public Table Table
			{
				get { return this._table; }
				set { this._table = value; }
			}

			public Exception Error
			{
				get { return this._error; }
				set { this._error = value; }
			}

			public bool Completed
			{
				get { return this._completed; }
				set { this._completed = value; }
			}
		}
		#endregion

		#region Events declaration
		/// <summary>
		/// Raised with a ServerNotifiedEventArgs whose first argument names the notice. The notices
		/// are "Connect" with "Alarms.WebAvailable" and the new availability, "Connected" after a
		/// successful Connect, and "TrendsExceptionsReady" after a saved trends exception map. It
		/// can be raised from the timer's thread-pool thread as well as from the thread that called
		/// Connect.
		/// </summary>
		public event ServerNotifiedEventHandler WebServerNotified;

        /// <summary>
        /// Eventhandler raised when arrives a different RegulatorId from the web server.
        /// </summary>
        public event System.EventHandler RegulatorIdChanged; 
		#endregion

		#region Other attributes
		/// <summary>
		/// Host part used to rebuild every proxy Url. Connect overwrites it from the
		/// "NetworkSettings.WebServerIP" model value, so a value set through WebServerHost before
		/// Connect does not reach the proxies.
		/// </summary>
		private string _webServerHost;
		/// <summary>
		/// Availability flag written by Connect and by the ping timer; the timer raises
		/// notifications only when this value flips.
		/// </summary>
		private bool _connected;
		/// <summary>
		/// Only stored and returned by AllVariables; no other member of this class reads it.
		/// </summary>
		private bool _allVariables;
		/// <summary>
		/// Both are filled from the ConfigurationManager ping reply. The version is also loaded
		/// lazily by WebServerVersion through a synchronous ping.
		/// </summary>
		private string _regulatorId, _webServerVersion;
		/// <summary>
		/// Cleared at the start of Connect and set once Connect has written "Alarms.WebAvailable".
		/// </summary>
		private bool _webServerStatusSent = false;
		/// <summary>
		/// Created in the constructor but enabled only by Connect, which sets PING_RATE as its
		/// interval.
		/// </summary>
		private System.Timers.Timer _tmrPing;
		/// <summary>
		/// Wait counter for AddModification with a timestamp. It counts how often that method had
		/// to wait for the previous AddAsync, and it is reset to 0 when a send starts or when the
		/// method gives up.
		/// </summary>
		private int tries;
		/// <summary>
		/// Guards Dispose(bool) so that the timer, worker and proxies are released only once.
		/// </summary>
		private bool disposed;
		/// <summary>
		/// 45000 ms, that is 45 seconds. It is used both as the ping timer interval and as the
		/// Timeout of every proxy, so a hung call is abandoned after about one ping period.
		/// </summary>
		private int PING_RATE = 45000;
		/// <summary>
		/// Number of 100 ms waits that Connect makes for a WebServerNotified subscriber, which
		/// gives up after about 300 × 100 ms = 30 seconds.
		/// </summary>
		private static int MAX_ERROR_COUNT = 300;

		/// <summary>
		/// Prefetches neighbouring log packages after a GetLogPackage call. It runs one batch at a
		/// time, and a new batch starts only when IsBusy is false.
		/// </summary>
		private BackgroundWorker _packageWorker = new BackgroundWorker();
		#endregion

		#region Web services
		/// <summary>
		/// Proxy used for pings, version saves, modification records and revision queries. The ping
		/// completion handler wired in the constructor keeps the server version and regulator id
		/// current from its replies.
		/// </summary>
		ConfigurationManagerService.ConfigurationManager _configurationManager = new ConfigurationManagerService.ConfigurationManager();
		/// <summary>
		/// A second proxy of the same type. GetCloudConfigurationIP retargets it to an arbitrary
		/// host, so the main _configurationManager keeps the Url that Connect gave it.
		/// </summary>
		ConfigurationManagerService.ConfigurationManager _configurationManagerIP = new ConfigurationManagerService.ConfigurationManager();
		ModificationsHistoryService.ModificationsHistory _modifHistory = new ModificationsHistoryService.ModificationsHistory();
		VersionControlService.VersionControl _versionControl = new VersionControlService.VersionControl();
		HeatSheetsService.HeatSheets _heatSheets = new HeatSheetsService.HeatSheets();
		HeatEventsService.HeatEvents _heatEvents = new HeatEventsService.HeatEvents();
		HeatLogsService.HeatLogs _heatLogs = new HeatLogsService.HeatLogs();
		HmiSettingsService.GeneralHmiSettings _hmiSettings = new HmiSettingsService.GeneralHmiSettings();
        OvercurrentService.Overcurrent _overcurrent = new OvercurrentService.Overcurrent();
		#endregion

		#region Instance
		/// <summary>
		/// Created when the type is initialised. Construction only builds the proxies and wires
		/// handlers; reaching the server is left to Connect.
		/// </summary>
		private static WebClient _instance = new WebClient();
		#endregion

		#region Constructors

		/// <summary>
		/// Wires the completion handlers once for the life of the singleton. The timer stays
		/// disabled until Connect sets its interval and enables it.
		/// </summary>
		private WebClient()
		{
			#region ping configuration
			this._tmrPing = new System.Timers.Timer();
			// Without a SynchronizingObject, System.Timers.Timer raises Elapsed on a thread-pool
			// thread. _tmrPing_Elapsed therefore runs off the caller's thread and can run at the
			// same time as other calls on the same proxies.
			this._tmrPing.Elapsed += new System.Timers.ElapsedEventHandler(this._tmrPing_Elapsed);
            #endregion

			#region ModificationsHistory (async ) events
			// This handler reopens the single-slot gate that AddModification(string, string,
			// DateTime, byte[]) waits on.
			_modifHistory.AddCompleted += new Client.ModificationsHistoryService.AddCompletedEventHandler(this.ModifHistory_AddCompleted);
			#endregion

			#region HeatSheets (async ) events
			// Fills the AsyncHeatSheetsTableState that the caller passed to GetHeatSheetsTable.
			_heatSheets.GetHeatSheetsTableCompleted += new Client.HeatSheetsService.GetHeatSheetsTableCompletedEventHandler(this._heatSheets_GetHeatSheetsTableCompleted);
			#endregion

            #region ConfigurationManager (ping ) events
            // Only the ConfigurationManager ping has a completion handler here; the other async
            // pings issued by the timer complete without anyone observing them.
            _configurationManager.PingCompleted += new Client.ConfigurationManagerService.PingCompletedEventHandler(this.ConfigurationManager_PingCompleted);
			#endregion

			#region PackageWorker (async ) events
			// PackageWorker_DoWork receives the object[] built by the GetLogPackage overloads. The
			// length of that array selects the plain or the wave-type prefetch.
			this._packageWorker.DoWork += new DoWorkEventHandler(this.PackageWorker_DoWork);
            #endregion

		}

		static public WebClient Instance
		{
			get { return _instance; }
		}
		#endregion

		#region Properties
		public string WebServerHost
		{
			get { return this._webServerHost; }
			set { this._webServerHost = value; }
		}

		/// <summary>
		/// True after a successful synchronous HmiSettings ping, whether that ping came from
		/// Connect or from the timer.
		/// </summary>
		public bool Connected
		{
			get { return this._connected; }
		}

		public bool AllVariables
		{
			get { return this._allVariables; }
			set { this._allVariables = value; }
		}

		public string RegulatorId
		{
			get { return this._regulatorId; }
		}

		/// <summary>
		/// Fetched on first access by a synchronous ConfigurationManager ping. A null result is not
		/// kept, so every later access repeats the ping until one succeeds. The ping completion
		/// handler can replace the value at any later time.
		/// </summary>
		public string WebServerVersion
		{
			get
			{
				if (this._webServerVersion == null)
				{
					this._webServerVersion = GetWebServerVersion();
				}
				return this._webServerVersion;
			}
		}

		public int WebServerRevision
		{
			get
			{
				int wsRev = 0;
				// Each read of WebServerVersion here can trigger the lazy synchronous ping while
				// the stored value is still null.
				if (!String.IsNullOrEmpty(this.WebServerVersion))
				{
					try
					{
						// Last element has the revision number, or maxvalue in case of being ver 1.0.0.0 as per spec
						string[] tmp = this.WebServerVersion.Split('.');
						wsRev = Int32.Parse(tmp[tmp.Length - 1]);
					}
					catch (Exception ex)
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeNow, "HMI.WebClient", "Web Server reports an invalid version: " + this.WebServerVersion, ex);
					}
				}
				if (this.WebServerVersion == "1.0.0.0")
				{
					wsRev = Int32.MaxValue;
				}
				return wsRev;
			}
		}
		#endregion

		#region Connection methods
		/// <summary>
		/// Retargets every proxy to the model's server host, enables the ping timer, and uses one
		/// synchronous HmiSettings ping to decide the initial state. It then writes
		/// "Alarms.WebAvailable", waits up to about 30 seconds for a WebServerNotified subscriber
		/// and raises the matching notices. It returns the resulting connection flag; failures
		/// while retargeting or pinging are caught rather than thrown.
		/// </summary>
		public bool Connect()
		{
			// Starts pessimistic, so that any exception before the ping leaves the client
			// disconnected.
			this._connected = false;
			this._webServerStatusSent = false; // Used for setting the value to the Alarms.WebAvailable for the first time

			try
			{
				// Read before any Url is rebuilt. If this read or any Uri parse below throws, the
				// outer catch leaves _connected false, and the timer stays disabled when the
				// failure came before it was enabled.
				this._webServerHost = ModelManager.Instance.GetStringValue(@"NetworkSettings.WebServerIP");
				
				// Replacing each webservice url... 
				Uri uri = new Uri(this._heatSheets.Url);
				// The same 45-second Timeout is applied to each proxy just before its Url is
				// rebuilt.
				this._heatSheets.Timeout = PING_RATE;
				this._heatSheets.Url = "http://" + this._webServerHost + uri.AbsolutePath;

				uri = new Uri(this._versionControl.Url);
				this._versionControl.Timeout = PING_RATE;
				this._versionControl.Url = "http://" + this._webServerHost + uri.AbsolutePath;

				uri = new Uri(this._hmiSettings.Url);
				this._hmiSettings.Timeout = PING_RATE;
				this._hmiSettings.Url = "http://" + this._webServerHost + uri.AbsolutePath;

				uri = new Uri(this._heatEvents.Url);
				this._heatEvents.Timeout = PING_RATE;
				this._heatEvents.Url = "http://" + this._webServerHost + uri.AbsolutePath;

				uri = new Uri(this._modifHistory.Url);
				this._modifHistory.Timeout = PING_RATE;
				this._modifHistory.Url = "http://" + this._webServerHost + uri.AbsolutePath;

				uri = new Uri(this._heatLogs.Url);
				this._heatLogs.Timeout = PING_RATE;
				this._heatLogs.Url = "http://" + this._webServerHost + uri.AbsolutePath;

				uri = new Uri(this._configurationManager.Url);
				this._configurationManager.Timeout = PING_RATE;
				this._configurationManager.Url = "http://" + this._webServerHost + uri.AbsolutePath;

				uri = new Uri(this._configurationManagerIP.Url);
				this._configurationManagerIP.Timeout = PING_RATE;
				this._configurationManagerIP.Url = "http://" + this._webServerHost + uri.AbsolutePath;

                uri = new Uri(this._overcurrent.Url);
                this._overcurrent.Timeout = PING_RATE;
                this._overcurrent.Url = "http://" + this._webServerHost + uri.AbsolutePath;

                // The logger gets the same host value as the proxies.
                Diagnostics.Logger.Instance.WebServerHost = this._webServerHost;

				//Set confoguration
				this._tmrPing.Interval = PING_RATE;
				// The timer is enabled before the first ping, so periodic pings continue even when
				// this ping fails and can later flip the state to connected.
				this._tmrPing.Enabled = true;

				try
				{
					// The outcome of this ping alone decides the initial _connected value; the
					// other services are not contacted by Connect.
					this._hmiSettings.Ping(BitConverter.GetBytes((Int16)0x7fff));
					this._connected = true;
				}
				catch (Exception ex)
				{
					// The stack trace is logged at high priority. A failed ping is reported only
					// through the log and the returned flag, not thrown.
					Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient"
						, "Configuration Manager - Ping not available."
						, ex.StackTrace, false, true, 1, true);
					this._connected = false;
				}
			}
			catch (Exception)
			{
				this._connected = false;
			}

			// The flag is cleared at the top of Connect, so this block runs on every call and
			// writes the state just determined into the model.
			if (this._webServerStatusSent == false) // Sets the value to the Alarms.WebAvailable for the first time
			{
				ModelManager.Instance.SetValue("Alarms.WebAvailable", this._connected);
				this._webServerStatusSent = true;
			}

			// Read back after the write above; it decides whether a "Connect" notice with true is
			// raised.
			bool savedWebAvailable = ModelManager.Instance.GetBoolValue("Alarms.WebAvailable");

			// Blocks the calling thread in 100 ms steps until someone subscribes to
			// WebServerNotified or MAX_ERROR_COUNT steps pass, which is about 30 seconds. When a
			// subscriber is already attached, the loop exits immediately.
			int waitUntilConnect = 0;
			while (this.WebServerNotified == null && WebClient.MAX_ERROR_COUNT > waitUntilConnect++)
			{
				System.Threading.Thread.Sleep(100);
			}
			if (this.WebServerNotified != null)
			{
				// A true availability notice is raised only when connected and the model value
				// reads false. A false notice is raised whenever the client is not connected, and
				// "Connected" follows every successful connection.
				if (this._connected && savedWebAvailable == false)
				{
					this.WebServerNotified(this, new ServerNotifiedEventArgs("Connect", "Alarms.WebAvailable", true));
				}
				else if (this._connected == false)
				{
					this.WebServerNotified(this, new ServerNotifiedEventArgs("Connect", "Alarms.WebAvailable", false));
				}
				if (this._connected)
				{
					this.WebServerNotified(this, new ServerNotifiedEventArgs("Connected", string.Empty, null));
				}
			}
			return this._connected;
		}

		/// <summary>
		/// Runs every PING_RATE ms. The synchronous HmiSettings ping is the only probe that decides
		/// availability; if it throws, the outer catch marks the client disconnected. Changes are
		/// published only on a transition, so a server that stays down produces one notice rather
		/// than one every 45 seconds.
		/// </summary>
		private void _tmrPing_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				this._hmiSettings.Ping(BitConverter.GetBytes((Int16)0x7fff));
				// Issued only after the synchronous ping succeeded, with a fresh Guid string in
				// each call. These calls return at once, and their outcome does not affect
				// _connected.
				this._versionControl.PingAsync(BitConverter.GetBytes((Int16)0x7fff), Guid.NewGuid().ToString());
				this._heatSheets.PingAsync(BitConverter.GetBytes((Int16)0x7fff), Guid.NewGuid().ToString());
				this._heatEvents.PingAsync(BitConverter.GetBytes((Int16)0x7fff), Guid.NewGuid().ToString());
				this._modifHistory.PingAsync(BitConverter.GetBytes((Int16)0x7fff), Guid.NewGuid().ToString());
				this._heatLogs.PingAsync(BitConverter.GetBytes((Int16)0x7fff), Guid.NewGuid().ToString());
				try
				{
					// Wrapped separately so that a failure to start this ping is logged without
					// marking the server unavailable. Its reply reaches
					// ConfigurationManager_PingCompleted, which refreshes the version and
					// regulator id.
					this._configurationManager.PingAsync(null, Guid.NewGuid());
				}
				catch (Exception ex)
				{
					Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient"
						, "Configuration Manager - Ping not available."
						, ex.StackTrace, false, true, 1, true);
				}
			}
			catch (Exception ex)
			{
				// Only a flip from connected to disconnected notifies, updates
				// "Alarms.WebAvailable" and logs. While the server is already down, further
				// failures stay silent.
				if (this._connected)
				{
					this._connected = false;
					if (this.WebServerNotified != null) this.WebServerNotified(this, new ServerNotifiedEventArgs("Connect", "Alarms.WebAvailable", this._connected));
					ModelManager.Instance.SetValue("Alarms.WebAvailable", this._connected);
					Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex, false, true);
				}
				// Returning here skips the reconnect branch, so a failed tick can never set
				// _connected to true.
				return;
			}
			// Reached only when the synchronous ping succeeded. It flips a disconnected client
			// back and publishes availability once.
			if (this._connected == false)
			{
				this._connected = true;
				if (this.WebServerNotified != null) this.WebServerNotified(this, new ServerNotifiedEventArgs("Connect", "Alarms.WebAvailable", this._connected));
				ModelManager.Instance.SetValue("Alarms.WebAvailable", this._connected);
			}
		}

		/// <summary>
		/// Equivalent to Dispose: the shared instance loses its timer, worker and proxies, so later
		/// calls through WebClient.Instance find null proxy fields.
		/// </summary>
		public void Stop()
		{
			Dispose();
		}
		#endregion

		#region HeatSheets

		#region HeatSheets (Load)
		/// <summary>
		/// Request loading of the Last heat sheet with the specified heatId.
		/// </summary>
		/// <param name="heatId">HeatId of the expected heat sheet.</param>
		/// <returns>Expected composite object or null</returns>
		public Composite LoadHeatSheet(Int64 heatId, bool useUDF)
		{
			// The tracking shell comes from the model's "TrackingShell" integer, cast to the
			// TrackingShell enum.
			return LoadHeatSheet(heatId, useUDF, (TrackingShell)ModelManager.Instance.GetIntValue("TrackingShell"));
		}

		/// <summary>
		/// Request loading of the Last heat sheet with the specified heatId.
		/// </summary>
		/// <param name="heatId">HeatId of the expected heat sheet.</param>
		/// <param name="trackingShell">Tracking Shell where the Heat sheet was obtained or All</param>
		/// <returns>Expected composite object or null</returns>
		public Composite LoadHeatSheet(Int64 heatId, bool useUDF, TrackingShell trackingShell)
		{
			// The cache holds the plain sheet bytes keyed by heat id and tracking shell only.
			// useUDF is not part of the key, so the UDF variant is fetched from the server on
			// every call and is not cached by this method.
			byte[] hsBytes = null;
			Composite hs = null;

			string key = WebClientCache.CreateKey("LoadHeatSheet", heatId, trackingShell);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				try
				{
					// Asks for the newest sheet of the heat. A non-SOAP failure is logged at
					// medium priority and leaves hsBytes null, so nothing is cached, null is
					// returned and the next call tries the server again.
					hsBytes = this._heatSheets.GetLastHeatSheet(heatId, (int)trackingShell);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					// The server has no GetLastHeatSheet. The fallback lists the heat's sheets,
					// reads the startTime attribute of the first HeatSheet under
					// HeatSheetRequestResult and parses it with the pattern yyyyMMddTHHmmssZ,
					// keeping the round-trip kind. It then loads that exact sheet without UDF and
					// serializes the Composite back to bytes, so it joins the common
					// cache-and-unserialize path below.
					if (ex.Message.Contains("Server did not recognize the value"))
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetLastHeatSheet does not exists in Web Server."
							, ex.Message + " - " + ex.StackTrace
							, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
						// keep going, old server does not have the ws function
						// do the way you used to get the last heat sheet
						try
						{
							String xmlStr = this.GetHeatSheetList(heatId);
							if (!string.IsNullOrEmpty(xmlStr))
							{
								XmlDocument cmp = new XmlDocument();
								cmp.LoadXml(xmlStr);
								XPathNavigator nav = cmp.CreateNavigator();
								nav = nav.SelectSingleNode("/HeatSheetRequestResult");
								XPathNavigator heatSheet = nav.SelectSingleNode("HeatSheet[1]");
								// A list with no HeatSheet element leaves hsBytes null, and the
								// method then returns null.
								if (heatSheet != null)
								{
									string sDate = heatSheet.GetAttribute("startTime", string.Empty);
									DateTime startDate = DateTime.ParseExact(sDate, "yyyyMMddTHHmmssZ",
										CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); //convert string to datetime
									hsBytes = MessageHandler.Serialize(Instance.LoadHeatSheet(heatId, startDate, false));
								}
							}
						}
						catch (Exception generalEx)
						{
							Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", generalEx);
						}
					}
					else
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
				}
				catch (Exception ex)
				{
					Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetLastHeatSheet", ex);
				}
				// Only a non-null reply is cached, so failures are retried on the next call.
				if (hsBytes != null)
				{
					WebClientCache.Instance.Add(key, hsBytes);
				}
			}
			else
			{
				hsBytes = (byte[])value;
			}

			if (hsBytes != null)
			{
				hs = MessageHandler.Unserialize(hsBytes);

				// The UDF sheet is requested with the HeatID property and the General collection's
				// TimeStamp of the plain sheet. SpecifyKind marks that timestamp as UTC without
				// shifting its value. Exceptions from this step are not caught here and reach the
				// caller.
				if (useUDF)
				{
					Collection general = hs["General"] as Collection;
					DateTime utcStartTime = (DateTime)general["TimeStamp"];
					long sheetHeatId = Convert.ToInt64(hs.Properties["HeatID"]);
					hsBytes = this._heatSheets.GetHeatSheetWithUDF(sheetHeatId.ToString(CultureInfo.InvariantCulture), DateTime.SpecifyKind(utcStartTime, DateTimeKind.Utc));
					hs = MessageHandler.Unserialize(hsBytes);
				}
			}
			return hs;
		}

		/// <summary>
		/// Request loading of the heat sheet with the specified time and is associated with the specified heatid.
		/// </summary>
		/// <param name="utcStartTime">Time associated with the expected heat sheet.</param>
		/// <param name="heatId">HeatId of the expected heat sheet.</param>
		/// <returns>Expected composite object or null</returns>
		public Composite LoadHeatSheet(Int64 heatId, DateTime utcStartTime, bool useUDF)
		{
			byte[] hsBytes = null;
			Composite hs = null;

			// The key includes useUDF, so the plain and UDF versions of the same sheet are cached
			// separately.
			string key = WebClientCache.CreateKey("LoadHeatSheet", heatId, utcStartTime, useUDF);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				// Checked only on a cache miss. A cached sheet is still returned while
				// disconnected, while an uncached one gives null without any server call.
				if (this.Connected == false)
				{
					return null;
				}

				// The UDF request marks utcStartTime as UTC via SpecifyKind, which changes only
				// the Kind flag and not the value; the plain request passes the time as given.
				// Exceptions from either call reach the caller.
				if (useUDF)
				{
					hsBytes = this._heatSheets.GetHeatSheetWithUDF(heatId.ToString(CultureInfo.InvariantCulture), DateTime.SpecifyKind(utcStartTime, DateTimeKind.Utc));
				}
				else
				{
					hsBytes = this._heatSheets.GetHeatSheet(heatId.ToString(CultureInfo.InvariantCulture), utcStartTime);
				}
				if (hsBytes != null)
				{
					WebClientCache.Instance.Add(key, hsBytes);
				}

			}
			else
			{
				hsBytes = (byte[])value;
			}

			if (hsBytes != null)
			{
				hs = MessageHandler.Unserialize(hsBytes);
			}

			return hs;
		}

		/// <summary>
		/// Request loading of the next or previous heat sheet, depending on the second parameter, related to the first parameter.
		/// </summary>
		/// <param name="utcStartTime">Time associated with the expected heat sheet.</param>
		/// <returns>Expected composite object or null</returns>
		public Composite LoadHeatSheet(DateTime utcStartTime, bool useUDF, bool nextHeat)
		{
			// The tracking shell comes from the model's "TrackingShell" value.
			return this.LoadHeatSheet(utcStartTime, useUDF, nextHeat, (TrackingShell)ModelManager.Instance.GetIntValue("TrackingShell"));
		}

		/// <summary>
		/// Request loading of the next or previous heat sheet, depending on the second parameter, related to the first parameter.
		/// </summary>
		/// <param name="utcStartTime">Time associated with the expected heat sheet.</param>
		/// <param name="trackingShell">Tracking Shell where the Heat sheet was obtained or All</param>
		/// <returns>Expected composite object or null</returns>
		public Composite LoadHeatSheet(DateTime utcStartTime, bool useUDF, bool nextHeat, TrackingShell trackingShell)
		{
			// The key covers time, direction, useUDF and shell. When useUDF is set, the bytes
			// stored here are already the UDF sheet, so a cache hit needs no second request.
			byte[] hsBytes = null;
			Composite hs = null;

			string key = WebClientCache.CreateKey("LoadHeatSheet", utcStartTime, useUDF, nextHeat, trackingShell);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				try
				{
					// Asks for the sheet before or after utcStartTime within the tracking shell,
					// with nextHeat choosing the direction. Only SoapExceptions are caught; other
					// failures reach the caller.
					hsBytes = this._heatSheets.GetNextPreviousHeatSheetShell(utcStartTime, nextHeat, (int)trackingShell);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					// Older servers: the fallback ignores the tracking shell and is not wrapped,
					// so its exceptions reach the caller. Any other SOAP fault is logged and
					// leaves hsBytes null.
					if (ex.Message.Contains("Server did not recognize the value"))
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetNextPreviousHeatSheetShell does not exists in Web Server, old method will be use."
							, ex.Message + " - " + ex.StackTrace
							, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
						// keep going, old server does not have the ws function
						hsBytes = this._heatSheets.GetNextPreviousHeatSheet(utcStartTime, nextHeat);
					}
					else
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
				}
				if (hsBytes != null)
				{
					// The UDF variant is requested with the neighbour sheet's own HeatID and
					// General TimeStamp, read from the plain sheet. The UDF bytes then replace
					// hsBytes before they are cached.
					if (useUDF)
					{
						hs = MessageHandler.Unserialize(hsBytes);
						Collection general = hs["General"] as Collection;
						DateTime utcStartTimeEx = (DateTime)general["TimeStamp"];
						long heatId = Convert.ToInt64(hs.Properties["HeatID"]);
						hsBytes = this._heatSheets.GetHeatSheetWithUDF(heatId.ToString(CultureInfo.InvariantCulture), DateTime.SpecifyKind(utcStartTimeEx, DateTimeKind.Utc));
					}
				}
				if (hsBytes != null)
				{
					WebClientCache.Instance.Add(key, hsBytes);
				}
			}
			else
			{
				hsBytes = (byte[])value;
			}

			if (hsBytes != null)
			{
				hs = MessageHandler.Unserialize(hsBytes);
			}

			return hs;
		}

		/// <summary>
		/// Request loading of the partial heat sheet with the specified time and is associated with the specified heatid.
		/// </summary>
		/// <param name="heatId">HeatId of the expected heat sheet.</param>
		/// <param name="utcAboutStartTime">Time closest to the expected heat sheet.</param>
		/// <returns>Expected composite object or null</returns>
		public Composite LoadPartialHeatSheet(Int64 heatId, DateTime utcAboutStartTime)
		{
			byte[] hsBytes = null;
			Composite hs = null;

			// Cache-through: server errors reach the caller, and a null reply is neither cached
			// nor unserialized.
			string key = WebClientCache.CreateKey("LoadPartialHeatSheet", heatId, utcAboutStartTime);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				hsBytes = this._heatSheets.GetPartialHeatSheet(heatId.ToString(CultureInfo.InvariantCulture), utcAboutStartTime);
				if (hsBytes != null)
				{
					WebClientCache.Instance.Add(key, hsBytes);
				}
			}
			else
			{
				hsBytes = (byte[])value;
			}

			if (hsBytes != null)
			{
				hs = MessageHandler.Unserialize(hsBytes);
			}

			return hs;
		}


		#endregion

		#region HeatSheets (TimeLine)
		/// <summary>
		/// Generate a Time Line.
		/// </summary>
		/// <param name="utcFrom">Starting time.</param>
		/// <param name="utcTo">Ending time.</param>
		/// <returns>Expected xml, or null.</returns>
		public string GetTimeLine(DateTime utcFrom, DateTime utcTo)
		{
			// Uses ModelManager.Instance.TrackingShellNumber as the third argument.
			return GetTimeLine(utcFrom, utcTo, ModelManager.Instance.TrackingShellNumber);
		}

		/// <summary>
		/// Generate a Time Line, filtered by a heat ID.
		/// </summary>
		/// <param name="utcFrom">Starting time.</param>
		/// <param name="utcTo">Ending time.</param>
		/// <param name="HeatId">HeatID</param>
		/// <returns>Expected xml, or null.</returns>
		public string GetTimeLine(DateTime utcFrom, DateTime utcTo, Int64 HeatId)
		{
			// No cache and no fallback here; server errors reach the caller.
			return _heatSheets.GetHeatTimeLine(HeatId, utcFrom, utcTo);
		}

		/// <summary>
		/// Generate a Time Line, filtered by product type.
		/// </summary>
		/// <param name="utcFrom">Starting time.</param>
		/// <param name="utcTo">Ending time.</param>
		/// <param name="productType">Name of the product type.</param>
		/// <returns>Expected xml, or null.</returns>
		public string GetTimeLine(DateTime utcFrom, DateTime utcTo, string productType)
		{
			return "";
		}

		/// <summary>
		/// Generate a Time Line, the tracking shell number define the HeatId where the search is based.
		/// </summary>
		/// <param name="utcFrom">Starting time.</param>
		/// <param name="utcTo">Ending time.</param>
		/// <param name="shellNumber">Tracking Shell Number.</param>
		/// <returns>Expected xml, or null.</returns>
		public string GetTimeLine(DateTime utcFrom, DateTime utcTo, bool shellNumber)
		{
			// Cache-through, with a fallback for servers that lack GetTimeLineShell; the fallback
			// ignores shellNumber. Null or empty XML is not cached, so it is requested again on
			// the next call.
			string xml = null;

			string key = WebClientCache.CreateKey("GetTimeLine", utcFrom, utcTo, shellNumber);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				try
				{
					xml = this._heatSheets.GetTimeLineShell(utcFrom, utcTo, shellNumber);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					if (ex.Message.Contains("Server did not recognize the value"))
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetTimeLineShell does not exists in Web Server, old method will be use."
							, ex.Message + " - " + ex.StackTrace
							, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
						// keep going, old server does not have the ws function
						xml = this._heatSheets.GetTimeLine(utcFrom, utcTo);
					}
					else
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
				}
				if (!String.IsNullOrEmpty(xml))
				{
					WebClientCache.Instance.Add(key, xml);
				}
			}
			else
			{
				xml = (String)value;
			}
			return xml;
		}
		#endregion

		#region HeatSheets (List)

		/// <summary>
		/// Request a list of heat sheets between two dates.
		/// </summary>
		/// <param name="utcFrom">Starting time of the list.</param>
		/// <param name="utcTo">Ending time of the list.</param>
		/// <returns>Expected xml or null.</returns>
		public string GetHeatSheetList(DateTime utcFrom, DateTime utcTo)
		{
			// The default condition "|||0|0" has five '|'-separated fields: the first three are
			// empty and the last two are 0. GetHeatSheetListShell treats this exact string as the
			// unconditioned case when it falls back on older servers.
			return this.GetHeatSheetListShell(utcFrom, utcTo, "|||0|0", TrackingShell.Auto);
		}

		/// <summary>
		/// Request a list of heat sheets between two dates.
		/// </summary>
		/// <param name="utcFrom">Starting time of the list.</param>
		/// <param name="utcTo">Ending time of the list.</param>
		/// <param name="condition"> phase A max I, phase B max I, phase C max I, Earth max I, Earth Max Fault</param>
		/// <returns>Expected xml or null.</returns>
		public string GetHeatSheetList(DateTime utcFrom, DateTime utcTo, string condition)
		{
			// Passes TrackingShell.Auto as the shell for the caller's condition.
			return this.GetHeatSheetListShell(utcFrom, utcTo, condition, TrackingShell.Auto);
		}

		/// <summary>
		/// Request a list of heat sheets associated with a particular heatId
		/// </summary>
		/// <param name="heatId">HeatId of the list to be requested.</param>
		/// <returns>Expected xml or null.</returns>
		public string GetHeatSheetList(Int64 heatId)
		{
			// Starts as string.Empty. An empty reply is returned but not cached, and service
			// errors reach the caller.
			string xml = string.Empty;

			string key = WebClientCache.CreateKey("GetHeatSheetList_ByHeatId", heatId);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				xml = this._heatSheets.GetListById(heatId.ToString(CultureInfo.InvariantCulture));
				if (!string.IsNullOrEmpty(xml))
				{
					WebClientCache.Instance.Add(key, xml);
				}
			}
			else
			{
				xml = (string)value;
			}
			return xml;
		}

		/// <summary>
		/// Request a list of heat sheets between two dates.
		/// </summary>
		/// <param name="utcFrom">Starting time of the list.</param>
		/// <param name="utcTo">Ending time of the list.</param>
		/// <param name="condition"> phase A max I, phase B max I, phase C max I, Earth max I, Earth Max Fault</param>
		/// <param name="trackingShell">Tracking Shell where the Heats sheets were obtained or All</param>
		/// <returns>Expected xml or null.</returns>
		public string GetHeatSheetListShell(DateTime utcFrom, DateTime utcTo, string condition, TrackingShell trackingShell)
		{
			// Three-step chain for older servers. First it calls
			// GetListWithConditionsShellTracking with the given shell. If that method is unknown,
			// it calls GetListShell or GetListWithConditionsShell with the model's
			// TrackingShellNumber instead of the trackingShell argument. If that raises any
			// SoapException, it calls GetListWithConditions without a shell. Other SOAP faults
			// from the first step are logged and give null.
			string xml = null;

			string key = WebClientCache.CreateKey("GetHeatSheetList_ByTimeShellAndCondition", utcFrom, utcTo, condition, trackingShell);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				try
				{
					xml = this._heatSheets.GetListWithConditionsShellTracking(utcFrom, utcTo, condition, (Int32)trackingShell);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					if (ex.Message.Contains("Server did not recognize the value"))
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetListWithConditionsShellTracking (conditioned) does not exists in Web Server, old method will be use."
							, ex.Message + " - " + ex.StackTrace
							, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
						// keep going, old server does not have the ws function
						try
						{
							// The exact default string selects the plain list method; any other
							// condition is passed through to the conditioned one.
							if (condition.Equals("|||0|0"))
							{
								xml = this._heatSheets.GetListShell(utcFrom, utcTo, ModelManager.Instance.TrackingShellNumber);
							}
							else
							{
								xml = this._heatSheets.GetListWithConditionsShell(utcFrom, utcTo, condition, ModelManager.Instance.TrackingShellNumber);
							}
						}
						catch (System.Web.Services.Protocols.SoapException)
						{
							Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetListWithConditionsShell (conditioned) does not exists in Web Server, old method will be use."
								, ex.Message + " - " + ex.StackTrace
								, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
							// keep going, old server does not have the ws function
							xml = this._heatSheets.GetListWithConditions(utcFrom, utcTo, condition);
						}
					}
					else
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
				}
				// The key includes trackingShell even when a fallback answered with the model's
				// shell number, so that answer is stored under the caller's shell.
				if (!String.IsNullOrEmpty(xml))
				{
					WebClientCache.Instance.Add(key, xml);
				}
			}
			else
			{
				xml = (String)value;
			}
			return xml;
		}

		/// <summary>
		/// Request a list of heat sheets associated with a particular heatId filtered by shell number
		/// </summary>
		/// <param name="heatId">HeatId of the list to be requested.</param>
		/// <param name="shellNumber">tracking shell number</param>
		/// <returns>Expected xml or null.</returns>
		public string GetHeatSheetList(Int64 heatId, bool shellNumber)
		{
			// Cache-through, with a fallback to GetListById that drops the shellNumber filter.
			// Both variants send heatId formatted with the invariant culture.
			string xml = null;

			string key = WebClientCache.CreateKey("GetHeatSheetList_ByHeatIdAndShell", heatId, shellNumber);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				try
				{
					xml = this._heatSheets.GetListByIdShell(heatId.ToString(CultureInfo.InvariantCulture), shellNumber);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					if (ex.Message.Contains("Server did not recognize the value"))
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetListByIdShell (by heatId) does not exists in Web Server, old method will be use."
							, ex.Message + " - " + ex.StackTrace
							, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
						// keep going, old server does not have the ws function
						xml = this._heatSheets.GetListById(heatId.ToString(CultureInfo.InvariantCulture));
					}
					else
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
				}
				if (!String.IsNullOrEmpty(xml))
				{
					WebClientCache.Instance.Add(key, xml);
				}
			}
			else
			{
				xml = (String)value;
			}
			return xml;
		}

		#endregion

		#region HeatSheets (Delete)

		/// <summary>
		/// Request a heat sheet's deletion from the database.
		/// </summary>
		/// <param name="heatId">HeatId of the heat sheet to be deleted.</param>
		/// <param name="utcStartTime">Time of the heat sheet to be deleted.</param>
		/// <returns>True if the heat-sheet was deleted, false otherwise.</returns>
		public Boolean DeleteHeatSheet(string heatId, DateTime utcStartTime)
		{
			// A direct call that does not touch WebClientCache.
			return this._heatSheets.Delete(heatId, utcStartTime);
		}
		#endregion

		#region HeatSheets (Histogram)

		/// <summary>
		/// Load a serialized heat errors histogram for a particular heat on the specified date.
		/// </summary>
		/// <param name="heatId">HeatId of the histogram to be requested.</param>
		/// <param name="utcDate">Date of the histogram to be requested.</param>
		/// <returns>Expected histogram or null.</returns>
		public Composite LoadHeatErrorHist(Int64 heatId, DateTime utcDate)
		{
			// Cache-through on the raw histogram bytes. A null reply returns null and is not
			// cached, and service errors reach the caller.
			byte[] hist = null;

			string key = WebClientCache.CreateKey("LoadHeatErrorHist", heatId, utcDate);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				hist = this._heatSheets.GetHeatErrorHistogram(heatId.ToString(CultureInfo.InvariantCulture), utcDate);
				if (hist != null)
				{
					WebClientCache.Instance.Add(key, hist);
				}
			}
			else
			{
				hist = (byte[])value;
			}

			if (hist == null)
			{
				return null;
			}

			return MessageHandler.Unserialize(hist);
		}
		#endregion
		#endregion

		#region Time Line Event-Markers
		#region Time Line Event-Markers (Event Types)

		/// <summary>
		/// Request the existing heat events types.
		/// </summary>
		/// <returns>Expected xml or null.</returns>
		public string QueryHeatEventsType()
		{
			string xml = null;

			// A key without arguments, so one cached list of event types serves every caller.
			string key = WebClientCache.CreateKey("QueryHeatEventsType");
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				xml = _heatEvents.QueryHeatEventsType();
				if (!string.IsNullOrEmpty(xml))
				{
					WebClientCache.Instance.Add(key, xml);
				}
			}
			else
			{
				xml = (String)value;
			}
			return xml;
		}

		/// <summary>
		/// Product-specific variant, cached under the product type.
		/// </summary>
		public string QueryHeatEventsType(string productType)
		{
			string xml = null;

			string key = WebClientCache.CreateKey("QueryHeatEventsType", productType);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				xml = _heatEvents.QueryHeatEventsTypeWithProductType(productType);
				if (!string.IsNullOrEmpty(xml))
				{
					WebClientCache.Instance.Add(key, xml);
				}
			}
			else
			{
				xml = (String)value;
			}
			return xml;
		}

		/// <summary>
		/// Bypasses WebClientCache in both directions: it neither reads nor refreshes the entry
		/// used by QueryHeatEventsType(string).
		/// </summary>
		public string QueryHeatEventsTypeNonCache(string productType)
		{
			return _heatEvents.QueryHeatEventsTypeWithProductType(productType);
		}

		/// <summary>
		/// Request the existing heat events colors.
		/// </summary>
		/// <returns>Expected xml or null.</returns>
		public string QueryHeatEventsColors()
		{
			// Not cached, so every call reaches the server.
			return this._heatEvents.QueryHeatEventsColors();
		}

		/// <summary>
		/// Update the heat event's color.
		/// </summary>
		/// <param name="eventId">Id of the event</param>
		/// <param name="darkAlpha">Dark hue's alpha</param>
		/// <param name="darkR">Dark hue's red value.</param>
		/// <param name="darkG">Dark hue's green value.</param>
		/// <param name="darkB">Dark hue's blue value.</param>
		/// <param name="lightAlpha">Light hue's alpha.</param>
		/// <param name="lightR">Light hue's red value.</param>
		/// <param name="lightG">Light hue's green value.</param>
		/// <param name="lightB">Light hue's blue value.</param>
		/// <returns>True if the color was updated, false otherwise.</returns>
		public bool UpdateHeatEventColor(int eventId, int darkAlpha, int darkR, int darkG, int darkB, int lightAlpha, int lightR, int lightG, int lightB)
		{
			// Only the exact replies "Event Color Updated" and "Event Color Added" count as
			// success. An empty reply, any other text (including one containing "Error Storing")
			// and any exception all give false.
			try
			{
				string str = this._heatEvents.UpdateHeatEventsColors(eventId, darkAlpha, darkR, darkG, darkB, lightAlpha, lightR, lightG, lightB);

				if (str != string.Empty)
				{
					if (str == "Event Color Updated" || str == "Event Color Added")
					{
						return true;
					}
					else if (str.Contains("Error Storing"))
					{
						return false;
					}
					return false;
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}
		#endregion

		#region Time Line Event-Markers (Event Settings)
		/// <summary>
		/// Request the Alarm Table interpreted by reference.
		/// </summary>
		/// <returns>Expected Heat Sheet object or null.</returns>
		public string GetHeatSheetAlarms()
		{
			// Any exception, not only a SOAP fault, becomes String.Empty, so callers cannot tell a
			// failure from an empty configuration.
			try
			{
				return this._heatSheets.GetHeatSheetAlarmsConfiguration();
			}
			catch
			{
				return String.Empty;
			}
		}

		/// <summary>
		/// Store in the data base the HeatSheet's Alarm Table Reference 
		/// Also associates with each  event it's corresponding Product Type
		/// </summary>
		/// <param name="xmlDefinition">XML Schema</param>
		/// <returns>True if the AlarmTable removed was successfuly</returns>
		public bool SaveHeatSheetsAlarmsConfiguration(string xmlDefinition)
		{
			// Any exception gives false.
			try
			{
				return this._heatSheets.SaveHeatSheetAlarmsConfiguration(xmlDefinition);
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region Event-Markers (UFD)
		/// <summary>
		///  Request the User Defined Flags Xml heat sheets values
		/// </summary>
		/// <returns>Expected type for UDF Sheet Values</returns>
		public string GetHeatSheetsUDFXml()
		{
			// Any exception gives String.Empty.
			try
			{
				return this._heatSheets.GetUDFXml();
			}
			catch
			{
				return String.Empty;
			}
		}

		/// <summary>
		/// Store in the data base user defined flags (UDF) heat sheets values.
		/// </summary>
		/// <param name="xmlContent">New XML content</param>
		/// <returns>True if the UDF Sheet Value was saved successfuly </returns>
		public bool SaveHeatSheetsUDFXml(string xmlContent)
		{
			// Any exception gives false.
			try
			{
				return this._heatSheets.SaveUDFXml(xmlContent);
			}
			catch
			{
				return false;
			}
		}

		#endregion     
		#endregion

		#region Trend Generator
		#region Trend Generator (Heat Sheets)

		#region Trend Generator (Heat Sheets - Query)
		/// <summary>
		/// Query and returns a Xml with the values of a set of Composites retrieved from database
		/// Depending on the list of fields to retrieve will be returned a Xml with the specified structure
		/// </summary>
		/// <param name="utcFrom">Starting time of the list.</param>
		/// <param name="utcTo">Ending time of the list.</param>
		/// <param name="fieldsToRetrieve">List of fields to retrieve for each heatSheet in the time period</param>
		/// <returns>Expected xml or null.</returns>
		public string QueryHeatSheet(DateTime utcFrom, DateTime utcTo, String[] fieldsToRetrieve)
		{
			// Defaults the sub key to "Main" and the shell to the model's "TrackingShell" value.
			return this.QueryHeatSheet(utcFrom, utcTo, fieldsToRetrieve, "Main", (TrackingShell)ModelManager.Instance.GetIntValue("TrackingShell"));
		}
		public string QueryHeatSheet(DateTime utcFrom, DateTime utcTo, String[] fieldsToRetrieve, TrackingShell trackingShell)
		{
			// Defaults the sub key to "Main".
			return this.QueryHeatSheet(utcFrom, utcTo, fieldsToRetrieve, "Main", trackingShell);
		}
		public string QueryHeatSheet(DateTime utcFrom, DateTime utcTo, String[] fieldsToRetrieve, string subKey)
		{
			// Takes the shell from the model's "TrackingShell" value.
			return this.QueryHeatSheet(utcFrom, utcTo, fieldsToRetrieve, subKey, (TrackingShell)ModelManager.Instance.GetIntValue("TrackingShell"));
		}
		public string QueryHeatSheet(DateTime utcFrom, DateTime utcTo, String[] fieldsToRetrieve, string subKey, TrackingShell trackingShell)
		{
			// Starts empty, so a second-step SOAP fault that is not a missing method leaves an
			// empty result.
			string xml = string.Empty;

			// The field list goes into the key as "[a,b,c]": fields X and Y give "[X,Y]" and no
			// fields give "[]". The same range with a different field order is therefore a
			// different cache entry. A null fieldsToRetrieve throws at Length.
			string list = "[";
			for (int i = 0; i < fieldsToRetrieve.Length; i++)
			{
				if (i > 0)
				{
					list += ",";
				}
				list += fieldsToRetrieve[i];
			}
			list += "]";
			string key = WebClientCache.CreateKey("QueryHeatSheet", utcFrom, utcTo, list, subKey, trackingShell);
			object value;
			// TryGet tells a missing entry apart from a stored one.
			if (!WebClientCache.Instance.TryGet(key, out value))
			{
				try
				{
					xml = this._heatSheets.QueryHeatSheetsWithSubKeyShell(utcFrom, utcTo, fieldsToRetrieve, subKey, (int)trackingShell);
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					if (ex.Message.Contains("Server did not recognize the value"))
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "QueryHeatSheetsWithSubKeyShell does not exists in Web Server, old method will be use."
							, ex.Message + " - " + ex.StackTrace
							, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
						// keep going, old server does not have the ws function

						try
						{
							xml = this._heatSheets.QueryHeatSheetsWithSubKey(utcFrom, utcTo, fieldsToRetrieve, subKey);
						}
						catch (System.Web.Services.Protocols.SoapException ex2)
						{
							if (ex2.Message.Contains("Server did not recognize the value"))
							{
								// Returns the marker "OldWebServer" when neither variant exists on
								// the server, and callers must test for this exact string. The
								// marker is not cached. Non-SOAP exceptions from either call reach
								// the caller.
								return "OldWebServer";
							}
						}
					}
					else
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
				}
				if (!String.IsNullOrEmpty(xml))
				{
					WebClientCache.Instance.Add(key, xml);
				}
			}
			else
			{
				xml = (String)value;
			}
			return xml;
		}

		/// <summary>
		/// Retrieves the Array of fields that can be requested in order to generate a query result document for creating a data base query Xml
		/// </summary>
		public String[] GetHeatSheetsAvailableFields
		{
			// Each read is a server call, and any exception yields an empty array.
			get
			{
				try
				{
					return this._heatSheets.GetHeatSheetsAvailableFields();
				}
				catch
				{
					return new String[0];
				}
			}
		}

		/// <summary>
		/// Retrieves the Array of keys that can be requested in order to generate a query result document 
		/// for creating a data base query Xml to be filtered by one of them
		/// </summary>
		/// <param name="utcFrom">Starting time of the searching .</param>
		/// <param name="utcTo">Ending time of the searching.</param>
		public String[] GetHeatSheetsSubKeys(DateTime utcFrom, DateTime utcTo)
		{
			// Cache-through on the array. A failed or null reply is not cached and comes back as
			// an empty array, so the result is never null.
			String[] strings;

			string key = WebClientCache.CreateKey("GetHeatSheetsSubKeys", utcFrom, utcTo);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				try
				{
					strings = this._heatSheets.GetDistinctSubKeys(utcFrom, utcTo);
				}
				catch
				{
					strings = null;
				}
				if (strings != null)
				{
					WebClientCache.Instance.Add(key, strings);
				}
				if (strings == null)
				{
					strings = new String[0];
				}
			}
			else
			{
				strings = (String[])value;
			}

			return strings;
		}
		#endregion
		#endregion  /* End of Trends Generator - Heat Sheets  */
		#endregion

		#region Generate PDF
		/// <summary>
		/// Request the generation of a PDF file from a heat sheet composite.
		/// </summary>
		/// <param name="cmp">Composite</param>
		/// <returns>A Byte archive or null.</returns>
		public byte[] GenerateHeatSheetPDF(Composite cmp)
		{
			// The report language is fixed to English, and the Composite is serialized with
			// MessageHandler before sending.
			return this._heatSheets.GeneratePDFHeatReport(MessageHandler.Serialize(cmp), HeatSheetsService.PrintLanguage.English);
		}

		/// <summary>
		/// Request the generation of a PDF file from a event log composite.
		/// </summary>
		/// <param name="cmp">Composite</param>
		/// <returns>A Byte archive or null.</returns>
		public byte[] GenerateHeatEventsPDF(Composite cmp)
		{
			// Same fixed English language as the heat report, built from the serialized event log
			// Composite.
			return this._heatSheets.GeneratePDFHeatEventsReport(MessageHandler.Serialize(cmp), HeatSheetsService.PrintLanguage.English);
		}
		#endregion

		#region Versions
		public void GetHeatSheetsTable(DateTime utcFrom, DateTime utcTo, object state)
		{
			// Starts the request and returns at once. state must be a
			// WebClient.AsyncHeatSheetsTableState, because the completion handler casts UserState
			// to that type and the caller polls its Completed flag.
			this._heatSheets.GetHeatSheetsTableAsync(utcFrom, utcTo, state);
		}

		private void _heatSheets_GetHeatSheetsTableCompleted(object sender, Client.HeatSheetsService.GetHeatSheetsTableCompletedEventArgs e)
		{
			WebClient.AsyncHeatSheetsTableState state = (WebClient.AsyncHeatSheetsTableState)e.UserState;

			state.Error = e.Error;
			// e.Result is read only when Error is null, because the generated Result property
			// throws when the call failed.
			byte[] data = e.Error == null ? e.Result : null;
			if (data != null)
			{
				Table t = new Table();
				t.Unserialize(new MemoryStream(data));
				state.Table = t;
			}
			// Set last, after Error and Table, because it is the signal the caller waits for.
			state.Completed = true;
		}
		#endregion

		#region Version Control
		//*********************************
		#region Version Control ( Versions)

		#region Version Control ( version control list)
		
		/// <summary>
		/// Request the list of existing configuration versions.
		/// </summary>
		/// <returns>Collection of string arrays containing Version, BaseVersion, Date, User and Description in that order, or null.</returns>
		public List<string[]> VersionList
		{
			// Each read calls the server, and exceptions from GetList reach the caller. Every
			// entry is split on '$', and its third field, written as yyyyMMddTHHmmssZ, is replaced
			// by local-time text in the current culture. An entry whose date does not parse, or
			// that has fewer than three fields, is added as split.
			get
			{
				var l = new List<string[]>();
				string[] versions = this._versionControl.GetList();
				if (versions != null && versions.Length > 0)
				{
					string[] parts;
					foreach (string ver in versions)
					{
						parts = ver.Split('$');
						DateTime timestampUtc;
						try
						{
							timestampUtc = DateTime.ParseExact(parts[2], "yyyyMMddTHHmmssZ",
								CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); //convert string to datetime
							parts[2] = TimeClient.Instance.ToLocalTime(timestampUtc).ToString(CultureInfo.CurrentCulture);
						}
						catch
						{
						}
						l.Add(parts);
					}
				}
				return l;
			}
		}

		public string[] GetConfigurationVersions(DateTime utcFrom, DateTime utcTo, bool allVersions)
		{
			// Falls back to GetList when the server lacks GetVersionsList; that reply ignores the
			// range and allVersions. Other SOAP faults are logged and give null, while non-SOAP
			// exceptions reach the caller.
			try
			{
				return this._versionControl.GetVersionsList(utcFrom, utcTo, allVersions);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
				{
					if (ex.Message.Contains("Server did not recognize the value"))
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetConfigurationVersions does not exists in Web Server. GetList will be call."
							, ex.Message + " - " + ex.StackTrace
							, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);

						// keep going, old server does not have the ws function
						return this._versionControl.GetList();
					}
					else
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
						return null;
					}
				}
		}
		#endregion

		#region Version Control (delete version)

		/// <summary>
		/// Remove the specified version and all his files from the database.
		/// </summary>
		/// <param name="codename">Name of the version to be deleted.</param>
		/// <returns>True if the version was removed, false otherwise.</returns>
		public bool DeleteVersion(string codename)
		{
			// Deletes through the VersionControl service; RemoveVersion deletes through the
			// ConfigurationManager service instead.
			return this._versionControl.Delete(codename);
		}
		#endregion

		#region Version Control(retrieve version)

		/// <summary>
		/// Retrieves a version from the data base 
		/// </summary>
		/// <param name="codename">Name of the version to be get.</param>
		/// <returns>A Byte archive of the version or null.</returns>
		public byte[] GetVersion(string codename)
		{
			return this._versionControl.GetVersion(codename);
		}
		#endregion
		#endregion
		#endregion

		#region Configuration Manager
		//*********************************
		#region Configuration Manager (ping configuration)

		private void ConfigurationManager_PingCompleted(object sender, Client.ConfigurationManagerService.PingCompletedEventArgs e)
		{
			// Reads the ConfigurationManager ping reply; reading e.Result throws when the async
			// call failed, which lands in the catch blocks below. A non-empty version replaces the
			// stored one. A non-empty regulator id that differs from the stored one is saved and
			// raises RegulatorIdChanged. Because _regulatorId starts null, the first non-empty id
			// received also raises the event, and empty values leave the fields untouched.
			try
			{
				if (e.Result != null)
				{
					Composite cmp = MessageHandler.Unserialize(e.Result);
					// A property that is not a string fails the cast and is logged by the general
					// catch, so neither field is updated.
					string wswv = (string)cmp.Properties["WebServerVersion"];
					string rid = (string)cmp.Properties["RegulatorId"];
					if (string.IsNullOrEmpty(wswv) == false && wswv.Equals(this._webServerVersion) == false)
					{
						this._webServerVersion = wswv;
					}
					if (string.IsNullOrEmpty(rid) == false && rid.Equals(this._regulatorId) == false)
					{
						this._regulatorId = rid;
						if (this.RegulatorIdChanged != null)
						{
							this.RegulatorIdChanged(this, EventArgs.Empty);
						}
					}
				}
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "ConfigurationManager Ping does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
		}

		public string GetWebServerVersion()
		{
			// Synchronous ping with a null argument. It returns the WebServerVersion property, or
			// null after logging any failure, including a failure to unserialize the reply.
			try
			{
				Composite cmp = MessageHandler.Unserialize(this._configurationManager.Ping(null));
				if (cmp != null)
				{
					return (string)cmp.Properties["WebServerVersion"];
				}
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient"
					, "Configuration Manager - Ping not available."
					, ex.StackTrace, false, true, 1, true);
			}
			return null;
		}

		#endregion

		#region Configuration Manager (other methods)
		public bool AcceptRunningRegulatorId()
		{
			// Any failure gives false, so a missing method and a refusal look the same to callers.
			try
			{
				return this._configurationManager.AcceptRunningRegulatorId();
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "AcceptRunningRegulatorId does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);

					return false;
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);

				return false;
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On AcceptRunningRegulatorId", ex);
				return false;
			}
		}

		public string SaveVersion(string baseVersion, string description, byte[] buffer)
		{
			// Stamps the save with the current HMI user name and the UTC time from TimeClient. Any
			// failure is logged and returns null.
			try
			{
				return this._configurationManager.SaveVersion(baseVersion, description, HmiClient.Instance.UserName, TimeClient.Instance.DateTimeUtcNow, buffer);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "SaveVersion does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);

					return null;
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);

				return null;
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On SaveVersion", ex);
				return null;
			}
		}

		public bool RemoveVersion(string codename)
		{
			// Any failure is logged and gives false.
			try
			{
				return this._configurationManager.DeleteVersion(codename);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "RemoveVersion does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);

					return false;
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);

				return false;
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On RemoveVersion", ex);
				return false;
			}
		}

		public void AddModification(string modelName, string userName, byte[] buffer)
		{
			// Tags the modification with the model's "Version" string and the current UTC time.
			// GetVersionCodeName is called first, and an exception from either call is logged and
			// not rethrown.
			try
			{
				string currentVersion = ModelManager.Instance.GetStringValue("Version");
				this._configurationManager.GetVersionCodeName(currentVersion);
				this._configurationManager.AddModification(currentVersion, modelName, userName, TimeClient.Instance.DateTimeUtcNow, buffer);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "AddModification does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On AddModification", ex);
			}
		}

		public VersionInfo GetVersionInfo(string codeName)
		{
			// Null for an empty reply or any failure; otherwise the result of VersionInfo.Parse on
			// the reply text.
			try
			{
				string data = this._configurationManager.GetVersionInfo(codeName);
				if (!String.IsNullOrEmpty(data))
				{
					return SelviVex.LogPackage.VersionInfo.Parse(data);
				}
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetVersionInfo does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetVersionInfo", ex);
			}
			return null;
		}

		public VersionInfo[] GetVersions()
		{
			// Each returned object is cast to string and parsed. One bad element or a null reply
			// fails the whole call and yields null rather than a partial array.
			try
			{
				object[] data = this._configurationManager.GetVersionsInfo();
				List<VersionInfo> versions = new List<VersionInfo>();
				VersionInfo ver;
				for (int i = 0; i < data.Length; i++)
				{
					ver = VersionInfo.Parse((string)data[i]);
					versions.Add(ver);
				}
				return versions.ToArray();
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetVersions does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetVersions", ex);
			}
			return null;
		}

		public byte[] GetVersionFile(string codename)
		{
			try
			{
				return this._configurationManager.GetVersion(codename);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetVersionFile does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetVersionFile", ex);
			}
			return null;
		}

		public byte[] GetLastVersion()
		{
			try
			{
				return this._configurationManager.GetLastVersion();
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetLastVersion does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetLastVersion", ex);
			}
			return null;
		}

		public VersionInfo[] GetModelVersions(RevisionInfo modelInfo)
		{
			// Versions that contain the given model, each parsed as VersionInfo; any failure
			// yields null.
			try
			{
				object[] data = this._configurationManager.GetModelVersionsInfo(modelInfo.ModelName);
				VersionInfo[] versions = new VersionInfo[data.Length];
				for (int i = 0; i < data.Length; i++)
				{
					versions[i] = VersionInfo.Parse((string)data[i]);
				}
				return versions;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetModelVersions does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetModelVersions", ex);
			}
			return null;
		}

		public RevisionInfo[] GetRevisions(DateTime utcTimestamp)
		{
			// Revisions at the given UTC time, each parsed as RevisionInfo; any failure yields
			// null.
			try
			{
				object[] data = this._configurationManager.GetRevisionsInfo(utcTimestamp);
				RevisionInfo[] rets = new RevisionInfo[data.Length];
				for (int i = 0; i < data.Length; i++)
				{
					rets[i] = RevisionInfo.Parse((string)data[i]);
				}
				return rets;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetRevisions does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetRevisions", ex);
			}
			return null;
		}

		public RevisionInfo[] GetVersionModels(VersionInfo versionInfo)
		{
			// Model revisions that belong to one version's code name; any failure yields null.
			try
			{
				object[] data = this._configurationManager.GetVersionModelsInfo(versionInfo.CodeName);
				RevisionInfo[] rets = new RevisionInfo[data.Length];
				for (int i = 0; i < data.Length; i++)
				{
					rets[i] = RevisionInfo.Parse((string)data[i]);
				}
				return rets;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetVersionModels does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetVersionModels", ex);
			}
			return null;
		}

		public RevisionInfo[] GetModels()
		{
			// Every model known to the server, parsed as RevisionInfo; any failure yields null.
			try
			{
				object[] data = this._configurationManager.GetModelsInfo();
				RevisionInfo[] rets = new RevisionInfo[data.Length];
				for (int i = 0; i < data.Length; i++)
				{
					rets[i] = RevisionInfo.Parse((string)data[i]);
				}
				return rets;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetModels does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetModels", ex);
			}
			return null;
		}

		public RevisionInfo[] GetModelRevisions(SelviVex.Data.Entities.RevisionInfo modelInfo)
		{
			try
			{
				// Delegates with discardFirst true, so the first revision in the server's reply is
				// dropped.
				return this.GetModelRevisions(modelInfo, true);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetModelRevisions does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetModelRevisions", ex);
			}
			return null;
		}

		public RevisionInfo[] GetModelRevisions(SelviVex.Data.Entities.RevisionInfo modelInfo, bool discardFirst)
		{
			try
			{
				// With discardFirst set, the first element is skipped and the rest shift down: a
				// reply of three entries yields data[1] and data[2] at positions 0 and 1. An empty
				// reply with discardFirst gives an array length of -1, which throws on allocation;
				// that exception is caught and logged, and null is returned.
				int skip = discardFirst ? 1 : 0;
				object[] data = this._configurationManager.GetModelRevisionsInfo(modelInfo.ModelName);
				RevisionInfo[] rets = new RevisionInfo[data.Length - skip];
				for (int i = skip; i < data.Length; i++)
				{
					rets[i - skip] = RevisionInfo.Parse((string)data[i]);
				}
				return rets;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetModelRevisions does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetModelRevisions", ex);
			}
			return null;
		}

		public RevisionInfo[] GetModelRevisions(string codeName, string modelName)
		{
			try
			{
				// Delegates with discardFirst true.
				return this.GetModelRevisions(codeName, modelName, true);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetModelRevisions does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetModelRevisions", ex);
			}
			return null;
		}

		public RevisionInfo[] GetModelRevisions(string codeName, string modelName, bool discardFirst)
		{
			try
			{
				// Same skip rule as the model-only overload, but it reads the revisions of one
				// model inside one version.
				int skip = discardFirst ? 1 : 0;
				object[] data = this._configurationManager.GetVersionModelRevisionsInfo(codeName, modelName);
				RevisionInfo[] info = new RevisionInfo[data.Length - skip];
				for (int i = skip; i < data.Length; i++)
				{
					info[i - skip] = RevisionInfo.Parse((string)data[i]);
				}
				return info;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetModelRevisions does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetModelRevisions", ex);
			}
			return null;
		}

		public RevisionInfo GetLastModelModification(string modelName, int rev)
		{
			try
			{
				// Null when the reply is empty or the call fails.
				string info = this._configurationManager.GetLastModelModification(modelName, rev);
				if (!String.IsNullOrEmpty(info))
				{
					return RevisionInfo.Parse(info);
				}
				return null;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetLastModelModification does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetLastModelModification", ex);
			}
			return null;
		}

		public List<string[]> GetRevisionsDiff(string modelName, params int[] revisions)
		{
			// Rows are split on '$' into columns. An empty list, not null, comes back on any
			// failure, so callers cannot tell a failure from no differences.
			List<string[]> changes = new List<string[]>();
			try
			{
				string[] data = this._configurationManager.GetRevisionsDiff(modelName, revisions);
				string[] parts;
				foreach (string row in data)
				{
					parts = row.Split('$');
					changes.Add(parts);
				}
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetRevisionsDiff does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetRevisionsDiff", ex);
			}
			return changes;
		}

		public List<string[]> GetModelProfileDiff(string modelName1, int rev1, string modelName2, int rev2)
		{
			// Compares rev1 of modelName1 with rev2 of modelName2 by sending both revision numbers
			// in one array, in that order. Rows are split on '$', and a failure leaves the list
			// empty.
			List<string[]> changes = new List<string[]>();
			try
			{
				int[] revs = new[] { rev1, rev2 };
				string[] data = this._configurationManager.GetModelProfileDiff(modelName1, modelName2, revs);
				foreach (string row in data)
				{
					string[] parts = row.Split('$');
					changes.Add(parts);
				}
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetRevisionsDiff does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetRevisionsDiff", ex);
			}
			return changes;
		}

		public bool UnversionedModifications
		{
			// Each read calls the server, and any failure reads as false.
			get
			{
				try
				{
					return this._configurationManager.UnversionedModifications();
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					if (ex.Message.Contains("Server did not recognize the value"))
					{
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "UnversionedModifications does not exists in Web Server."
							, ex.Message + " - " + ex.StackTrace
							, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
					}
					else
						Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
				}
				catch (Exception ex)
				{
					Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On UnversionedModifications", ex);
				}
				return false;
			}
		}

		/// <summary>
		/// Builds an in-memory DataSet with three tables. Versions comes from GetVersions, Models
		/// holds the first revision seen for each model name in server order, and Revisions holds
		/// every revision, with all timestamps converted to local time. For a reply listing A rev
		/// 3, A rev 2 and B rev 1, Models holds A rev 3 and B rev 1 while Revisions holds all
		/// three. A null from either call leaves the matching tables empty.
		/// </summary>
		public DataSet GetAllRevisions(DateTime utcTimestamp)
		{
			VersionInfo[] versionInfo = this.GetVersions();
			RevisionInfo[] revisionInfo = this.GetRevisions(utcTimestamp);

			DataTable versions = new DataTable("Versions");
			versions.Columns.Add("Version", typeof(string));
			versions.Columns.Add("BaseVersion", typeof(string));
			versions.Columns.Add("Timestamp", typeof(DateTime));
			versions.Columns.Add("User", typeof(string));
			versions.Columns.Add("Description", typeof(string));

			if (versionInfo != null)
			{
				foreach (VersionInfo vi in versionInfo)
				{
					DataRow row = versions.NewRow();
					row["Version"] = vi.CodeName;
					row["BaseVersion"] = vi.BaseVersion;
					row["Timestamp"] = TimeClient.Instance.ToLocalTime(vi.Timestamp);
					row["User"] = vi.User;
					row["Description"] = vi.Description;
					versions.Rows.Add(row);
				}
			}

			DataTable models = new DataTable("Models");
			models.Columns.Add("Version", typeof(string));
			models.Columns.Add("ModelName", typeof(string));
			models.Columns.Add("Revision", typeof(int));
			models.Columns.Add("Modified", typeof(DateTime));
			models.Columns.Add("ModifiedBy", typeof(string));

			DataTable revisions = new DataTable("Revisions");
			revisions.Columns.Add("Version", typeof(string));
			revisions.Columns.Add("ModelName", typeof(string));
			revisions.Columns.Add("Revision", typeof(int));
			revisions.Columns.Add("Modified", typeof(DateTime));
			revisions.Columns.Add("ModifiedBy", typeof(string));

			List<string> modelList = new List<string>();

			DataRow rowMod;
			if (revisionInfo != null)
			{
				foreach (RevisionInfo ri in revisionInfo)
				{
					rowMod = null;
					// modelList tracks the names already added, so only the first occurrence of
					// each model name becomes a Models row.
					if (!modelList.Contains(ri.ModelName))
					{
						rowMod = models.NewRow();
						rowMod["Version"] = ri.CodeName;
						rowMod["ModelName"] = ri.ModelName;
						rowMod["Revision"] = ri.Revision;
						rowMod["Modified"] = TimeClient.Instance.ToLocalTime(ri.Modified);
						rowMod["ModifiedBy"] = ri.User;
						models.Rows.Add(rowMod);
						modelList.Add(ri.ModelName);
					}
					rowMod = revisions.NewRow();
					rowMod["Version"] = ri.CodeName;
					rowMod["ModelName"] = ri.ModelName;
					rowMod["Revision"] = ri.Revision;
					rowMod["Modified"] = TimeClient.Instance.ToLocalTime(ri.Modified);
					rowMod["ModifiedBy"] = ri.User;
					revisions.Rows.Add(rowMod);
				}
			}

			DataSet set = new DataSet();
			set.Tables.Add(versions);
			set.Tables.Add(models);
			set.Tables.Add(revisions);

			DataColumn parentColumn = versions.Columns["Version"];
			DataColumn childColumn = models.Columns["Version"];
			// createConstraints is false, so no unique or foreign-key constraints are created, and
			// repeated or unmatched Version values do not throw.
			set.Relations.Add("VersionModels", parentColumn, childColumn, false);

			// Whatever the variable names say, this relation's parent columns are Models.Version
			// and Models.ModelName and its child columns are Revisions.Version and
			// Revisions.ModelName.
			parentColumn = revisions.Columns["Version"];
			DataColumn parentColumn2 = revisions.Columns["ModelName"];
			childColumn = models.Columns["ModelName"];
			DataColumn childColumn2 = models.Columns["Version"];
			set.Relations.Add("ModelsRevisions",
				new DataColumn[] { childColumn2, childColumn },
				new DataColumn[] { parentColumn, parentColumn2 }, false);

			return set;
		}
		#endregion
		#endregion

		#region HeatEvents
		//*********************************
		#region HeatEvents (Log)
		/// <summary>
		/// Request events in the database between two dates.
		/// </summary>
		/// <param name="utcFrom">Starting time of the request.</param>
		/// <param name="utcTo">Ending time of the request.</param>
		/// <returns>Expected xml or null.</returns>
		public string GetHeatEventList(DateTime utcFrom, DateTime utcTo)
		{
			// Entries live for two minutes, measured with local DateTime.Now. The other event-list
			// methods add their entries without an explicit expiry.
			string key = WebClientCache.CreateKey("GetHeatEventList", utcFrom, utcTo);
			object value = WebClientCache.Instance.Get(key);
			string xml = string.Empty;

			if (value == null)
			{
				xml = this._heatEvents.GetList(utcFrom, utcTo);
				if (!String.IsNullOrEmpty(xml))
				{
					WebClientCache.Instance.Add(key, xml, DateTime.Now.AddMinutes(2));
				}
			}
			else
			{
				xml = (String)value;
			}
			return xml;
		}

		public string UpdateHeatEventName(int EventId, string ProductType, String NewDisplayName)
		{
			// Not cached, and the method does not touch WebClientCache.
			return _heatEvents.UpdateHeatEventsName(EventId, ProductType, NewDisplayName);
		}

		public String[] ValidatePackageExists(String[] packagesToValidate)
		{
			String[] result = null;
			// Cache-through on the server's answer; a null answer is not cached.
			string key = WebClientCache.CreateKey("ValidatePackageExists", packagesToValidate);
			Object value = WebClientCache.Instance.Get(key);


			if (value == null)
			{

				result = _heatEvents.ValidateEventsExists(packagesToValidate);
				if (result != null)
				{
					WebClientCache.Instance.Add(key, result);
				}
			}
			else
			{
				result = (String[])value;
			}
			return result;

		}
		#endregion

		#region HeatEvents (Filtered Log)

		///////////////////////////////////
		public string GetHeatEventList(DateTime utcFrom, DateTime utcTo, List<string> eventTypes)
		{
			// The ids are joined with commas, so ["3","7"] becomes "3,7". The key is built with
			// string.Format, which renders each DateTime in its default text form without
			// fractions of a second. Two requests that differ only in milliseconds therefore share
			// one entry.
			string eventsIds = string.Join(",", eventTypes.ToArray(), 0, eventTypes.Count);

			string key = string.Format("GetHeatEventList {0}, {1}, {2}",
				utcFrom, utcTo, eventsIds);
			object value = WebClientCache.Instance.Get(key);
			string ret = string.Empty;

			if (value == null)
			{
				ret = this._heatEvents.GetFilteredList(utcFrom, utcTo, eventsIds);
				if (!String.IsNullOrEmpty(ret))
				{
					WebClientCache.Instance.Add(key, ret);
				}
			}
			else
			{
				ret = (String)value;
			}
			return ret;
		}

		public string GetHeatEventLMFList(long heatId, DateTime utcFrom, DateTime utcTo, List<string> eventTypesId)
		{
			// Cache-through keyed by heat id, range and ids. The heat id is cast to ulong for the
			// service, so a negative value wraps to a large unsigned number.
			string eventsIds = string.Join(",", eventTypesId.ToArray(), 0, eventTypesId.Count);

			string key = string.Format("GetHeatEventLMFList {0}, {1}, {2}, {3}",
				heatId, utcFrom, utcTo, eventsIds);
			object value = WebClientCache.Instance.Get(key);
			string ret = string.Empty;

			if (value == null)
			{
				ret = this._heatEvents.GetListByHeatId((ulong)heatId, utcFrom, utcTo);
				if (!String.IsNullOrEmpty(ret))
				{
					WebClientCache.Instance.Add(key, ret);
				}
			}
			else
			{
				ret = (String)value;
			}
			return ret;
		}

		public string GetHeatEventLMFList(long heatId, DateTime utcFrom, DateTime utcTo, List<string> eventTypesId, bool checkForPackage)
		{
			// Like the previous overload, but checkForPackage is sent to the server and included
			// in the key.
			string eventsIds = string.Join(",", eventTypesId.ToArray(), 0, eventTypesId.Count);
			string ret = string.Empty;

			string key = string.Format("GetHeatEventLMFList {0}, {1}, {2}, {3}, {4}",
				heatId, utcFrom, utcTo, eventsIds, checkForPackage);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				ret = this._heatEvents.GetListByHeatIdAndPackage((ulong)heatId, utcFrom, utcTo, checkForPackage);
				if (!String.IsNullOrEmpty(ret))
				{
					WebClientCache.Instance.Add(key, ret);
				}
			}
			else
			{
				ret = (String)value;
			}

			return ret;
		}

		public string GetHeatEventListV2(DateTime utcFrom, DateTime utcTo, List<string> eventTypesId)
		{
			// Not cached, so each call reaches the server.
			string eventsIds = string.Join(",", eventTypesId.ToArray(), 0, eventTypesId.Count);
			return this._heatEvents.GetFilteredListV2(utcFrom, utcTo, eventsIds);
		}

		public string GetHeatEventListV2(DateTime utcFrom, DateTime utcTo, List<string> eventTypesId, bool checkForPackage)
		{
			// Cache-through on the package-aware V2 list; empty replies are not cached.
			string eventsIds = string.Join(",", eventTypesId.ToArray(), 0, eventTypesId.Count);
			string ret = string.Empty;

			string key = string.Format("GetHeatEventListV2 {0}, {1}, {2}, {3}",
					utcFrom, utcTo, eventsIds, checkForPackage);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				ret = this._heatEvents.GetFilteredListV2AndPackage(utcFrom, utcTo, eventsIds, checkForPackage);
				if (!String.IsNullOrEmpty(ret))
				{
					WebClientCache.Instance.Add(key, ret);
				}
			}
			else
			{
				ret = (String)value;
			}

			return ret;
		}

		public string GetHeatEventListV2(DateTime utcFrom, DateTime utcTo, List<string> eventTypesId, string commentSearch)
		{
			// Cache-through on the V2 list filtered by comment text, keyed by range, ids and
			// search text.
			string eventsIds = string.Join(",", eventTypesId.ToArray(), 0, eventTypesId.Count);

			string key = string.Format("GetHeatEventListV2 {0}, {1}, {2} {3}",
				utcFrom, utcTo, eventsIds, commentSearch);
			object value = WebClientCache.Instance.Get(key);
			string ret = string.Empty;

			if (value == null)
			{
				ret = this._heatEvents.GetFilteredListV2WithCommentSearch(utcFrom, utcTo, eventsIds, commentSearch);
				if (!String.IsNullOrEmpty(ret))
				{
					WebClientCache.Instance.Add(key, ret);
				}
			}
			else
			{
				ret = (String)value;
			}
			return ret;
		}

		public string GetHeatEventListV2(DateTime utcFrom, DateTime utcTo, List<string> eventTypesId, string commentSearch, bool checkForPackage)
		{
			// Combines the comment search and the package flag, and both are part of the key.
			string eventsIds = string.Join(",", eventTypesId.ToArray(), 0, eventTypesId.Count);
			string ret = string.Empty;

			string key = string.Format("GetHeatEventListV2 {0}, {1}, {2}, {3}, {4}",
				utcFrom, utcTo, eventsIds, commentSearch, checkForPackage);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				ret = this._heatEvents.GetFilteredListV2WithCommentSearchAndPackage(utcFrom, utcTo, eventsIds, commentSearch, checkForPackage);
				if (!String.IsNullOrEmpty(ret))
				{
					WebClientCache.Instance.Add(key, ret);
				}
			}
			else
			{
				ret = (String)value;
			}

			return ret;
		}

		public string GetHeatLMFEventListV2(long heatId, DateTime utcFrom, DateTime utcTo, List<string> eventTypesId)
		{
			// V2 list for one heat id, cached per heat, range and ids.
			string eventsIds = string.Join(",", eventTypesId.ToArray(), 0, eventTypesId.Count);
			string ret = string.Empty;

			string key = string.Format("GetHeatLMFEventListV2 {0}, {1}, {2}, {3}",
				heatId, utcFrom, utcTo, eventsIds);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				ret = this._heatEvents.GetFilteredLMFListV2((ulong)heatId, utcFrom, utcTo, eventsIds);
				if (!String.IsNullOrEmpty(ret))
				{
					WebClientCache.Instance.Add(key, ret);
				}
			}
			else
			{
				ret = (String)value;
			}
			return ret;
		}

		public string GetHeatLMFEventListV2(long heatId, DateTime utcFrom, DateTime utcTo, List<string> eventTypesId, bool checkForPackage)
		{
			// Like the previous method, but checkForPackage is sent to the server and included in
			// the key.
			string eventsIds = string.Join(",", eventTypesId.ToArray(), 0, eventTypesId.Count);
			string ret = string.Empty;

			string key = string.Format("GetHeatLMFEventListV2 {0}, {1}, {2}, {3}, {4}",
				heatId, utcFrom, utcTo, eventsIds, checkForPackage);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				ret = this._heatEvents.GetFilteredLMFListV2AndPackage((ulong)heatId, utcFrom, utcTo, eventsIds, checkForPackage);
				if (!String.IsNullOrEmpty(ret))
				{
					WebClientCache.Instance.Add(key, ret);
				}
			}
			else
			{
				ret = (String)value;
			}
			return ret;
		}
		#endregion

		#region HeatEvents (Generate)
		/// <summary>
		/// Request the generation of various events.
		/// </summary>
		/// <param name="type">Kind of heat event to be generated.</param>
		/// <param name="phase">Phase of the heat event generated.</param>
		/// <param name="heatId">HeatId of the heat event generated.</param>
		/// <param name="utcStartTime">Generation time of the heat event generated.</param>
		/// <param name="description">Description of the heat event generated.</param>
		public void AddHeatEvent(short type, short phase, ulong heatId, DateTime utcStartTime, DateTime utcEndTime, string description)
		{
			// Fire-and-forget: no completion handler is attached for AddEvent, so the result and
			// any error go unobserved.
			this._heatEvents.AddEventAsync(type, phase, heatId, utcStartTime, utcEndTime, description);
		}

		public void AddHeatEvent(int type, short phase, ulong heatId, DateTime utcStartTime, DateTime utcEndTime, string description, bool isWaveLog)
		{
			// Synchronous, unlike the short-type overload, so errors reach the caller.
			this._heatEvents.AddEventV2(type, phase, heatId, utcStartTime, utcEndTime, description, isWaveLog);
		}
		#endregion

		#region HeatEvents (Rename)
		public bool RestoreHeatEventName(String ProductType)
		{
			// Direct call; errors reach the caller.
			return _heatEvents.RestoreHeatEventsNameWithProductType(ProductType);
		}
		#endregion
		#endregion

		#region HeatLogs
		//*********************************
		#region HeatLogs (Log)
		/// <summary>
		/// Set the size for the Log paackages into the database
		/// </summary>
		/// <param name="quotaMB">Quota in MBytes.</param>
		public void SetPackagesQuota(int quotaMB)
		{
			// Asynchronous, and the outcome is not observed.
			this._heatLogs.SetLogQuotaAsync(quotaMB);
		}
		#endregion

		#region HeatLogs (Logpackage)
		/// <summary>
		/// Request a log package at the specified time
		/// </summary>
		/// <param name="utcTimestamp">Time of the requested log package.</param>
		/// <returns>Returns the log package or null.</returns>
		public Composite GetLogPackage(DateTime utcTimestamp)
		{
			// The key uses the timestamp formatted to milliseconds with literal T and Z, so it
			// does not depend on the current culture.
			string key = WebClientCache.CreateKey("GetLogPackage", utcTimestamp.ToString("yyyyMMddTHHmmssfffZ", CultureInfo.InvariantCulture));
			object value;
			byte[] pkg = null;

			if (WebClientCache.Instance.TryGet(key, out value) == false)
			{
				pkg = this._heatLogs.GetPackage(utcTimestamp);
				if (pkg != null)
				{
					WebClientCache.Instance.Add(key, pkg);
				}
			}
			else
			{
				pkg = (byte[])value;
			}

			// Starts a prefetch of the surrounding packages only when the worker is idle. The
			// prefetch calls back into this method while the worker is busy, so those inner calls
			// never start another batch.
			if (this._packageWorker.IsBusy == false)
			{
				this._packageWorker.RunWorkerAsync(new object[] { utcTimestamp });
			}
			if (pkg != null)
			{
				return MessageHandler.Unserialize(pkg);
			}
			return null;
		}

		public Composite GetLogPackage(DateTime utcTimestamp, bool IsWaveType)
		{

			// An Unspecified time is relabelled as UTC without shifting its value; Local and Utc
			// times pass through unchanged.
			utcTimestamp = utcTimestamp.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(utcTimestamp, DateTimeKind.Utc) : utcTimestamp;

			string key = WebClientCache.CreateKey("GetLogPackage", utcTimestamp.ToString("yyyyMMddTHHmmssfffZ", CultureInfo.InvariantCulture), IsWaveType);
			object value;
			byte[] pkg = null;

			if (WebClientCache.Instance.TryGet(key, out value) == false)
			{
				pkg = this._heatLogs.GetPackageV2(utcTimestamp, IsWaveType);
				if (pkg != null)
				{
					WebClientCache.Instance.Add(key, pkg);
				}
			}
			else
			{
				pkg = (byte[])value;
			}

			if (this._packageWorker.IsBusy == false)
			{
				// A two-element argument array tells PackageWorker_DoWork to use the wave-type
				// overload.
				this._packageWorker.RunWorkerAsync(new object[] { utcTimestamp, IsWaveType });
			}

			if (pkg != null)
			{
				return MessageHandler.Unserialize(pkg);
			}

			return null;
		}

		/// <summary>
		/// Runs on the worker thread and fills the cache for 11 timestamps 30 seconds apart, from
		/// 150 seconds before to 150 seconds after the requested time: offsets -150, -120, … 0, …
		/// +150. The centre step hits the cache when the triggering call stored a package. An
		/// exception ends the batch and is kept by BackgroundWorker, since no RunWorkerCompleted
		/// handler is attached here.
		/// </summary>
		private void PackageWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			object[] arguments = (object[])e.Argument;
			DateTime date = (DateTime)arguments[0];
			double seconds = 30;

			// A one-element argument array means the plain overload, and two elements mean the
			// wave-type overload.
			if (arguments.Length == 1)
			{
				for (int i = 0; i < 11; ++i)
				{
					this.GetLogPackage(date.AddSeconds(seconds * (-5 + i)));
				}
			}
			else
			{
				bool isWaveType = (bool)arguments[1];
				for (int i = 0; i < 11; ++i)
				{
					this.GetLogPackage(date.AddSeconds(seconds * (-5 + i)), isWaveType);
				}
			}
		}

		/// <summary>
		/// Request a all the logpackages within the specified range of time
		/// </summary>
		/// <param name="utcFrom">Starting time of the requested log packages.</param>
		/// <param name="utcTo">Ending time of the requested log packages.</param>
		/// <returns>Returns a List containing all the log packages requested or an empty list.</returns>
		public List<Composite> GetHeatLogPackages(DateTime utcFrom, DateTime utcTo, bool IsWaveType, bool useCache = false)
		{
			// Walks the range one package at a time. A found package moves the cursor to its
			// StartTime plus Duration plus one second, and a gap moves it forward 30 seconds. For
			// example, starting at T with a package that starts at T and lasts 60 seconds, the
			// next request is at T+61s. The whole list, even an empty one, is cached under the
			// range and wave flag.
			string key = WebClientCache.CreateKey("GetHeatLogPackages", utcFrom, utcTo, IsWaveType);
			object val = WebClientCache.Instance.Get(key);
			if (val == null)
			{
				List<Composite> pkgs = new List<Composite>();
				DateTime next = utcFrom;
				while (next < utcTo)
				{
					// Each cursor value is relabelled as UTC when its kind is Unspecified, so
					// times read back from package properties are sent the same way.
					next = next.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(next, DateTimeKind.Utc) : next;
					byte[] data = this._heatLogs.GetPackageV2(next, IsWaveType);
					if (data != null)
					{
						Composite rsp = MessageHandler.Unserialize(data);
						DateTime pkgStart = Convert.ToDateTime(rsp.Properties["StartTime"]);
						double duration = Convert.ToDouble(rsp.Properties["Duration"]);
						next = pkgStart.AddSeconds(duration).AddSeconds(1);
						pkgs.Add(rsp);
					}
					else
					{
						next = next.AddSeconds(30);
					}
				}
				if (pkgs != null)
					WebClientCache.Instance.Add(key, pkgs);
				return pkgs;
			}
			return (List<Composite>)val;
		}

		/// <summary>
		/// useCache chooses between two paths. The cached path logs a service failure and still
		/// caches the possibly empty list. The direct path lets service exceptions reach the
		/// caller. In both paths a package that fails to unserialize is skipped silently.
		/// </summary>
		public List<Composite> GetHeatLogPackages(DateTime utcFrom, DateTime utcTo, bool useCache = false)
		{
			List<Composite> pkgs = new List<Composite>();
			if (useCache)
			{
				string key = WebClientCache.CreateKey("GetHeatLogPackages", utcFrom, utcTo);
				Object val = WebClientCache.Instance.Get(key);
				if (val == null)
				{
					try
					{
						byte[][] packages = this._heatLogs.GetHeatLogPackages(utcFrom, utcTo);
						foreach (byte[] data in packages)
						{
							try
							{
								pkgs.Add(MessageHandler.Unserialize(data));
							}
							catch
							{
							}
						}
					}
					catch (Exception ex)
					{
						Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, ex);
					}
					if (pkgs != null)
						WebClientCache.Instance.Add(key, pkgs);
					return pkgs;
				}
				return (List<Composite>)val;
			}
			else
			{
				byte[][] packages = this._heatLogs.GetHeatLogPackages(utcFrom, utcTo);
				foreach (byte[] data in packages)
				{
					try
					{
						pkgs.Add(MessageHandler.Unserialize(data));
					}
					catch
					{
					}
				}
			}
			return pkgs;
		}

		public List<Composite> GetLogPackages(DateTime utcFrom, DateTime utcTo, bool IsWaveType, bool useCache = false)
		{
			// Only a non-empty list is cached. Unserialize errors are not caught here, so one bad
			// package fails the whole call.
			List<Composite> pkgs = new List<Composite>();
			if (useCache)
			{
				string key = WebClientCache.CreateKey("GetLogPackages", utcFrom, utcTo, IsWaveType);
				Object val = WebClientCache.Instance.Get(key);
				if (val == null)
				{
					byte[][] packages = this._heatLogs.GetPackages(utcTo, utcFrom, IsWaveType);
					foreach (byte[] data in packages)
					{
						pkgs.Add(MessageHandler.Unserialize(data));
					}
					if (pkgs.Count > 0)
						WebClientCache.Instance.Add(key, pkgs);
				}
				else
				{
					return (List<Composite>)val;
				}
			}
			else
			{

				byte[][] packages = this._heatLogs.GetPackages(utcTo, utcFrom, IsWaveType);
				foreach (byte[] data in packages)
				{
					pkgs.Add(MessageHandler.Unserialize(data));
				}
			}
			return pkgs;
		}

		public bool WavePackageExists(DateTime utcTimestamp)
		{
			// The answer, true or false, is cached for one minute of local time, so a package that
			// appears later can be reported absent for up to a minute.
			string key = WebClientCache.CreateKey("WavePackageExists", utcTimestamp);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				bool exists = this._heatLogs.ContainsWavePackage(utcTimestamp);
				WebClientCache.Instance.Add(key, exists, DateTime.Now.AddMinutes(1.0));
				return exists;
			}
			return (bool)value;
		}

		public bool LogPackageExists(DateTime utcTimestamp)
		{
			// Same one-minute caching as WavePackageExists, but the key uses the millisecond
			// timestamp text.
			string key = WebClientCache.CreateKey("LogPackageExists", utcTimestamp.ToString("yyyyMMddTHHmmssfffZ", CultureInfo.InvariantCulture));
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				bool exists = this._heatLogs.ContainsPackage(utcTimestamp);
				WebClientCache.Instance.Add(key, exists, DateTime.Now.AddMinutes(1.0));
				return exists;
			}
			return (bool)value;
		}

		public String LogStorageType(DateTime utcTimestamp,bool IsWaveLog)
		{
			// Only a non-empty storage type is cached, keyed by the millisecond timestamp text and
			// the wave flag.
			string key = WebClientCache.CreateKey("LogStorageType", utcTimestamp.ToString("yyyyMMddTHHmmssfffZ", CultureInfo.InvariantCulture), IsWaveLog);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				String type = this._heatLogs.TypeOfStorage(utcTimestamp,IsWaveLog);
				if(String.IsNullOrEmpty(type) == false)
				    WebClientCache.Instance.Add(key, type);
				return type;
			}
			return (String)value;
		}

		public bool ChangeTypeOfStorage( DateTime utcTimeStamp, bool IsWaveLog, string currentStorage)
		{
			// Case-insensitive: "n" or "N" moves a normal log to permanent storage and "p" or "P"
			// does the reverse. Any other value returns false without a server call, and a null
			// currentStorage throws.
			if (currentStorage.ToLower() == "n")
			{
				return (this._heatLogs.NormalToPermanentLog(utcTimeStamp, IsWaveLog));
			}
			else if (currentStorage.ToLower() == "p")
			{
				return (this._heatLogs.PermanentToNormalLog(utcTimeStamp, IsWaveLog));
			}
			return false;
		}

		public string GetExistingLogPackages(DateTime utcStart, DateTime utcEnd)
		{
			// Only non-empty XML is cached.
			string key = WebClientCache.CreateKey("GetExistingLogPackages", utcStart, utcEnd);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				string xml = this._heatLogs.GetPackageInfo(utcStart, utcEnd);
				if(String.IsNullOrEmpty(xml) == false)
				    WebClientCache.Instance.Add(key, xml);
				return xml;
			}
			return (string)value;
		}

		public string GetSourceImpedanceTable(DateTime utcStart, DateTime utcEnd)
		{
			// Only non-empty XML is cached, keyed by the range.
			string key = WebClientCache.CreateKey("GetSourceImpedanceTable", utcStart, utcEnd);
			object value = WebClientCache.Instance.Get(key);

			if (value == null)
			{
				string xml = this._heatLogs.GetSourceImpedanceList(utcStart, utcEnd);
				if (String.IsNullOrEmpty(xml) == false)
					WebClientCache.Instance.Add(key, xml);
				return xml;
			}
			return(string)value;
		}

		public Table GetSourceImpedanceTable(SelviVex.Data.Entities.PrimarySCMethod method, DateTime utcStart, DateTime utcEnd)
		{
			// Returns an empty Table rather than null when the server sends nothing; the method
			// enum is sent as its int value.
			Table dt = new Table();

			byte[] data = this._heatLogs.GetSourceImpedanceTable((int)method, utcStart, utcEnd);
			if (data != null && data.Length > 0)
			{
				dt.Unserialize(new MemoryStream(data));
			}

			return dt;
		}
		#endregion
		#endregion
		
		#region Modification History
		//********************

		#region Modification History (add)
		/// <summary>
		/// Request the addition of a model to the database.
		/// </summary>
		/// <param name="modelName">ModelName of the model to be stored</param>
		/// <param name="userName">UserName of the person associated with the action of storing the model.</param>
		/// <param name="timestampUtc">Time of creation of the log package.</param>
		/// <param name="model">Byte Array of the model to be stored.</param>
		public void AddModification(string modelName, string userName, DateTime timestampUtc, byte[] model)
		{
			// Single-slot gate: only one AddAsync may be outstanding. While one is pending, the
			// caller's thread sleeps 1 second and tries again. After three waits, about 3 seconds,
			// the modification is dropped without notice and the counter resets. The gate reopens
			// in ModifHistory_AddCompleted.
			if (this._readyToAdd)
			{
				this.tries = 0;
				this._readyToAdd = false;
				// Tagged with the model's "Version" string.
				this._modifHistory.AddAsync(ModelManager.Instance.GetStringValue("Version"), modelName, userName, timestampUtc, model);
			}
			else
			{
				if (++this.tries > 3)
				{
					this.tries = 0;
					return;
				}
				System.Threading.Thread.Sleep(1000);
				this.AddModification(modelName, userName, timestampUtc, model);
			}
		}

		/// <summary>
		/// True when no AddAsync is pending. It is cleared before each AddAsync and set again by
		/// the completion handler whether or not the call succeeded.
		/// </summary>
		private bool _readyToAdd = true;

		private void ModifHistory_AddCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			if (!this._readyToAdd)
			{
				this._readyToAdd = true;
			}
		}
		#endregion

		#region Modification History (get)
		/// <summary>
		/// Request the modification history from the database
		/// </summary>
		/// <param name="all">Indicates if all versions should be retrieved</param>
		/// <returns>Collection of string arrays containing ModelName, UserName, Date Time, Version, Revision number and Active in that order, or null.</returns>
		public ICollection<string[]> GetModifications(bool all)
		{
			// Uses the model's current "Version".
			return GetModifications(ModelManager.Instance.GetStringValue("Version"), all);
		}

		/// <summary>
		/// Request the modification history from the database
		/// </summary>
		/// <param name="version">revision version</param>
		/// <param name="all">Indicates if all versions should be retrieved</param>
		/// <returns>Collection of string arrays containing ModelName, UserName, Date Time, Version, Revision number and Active in that order, or null.</returns>
		public ICollection<string[]> GetModifications(string version, bool all)
		{
			// Each record is split on '$'. A null or empty reply gives an empty collection, and
			// service errors reach the caller.
			var l = new List<string[]>();
			string[] mods = this._modifHistory.GetList(version, all);
			if (mods != null && mods.Length > 0)
			{
				foreach (string mod in mods)
				{
					l.Add(mod.Split('$'));
				}
			}
			return l;
		}

		public List<string[]> GetRevisionsDiff(params string[] modelPaths)
		{
			// With loose string arguments, C# overload resolution prefers the (string version,
			// params string[]) overload because it has more declared parameters, so the first
			// string becomes the version. Passing a string[] reaches this overload.
			return GetRevisionsDiff(ModelManager.Instance.GetStringValue("Version"), modelPaths);
		}

		public List<string[]> GetRevisionsDiff(string version, params string[] modelPaths)
		{
			List<string[]> changes = new List<string[]>();
			try
			{
				// Any failure shows the "Incompatible web method" popup, logs it and returns an
				// empty list.
				string[] data = this._modifHistory.DiffPofiles(version, modelPaths);
				string[] parts;
				foreach (string row in data)
				{
					parts = row.Split('$');
					changes.Add(parts);
				}
			}
			catch (Exception ex)
			{
				MessagePopup.Show("Incompatible web method");
				Logger.Instance.Publish(Priority.Medium, DateTime.Now, "HMI.WebClient", "Incompatible web method", ex.Message, true, true);
			}
			return changes;
		}

		public List<string[]> GetRevisionDiff(string modelName, byte[] model)
		{
			return GetRevisionDiff(ModelManager.Instance.GetStringValue("Version"), modelName, model);
		}

		public List<string[]> GetRevisionDiff(string version, string modelName, byte[] model)
		{
			List<string[]> changes = new List<string[]>();
			// No exception handling here: service errors reach the caller.
			string[] data = this._modifHistory.DiffModel(modelName, version, model);
			string[] parts;
			foreach (string row in data)
			{
				parts = row.Split('$');
				changes.Add(parts);
			}
			return changes;
		}

		public void RevertToRevision(string modelPath, int revision)
		{
			RevertToRevision(ModelManager.Instance.GetStringValue("Version"), modelPath, revision);
		}

		public void RevertToRevision(string version, string modelPath, int revision)
		{
			// Fetches the stored revision and saves it as the model at modelPath. A null reply
			// does nothing, and a failure while unserializing or saving is swallowed without
			// logging.
			byte[] buffer = this._modifHistory.GetRevision(version, modelPath, revision);
			if (buffer != null)
			{
				try
				{
					ModelManager.Instance.SaveModel(modelPath, MessageHandler.Unserialize(buffer));
				}
				catch
				{
				}
			}
		}
		#endregion
		#endregion

		#region HmiSettings
		//******************
		
		#region HmiSettings (PencilSets)
		public string GetServerVersion()
		{
			try
			{
				// Any failure gives string.Empty.
				return this._hmiSettings.GetSVNVersion();
			}
			catch
			{
			}
			return string.Empty;
		}

		public bool AddPencilSet(string name, string chartMode, int target, string[] pencils)
		{
			try
			{
				// Any failure is logged and gives false.
				return this._hmiSettings.AddPencilSet(name, chartMode, target, pencils);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "AddPencilSet", ex);
			}
			return false;
		}
		public void DeletePencilSet(string name)
		{
			try
			{
				this._hmiSettings.DeletePencilSet(name);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "DeletePencilSet", ex);
			}
		}

		/// <summary>
		/// Keeps the rows whose Target equals target and maps each one to Name, ChartMode and
		/// Pencil1 through Pencil4. Any exception ends the scan silently and returns the rows
		/// collected so far.
		/// </summary>
		public IList<string[]> GetPencilSets(int target)
		{
			List<string[]> ret = new List<string[]>();
			try
			{
				byte[] buffer = this._hmiSettings.GetPencilSets();
				Composite cmp = MessageHandler.Unserialize(buffer);
				Table t = cmp["PencilSets"] as Table;
				foreach (DataLine dl in t)
				{
					if (target == (int)dl["Target"])
					{
						string[] tmp = new[]
                            {
                                dl["Name"] as string,
                                dl["ChartMode"] as string,
                                dl["Pencil1"] as string,
                                dl["Pencil2"] as string,
                                dl["Pencil3"] as string,
                                dl["Pencil4"] as string
                            };
						ret.Add(tmp);
					}
				}
			}
			catch (Exception)
			{
			}
			return ret;
		}
		#endregion

		#region HmiSettings(Expressions)
		public bool StoreExpression(string name, string xmlDefinition, int dataType, bool overwrite)
		{
			try
			{
				// Any failure is logged and gives false.
				return this._hmiSettings.AddExpression(name, xmlDefinition, dataType, overwrite);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "StoreExpression", ex);
			}
			return false;
		}

		public string GetExpressionDefinition(string name, int dataType)
		{
			try
			{
				// Null after any logged failure.
				return this._hmiSettings.GetExpression(name, dataType);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetExpressionsDefinitions", ex);

			}
			return null;
		}

		public string[] GetExpressionsDefinitions(int dataType)
		{
			try
			{
				// An empty array after any logged failure.
				return this._hmiSettings.GetExpressions(dataType);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetExpressionsDefinitions", ex);
			}
			return new String[0];
		}

		public bool ExpressionExists(string name, int dataType)
		{
			try
			{
				return this._hmiSettings.ExpressionExists(name, dataType);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "ExpressionExists", ex);
			}
			return false;
		}

		public bool DeleteExpression(string name, int dataType)
		{
			try
			{
				return this._hmiSettings.DeleteExpression(name, dataType);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "DeleteExpression", ex);
			}
			return false;
		}

		public bool UpdateExpressions(int dataType, string[] names, string[] xmlDefinitions)
		{
			bool result = false;
			try
			{
				// Sends all names and definitions in one call. A missing server method, another
				// SOAP fault or any other failure leaves the result false.
				result = this._hmiSettings.AddOrUpdateExpressions(names, xmlDefinitions, dataType);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "UpdateExpressions does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On AddModification", ex);
			}
			return result;
		}
		#endregion

		#region HmiSettings (data directory)
		public string GetDataDirectory()
		{
			try
			{
				// Null after any logged failure.
				return this._hmiSettings.GetDataDirectory();
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetDataDirectory", ex);
				return null;
			}
		}

		/// <summary>
		///  Request the data directory be reset to it's default value.
		/// </summary>
		/// <returns>True if the operation was succesful, false otherwise.</returns>
		public bool ResetDataDirectory()
		{
			try
			{
				return this._hmiSettings.ResetDataDirectory();
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "ResetDataDirectory", ex);
				return false;
			}
		}

		public bool ChangeDataDirectory(string newDataDirectory)
		{
			try
			{
				// Failures are logged at Critical priority and give false.
				return this._hmiSettings.ChangeDataDirectory(newDataDirectory);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "General Setting", ex);
				return false;
			}
		}
		#endregion

		#region HmiSettings (Annotation)
		/// <summary>
		/// Stores into the data base an annotation of a heat log
		/// </summary>
		/// <param name="utcTime">Time Stamp of the Heat Log</param>
		/// <param name="isWaveLog">if is a WaveLog of the heat log</param>
		/// <param name="annotation">Annotation Array of Bytes</param>
		/// <returns>True if the annotation was store, false otherwise.</returns>
		public bool SaveHeatEventAnnotation(DateTime utcTime, bool isWaveLog, byte[] annotation)
		{
			try
			{
				// The annotation is stored against the current HMI user name; any failure gives
				// false.
				return this._hmiSettings.SaveHeatLogAnnotation(annotation, HmiClient.Instance.UserName, utcTime, isWaveLog);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "SaveHeatEventAnnotation", ex);
				return false;
			}
		}


		/// <summary>
		/// Deletes from the data base an annotation correlated to a heat log
		/// </summary>
		/// <param name="utcTime">Time Stamp Of the Heat Log</param>
		/// <param name="isWaveLog">if is a WaveLog of the heat log</param>
		/// <returns>True if the annotation was remove, false otherwise.</returns>
		public bool DeleteHeatEventAnnotation(DateTime utcTime, bool isWaveLog)
		{
			try
			{
				// Deletes the current user's annotation; any failure gives false.
				return this._hmiSettings.DeleteHeatLogAnnotation(HmiClient.Instance.UserName, utcTime, isWaveLog);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "DeleteHeatLogAnnotation", ex);
				return false;
			}
		}

		/// <summary>
		/// Retreives from the data base the annotation correlated to a heat log
		/// </summary>
		/// <param name="utcTime">Time Stamp of heat log</param>
		/// <param name="isWaveLog">if is a WaveLog of the heat log</param>
		/// <returns>A binary containing the heat log annotation</returns>
		public byte[] RetrieveHeatLogAnnotation(DateTime utcTime, bool isWaveLog)
		{
			try
			{
				// Null after any logged failure.
				return this._hmiSettings.RetrieveHeatLogAnnotation(HmiClient.Instance.UserName, utcTime, isWaveLog);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "RetrieveHeatLogAnnotation", ex);
				return null;
			}
		}
		#endregion

		#region HmiSettings (Proxy Communication PC System)
		/// <summary>
		/// Request to set the configuration of the proxy communication between PC system and the Power Meter.
		/// </summary>
		/// <param name="qnxIPAddress">QNX processor IP Address</param>
		/// <param name="useProxyForPowerMeter">True for using a proxy between PC system and the Power Meter, false if the PC does the communication.</param>
		/// <param name="powerMeterIPAddress">Power Meter IP Address value</param>
		/// <param name="powerMeterPort">Power Meter Port</param>
		/// <returns>True if the QNX was changed succfully within and/or false if no </returns>
		public bool Set_ProxySettings(string qnxIPAddress, bool useProxyForPowerMeter, string powerMeterIPAddress, string powerMeterPort)
		{
			try
			{
				// Synchronous counterpart of Set_ProxySettingsAsync; any failure gives false.
				return this._hmiSettings.Set_ProxySettings(qnxIPAddress, useProxyForPowerMeter, powerMeterIPAddress, powerMeterPort);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "Set_ProxySettings", ex);
				return false;
			}
		}

		public void Set_ProxySettingsAsync(string qnxIPAddress, bool useProxyForPowerMeter, string powerMeterIPAddress, string powerMeterPort)
		{
			try
			{
				// Only failures to start the call are caught, and the outcome is not observed.
				this._hmiSettings.Set_ProxySettingsAsync(qnxIPAddress, useProxyForPowerMeter, powerMeterIPAddress, powerMeterPort);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "Set_ProxySettingsAsync", ex);
			}
		}
		#endregion

		#region HmiSettings (UserData backup, restore)
		/// <summary>
		/// Returns the backup of all userData from the webserver
		/// </summary>
		/// <returns>A binary containing the backup of all userData from the webserver </returns>
		public byte[] GetUserDataBackup()
		{
			try
			{
				// A missing server method is rethrown as InvalidOperationException so the caller
				// can report it. Other SOAP faults are logged and give null, and non-SOAP
				// exceptions reach the caller.
				return this._hmiSettings.GetUserDataBackup();
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetUserDataBackup does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
					throw new System.InvalidOperationException("Not available operation in web server.");
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			return null;
		}

		/// <summary>
		/// Restores a backUp into the webserver
		/// </summary>
		/// <param name="buffer">Binary containing the backup</param>
		/// <returns>True if the restore was succesful, false otherwise</returns>
		public bool RestoreUserDataBackup(byte[] buffer)
		{
			try
			{
				// Same rules as GetUserDataBackup: a missing method becomes
				// InvalidOperationException and other SOAP faults give false.
				return this._hmiSettings.RestoreUserDataBackup(buffer);

			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				if (ex.Message.Contains("Server did not recognize the value"))
				{
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "RestoreUserDataBackup does not exists in Web Server."
						, ex.Message + " - " + ex.StackTrace
						, DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
					throw new System.InvalidOperationException("Not available operation in web server.");
				}
				else
					Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
			}
			return false;
		}
		#endregion

		#region HmiSettings (User Preferences)

		public string RetrieveUserPreferenceAsString(string screenName, string fileName)
		{
			try
			{
				// Reads the current user's file; any failure gives String.Empty.
				return this._hmiSettings.RetrievePreferenceStringFile(screenName, HmiClient.Instance.UserName, fileName);
			}
			catch
			{
				return String.Empty;
			}
		}

		/// <summary>
		/// All must be placed inside the folder .../UserData/#/<relativePath/#N  (/PdbpParameters)
		/// </summary>
		/// <param name="screenName"></param>
		/// <param name="relativePath"></param>
		/// <returns></returns>
		public string[] RetrieveAllUserPreferencesAsString(string screenName, string relativePath)
		{
			try
			{
				// Any failure gives null.
				return this._hmiSettings.RetrieveAllPreferenceStringFiles(screenName, HmiClient.Instance.UserName, relativePath);
			}
			catch
			{
				return null;
			}
		}

		public string RetrieveSharedPreferenceAsString(string screenName, string fileName)
		{
			try
			{
				// Shared preferences live under the fixed owner name "Shared".
				return this._hmiSettings.RetrievePreferenceStringFile(screenName, "Shared", fileName);
			}
			catch
			{
				return String.Empty;
			}
		}

		public byte[] RetrieveUserPreferenceAsByte(string screenName, string fileName)
		{
			try
			{
				// Any failure gives null.
				return this._hmiSettings.RetrievePreferenceFileBytes(screenName, HmiClient.Instance.UserName, fileName);
			}
			catch
			{
				return null;
			}
		}

		public byte[] RetrieveSharedPreferenceAsByte(string screenName, string fileName)
		{
			try
			{
				return this._hmiSettings.RetrievePreferenceFileBytes(screenName, "Shared", fileName);
			}
			catch
			{
				return null;
			}
		}

		public bool UserPreferenceExists(string screenName, string fileName)
		{
			try
			{
				// Any failure is logged and reads as false, which makes the save methods treat the
				// file as absent and write it.
				return this._hmiSettings.PreferenceFileExists(screenName, HmiClient.Instance.UserName, fileName);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "User Preferences", ex.Message, ex);
			}
			return false;
		}

		public bool SharedPreferenceExists(string screenName, string fileName)
		{
			try
			{
				return this._hmiSettings.PreferenceFileExists(screenName, "Shared", fileName);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "User Preferences", ex.Message, ex);
			}
			return false;
		}

		/// <summary>
		/// Must be placed inside the folder .../UserData/#/<screenName/#N  (/PdbpParameters)
		/// </summary>
		/// <param name="screenName"></param>
		/// <param name="fileName"></param>
		/// <param name="fileContent"></param>
		/// <returns></returns>
		public bool SaveUserPreference(string screenName, string fileName, string fileContent)
		{
			// Defaults to overwriting an existing file.
			return SaveUserPreference(screenName, fileName, fileContent, true);
		}

		/// <summary>
		/// Must be placed inside the folder .../UserData/#/<screenName/#N  (/PdbpParameters)
		/// </summary>
		/// <param name="screenName"></param>
		/// <param name="fileName"></param>
		/// <param name="fileContent"></param>
		/// <param name="overwrite">if should overwrite the file</param>
		/// <returns></returns>
		public bool SaveUserPreference(string screenName, string fileName, string fileContent, bool overwrite)
		{
			// With overwrite false, an existing file is left alone and false is returned; a file
			// that does not exist is written either way. Exceptions from the save are not caught.
			if (UserPreferenceExists(screenName, fileName))
			{
				if (overwrite)
					return this._hmiSettings.SavePreferenceFile(screenName, HmiClient.Instance.UserName, fileName, fileContent);
			}
			else
				return this._hmiSettings.SavePreferenceFile(screenName, HmiClient.Instance.UserName, fileName, fileContent);

			return false;
		}

		public bool SaveOperatorPreference(string screenName, string fileName, string fileContent)
		{
			// Defaults to overwriting.
			return SaveOperatorPreference(screenName, fileName, fileContent, true);
		}

		/// <summary>
		/// Stores the file under the fixed owner "Ope" rather than the logged-in user name.
		/// </summary>
		public bool SaveOperatorPreference(string screenName, string fileName, string fileContent, bool overwrite)
		{
			if (UserPreferenceExists(screenName, fileName))
			{
				if (overwrite)
					return this._hmiSettings.SavePreferenceFile(screenName, "Ope", fileName, fileContent);
			}
			else
				return this._hmiSettings.SavePreferenceFile(screenName, "Ope", fileName, fileContent);

			return false;
		}

		public bool SaveSharedPreference(string screenName, string fileName, string fileContent)
		{
			return SaveSharedPreference(screenName, fileName, fileContent, true);
		}

		public bool SaveSharedPreference(string screenName, string fileName, string fileContent, bool overwrite)
		{
			// Same overwrite rule as SaveUserPreference, but checked against the shared file.
			if (SharedPreferenceExists(screenName, fileName))
			{
				if (overwrite)
					return this._hmiSettings.SavePreferenceFile(screenName, "Shared", fileName, fileContent);
			}
			else
				return this._hmiSettings.SavePreferenceFile(screenName, "Shared", fileName, fileContent);

			return false;
		}

		public bool RemoveUserPreferencesFile(string screenName, string fileName)
		{
			// Not wrapped, so exceptions reach the caller.
			return this._hmiSettings.RemovePreferencesFile(screenName, HmiClient.Instance.UserName, fileName);
		}

		public bool SaveUserPreference(string screenName, string fileName, byte[] fileBuffer)
		{
			return SaveUserPreference(screenName, fileName, fileBuffer, true);
		}

		/// <summary>
		/// Binary variant with the same overwrite rule as the string overload.
		/// </summary>
		public bool SaveUserPreference(string screenName, string fileName, byte[] fileBuffer, bool overwrite)
		{
			if (UserPreferenceExists(screenName, fileName))
			{
				if (overwrite)
					return this._hmiSettings.SavePreference(screenName, HmiClient.Instance.UserName, fileName, fileBuffer);
			}
			else
				return this._hmiSettings.SavePreference(screenName, HmiClient.Instance.UserName, fileName, fileBuffer);

			return false;
		}

		public bool SaveOperatorPreference(string screenName, string fileName, byte[] fileBuffer)
		{
			return SaveOperatorPreference(screenName, fileName, fileBuffer, true);
		}

		public bool SaveOperatorPreference(string screenName, string fileName, byte[] fileBuffer, bool overwrite)
		{
			// Binary variant stored under the owner "Ope".
			if (UserPreferenceExists(screenName, fileName))
			{
				if (overwrite)
					return this._hmiSettings.SavePreference(screenName, "Ope", fileName, fileBuffer);
			}
			else
				return this._hmiSettings.SavePreference(screenName, "Ope", fileName, fileBuffer);

			return false;
		}
		#endregion

		#region HmiSettings (Valve Analysis)

		public void RemoveValveAnalysis(DateTime utcDate, int Id)
		{
			this._hmiSettings.RemoveValveTest(utcDate, Id);
		}

		public bool SaveValveAnalysis(DateTime utcDate, string name, string type, string command, byte[] package)
		{
			return this._hmiSettings.AddValveTestPackage(utcDate, name, type, command, package);
		}

		public void SaveOrRaplaceValveAnalysis(DateTime utcDate, string name, string newName, string type, string command, byte[] package)
		{
			this._hmiSettings.SaveOrReplaceValveTestPackage(utcDate, name, newName, type, command, package);
		}

		public void SaveValveBase(ValveTestType type, byte[] package)
		{
			// The test type is sent as its enum name.
			this._hmiSettings.AddValveBasePackage(type.ToString(), package);
		}

		public byte[] GetValveBase(ValveTestType type)
		{
			return this._hmiSettings.GetValveBasePackage(type.ToString());
		}

		public byte[] GetValveAnalysisPackage(DateTime utcDate, int Id)
		{
			return this._hmiSettings.GetValveTestPackage(utcDate, Id);
		}

		public string GetLastXValveAnalysisList(ValveTestType testType, int count)
		{
			return this._hmiSettings.GetValveLastXSpecificTestList(testType.ToString(), count);
		}

		/// <summary>
		/// Reads StartTime, TestType and the Command of the ValveTestCommand child from the
		/// Composite, serializes the whole Composite as the package and stores it. A missing or
		/// mistyped property throws, which is logged and gives false.
		/// </summary>
		public bool SaveTestAnalysis(string name, Composite testAnalysis)
		{
			try
			{
				DateTime date = (DateTime)testAnalysis.Properties["StartTime"];
				string type = testAnalysis.Properties["TestType"] as string;
				Composite cmd = testAnalysis["ValveTestCommand"] as Composite;
				string command = cmd.Properties["Command"] as string;
				byte[] package = MessageHandler.Serialize(testAnalysis);

				return this.SaveValveAnalysis(date, name, type, command, package);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.SaveTestAnalysis", ex);
				return false;
			}
		}

		/// <summary>
		/// Returns true whenever the service call does not throw, because the underlying call
		/// returns nothing; a missing or mistyped property gives false.
		/// </summary>
		public bool SaveOrReplaceTestAnalysis(string originalName, string name, Composite testAnalysis)
		{
			try
			{
				DateTime date = (DateTime)testAnalysis.Properties["StartTime"];
				string type = testAnalysis.Properties["TestType"] as string;
				Composite cmd = testAnalysis["ValveTestCommand"] as Composite;
				string command = cmd.Properties["Command"] as string;
				byte[] package = MessageHandler.Serialize(testAnalysis);
				this.SaveOrRaplaceValveAnalysis(date, originalName, name, type, command, package);
			}
			catch (Exception ex)
			{
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.SaveOrReplaceTestAnalysis", ex);
				return false;
			}
			return true;
		}

		public void DeleteTestAnalysis(string name)
		{

		}

        #endregion

		#region HmiSettings (Trends)

		public string GetCurrentTrendsXML()
		{
			return this._hmiSettings.RetrieveXMLMap();
		}

		public bool UpdateTrendsMap(string xmlNewFile)
		{
			// The XML is encoded as UTF-8 and the byte count, not the character count, is sent:
			// "é" is one character but two bytes.
			UTF8Encoding encoding = new UTF8Encoding();
			byte[] buffer = encoding.GetBytes(xmlNewFile);
			long length = buffer.LongLength;
			return this._hmiSettings.SaveXMLMap(buffer, length);
		}

		public string GetCurrentTrendsExceptions()
		{
			try
			{
				return this._hmiSettings.RetrieveCustomTrendsXMLMap();
			}
			catch
			{
				return String.Empty;
			}
		}

		public bool UpdateTrendsExceptions(string xmlNewFile)
		{
			bool saved = false;
			UTF8Encoding encoding = new UTF8Encoding();
			byte[] buffer = encoding.GetBytes(xmlNewFile);
			long length = buffer.LongLength;
			// On success, subscribers get a "TrendsExceptionsReady" notice. Exceptions from the
			// save are not caught.
			saved = this._hmiSettings.SaveCustomTrendsXML(buffer, length);
			if (saved)
			{
				if (this.WebServerNotified != null) this.WebServerNotified(this, new ServerNotifiedEventArgs("TrendsExceptionsReady", string.Empty, null));
			}
			return saved;
		}
		#endregion

        #region HmiSettings (Overcurrent)

        /// <summary>
        /// Collects the "Standard" column of the standards table; no data gives an empty array.
        /// </summary>
        public string[] GetOvercurrentStandards()
        {
            List<string> standards = new List<string>();
            Table shapes = new Table();
            byte[] data = this._overcurrent.GetStandards();
            if (data != null && data.Length > 0)
            {
                shapes.Unserialize(new MemoryStream(data));
                foreach (DataLine dl in shapes)
                {
                    standards.Add(dl["Standard"].ToString());
                }
            }
            return standards.ToArray();
        }

        public string[] GetOvercurrentShapeNames(string standard)
        {
            // Lists the "Shape" column of the table returned by GetOvercurrentShapes.
            List<string> shapes = new List<string>();
            Table dt = this.GetOvercurrentShapes(standard);
            foreach (DataLine dl in dt)
            {
                shapes.Add(dl["Shape"].ToString());
            }
            return shapes.ToArray();
        }
        
        /// <summary>
        /// Null, not an empty Table, when the server sends no bytes.
        /// </summary>
        public Table GetOvercurrentShapes(string standard)
        {
            Table dt = null;

            byte[] data = this._overcurrent.GetShapes(standard);
            if (data != null && data.Length > 0)
            {
                dt = new Table();
                dt.Unserialize(new MemoryStream(data));
            }

            return dt;
        }

        public Table GetOvercurrentShape(string standard, string shape)
        {
            // Null when the server sends no bytes for that standard and shape.
            Table dt = null;

            byte[] data = this._overcurrent.GetShape(standard, shape);
            if (data != null && data.Length > 0)
            {
                dt = new Table();
                dt.Unserialize(new MemoryStream(data));
            }

            return dt;
        }
        #endregion

        #region HmiSettings (Balance)

        /// <summary>
        /// Cache-through on the raw bytes for 20 minutes of local time. An empty byte array is
        /// cached but yields null, just like a failed call.
        /// </summary>
        public Table GetBalance()
        {
            string key = WebClientCache.CreateKey("GetBalance");
            object value = WebClientCache.Instance.Get(key);

            byte[] data = null;
            if (value == null)
            {
                try
                {
                    data = this._heatSheets.GetBalance();
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    if (ex.Message.Contains("Server did not recognize the value"))
                    {
                        Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetBalance does not exists in Web Server."
                            , ex.Message + " - " + ex.StackTrace
                            , DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
                    }
                    else
                        Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetBalance", ex);
                }
                if (data != null)
                {
                    WebClientCache.Instance.Add(key, data, DateTime.Now.AddMinutes(20));
                }
            }
            else
            {
                data = (byte[])value;
            }

            if (data != null && data.Length > 0)
            {
                Table dt = new Table();
                dt.Unserialize(new MemoryStream(data));
                return dt;
            }

            return null;
        }

        public string[] GetBalanceTapCombinations()
        {
            // Tap combinations are cached for 20 minutes; failures are logged and give null, which
            // is not cached.
            string key = WebClientCache.CreateKey("GetBalanceTapCombinations");
            object value = WebClientCache.Instance.Get(key);

            string[] taps = null;
            if (value == null)
            {
                try
                {
                    taps = this._heatSheets.GetBalanceTapCombinations();
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    if (ex.Message.Contains("Server did not recognize the value"))
                    {
                        Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetBalanceTapCombinations does not exists in Web Server."
                            , ex.Message + " - " + ex.StackTrace
                            , DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
                    }
                    else
                        Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetBalanceTapCombinations", ex);
                }
                if (taps != null)
                {
                    WebClientCache.Instance.Add(key, taps, DateTime.Now.AddMinutes(20));
                }
            }
            else
            {
                taps = (string[])value;
            }

            return taps;
        }

        public Table GetBalanceByTaps(int fceTap, int reacTap, int subTap)
        {
            // Cached for 10 minutes per combination of the three taps.
            string key = WebClientCache.CreateKey("GetBalanceByTaps", fceTap, reacTap, subTap);
            object value = WebClientCache.Instance.Get(key);

            byte[] data = null;
            if (value == null)
            {
                try
                {
                    data = this._heatSheets.GetBalanceByTaps(fceTap, reacTap, subTap);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    if (ex.Message.Contains("Server did not recognize the value"))
                    {
                        Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetBalanceByTaps does not exists in Web Server."
                            , ex.Message + " - " + ex.StackTrace
                            , DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
                    }
                    else
                        Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetBalanceByTaps", ex);
                }
                if (data != null)
                {
                    WebClientCache.Instance.Add(key, data, DateTime.Now.AddMinutes(10));
                }
            }
            else
            {
                data = (byte[])value;
            }

            if (data != null && data.Length > 0)
            {
                Table dt = new Table();
                dt.Unserialize(new MemoryStream(data));
                return dt;
            }

            return null;
        }

        /// <summary>
        /// True only when the service call completes without an exception.
        /// </summary>
        public bool ResetBalance(DateTime utcTimestamp)
        {
            try
            {
                this._heatSheets.ResetBalance(utcTimestamp);

                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (ex.Message.Contains("Server did not recognize the value"))
                {
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "ResetBalance does not exists in Web Server."
                        , ex.Message + " - " + ex.StackTrace
                        , DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
                }
                else
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On ResetBalance", ex);
            }

            return false;
        }

        #endregion

        #region Technical
        /// <summary>
        /// Validation of script execution for SCLT
        /// </summary>
        public bool ValidateScriptExecution()
        {
            // Not wrapped, so errors reach the caller.
            return this._hmiSettings.ValidateScriptExecution();
        }

        public byte[] GetCloudConfiguration()
        {
            // Uses the main proxy at the connected host; failures are logged and give null.
            try
            {
                return this._configurationManager.GetActualConfiguration();
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (ex.Message.Contains("Server did not recognize the value"))
                {
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetActualConfiguration does not exists in Web Server."
                        , ex.Message + " - " + ex.StackTrace
                        , DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
                }
                else
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "On GetCloudConfiguration", ex);
            }
            return null;
        }

        public byte[] GetCloudConfigurationIP(string WebServerIP)
        {
            byte[] data;
            try
            {
                // Retargets the separate _configurationManagerIP proxy to WebServerIP, keeping
                // only its Url path. The new Url stays until the next call here or the next
                // Connect, and the main proxy is untouched.
                Uri uri = new Uri(this._configurationManagerIP.Url);
                this._configurationManagerIP.Timeout = PING_RATE;
                this._configurationManagerIP.Url = "http://" + WebServerIP + uri.AbsolutePath;
                data = this._configurationManagerIP.GetActualConfiguration();
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (ex.Message.Contains("Server did not recognize the value"))
                {
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "GetActualConfiguration does not exists in Web Server."
                        , ex.Message + " - " + ex.StackTrace
                        , DiagnosticsConfiguration.IsDisplayable(Priority.Low), DiagnosticsConfiguration.IsArchivable(Priority.Low), 1, true);
                }
                else
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", ex);
                data = null;
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.WebClient", "Connection with the Webserver failure", ex);
                data = null;
            }
            return data;
        }

        #endregion
        #endregion

        #region Disposable stuff
        #region Disposing the heck out of this class.
		/// <summary>
		/// Releases the timer, the prefetch worker and every proxy, once. On the finalizer path,
		/// where disposing is false, nothing is released and only the flag is set, because managed
		/// objects may already have been finalized. Since this is the process-wide singleton,
		/// callers of WebClient.Instance see null proxies afterwards.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					#region Release managed resources

					if (_tmrPing != null)
					{
						// The timer is disabled before it is disposed, so it schedules no further
						// ticks.
						this._tmrPing.Enabled = false;
						this._tmrPing.Dispose();
					}

					if (this._packageWorker != null)
					{
						this._packageWorker.Dispose();
						this._packageWorker = null;
					}
					if (this._heatLogs != null)
					{
						this._heatLogs.Dispose();
						this._heatLogs = null;
					}
                    if (this._overcurrent != null)
                    {
                        this._overcurrent.Dispose();
                        this._overcurrent = null;
                    }
                    if (this._configurationManager != null)
                    {
                        this._configurationManager.Dispose();
                        this._configurationManager = null;
                    }
                    if (this._configurationManagerIP != null)
                    {
                        this._configurationManagerIP.Dispose();
                        this._configurationManagerIP = null;
                    }
                    if (this._heatSheets != null)
                    {
                        this._heatSheets.Dispose();
                        this._heatSheets = null;
                    }
                    if (this._versionControl != null)
                    {
                        this._versionControl.Dispose();
                        this._versionControl = null;
                    }
                    if (this._hmiSettings != null)
                    {
                        this._hmiSettings.Dispose();
                        this._hmiSettings = null;
                    }
                    if (this._heatEvents != null)
                    {
                        this._heatEvents.Dispose();
                        this._heatEvents = null;
                    }
                    if (this._modifHistory != null)
                    {
                        this._modifHistory.Dispose();
                        this._modifHistory = null;
                    }
					#endregion
				}
				this.disposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// The finalizer is suppressed because Dispose(true) has already done the work.
			GC.SuppressFinalize(this);
		}

		~WebClient()
		{
			Dispose(false);
		}
        #endregion
        #endregion Disposable stuff


        // Event that are used on the TimeLine
        #region Pencil sets as default per event event

        public bool SetPencilSetAsEventDefault(string pencilSetName, int eventId)
        {
            // Read-modify-write of the whole preference file: it loads the current map, replaces
            // any entry for eventId and saves everything back with overwrite. A failed load yields
            // an empty map, so saving afterwards keeps only this one entry.
            Dictionary<int, string> defaultEvents = this.GetDefaultEventsPencilSets();

            if (defaultEvents.ContainsKey(eventId))
            {
                defaultEvents.Remove(eventId);
            }
            defaultEvents.Add(eventId, pencilSetName);

            return this.SaveDefaultEventsPencilSets(defaultEvents);
        }

        private Dictionary<int, string> GetDefaultEventsPencilSets()
        {
            // Parses DefaultPencilSetsForEvents.xml from the current user's EventLogViewer
            // preferences. The expected shape is a DefaultEventsPencilSets root holding HeatEvent
            // elements with EventId and PencilSetName attributes. For duplicate ids the last one
            // wins, and any parse error, including a non-numeric EventId, clears the map and
            // returns it empty.
            Dictionary<int, string> predefinedSets = new Dictionary<int, string>();

            try
            {
                string content = WebClient.Instance.RetrieveUserPreferenceAsString("EventLogViewer", "DefaultPencilSetsForEvents.xml");

                if (!string.IsNullOrEmpty(content))
                {
                    StringReader reader = new StringReader(content);
                    XPathDocument doc = new XPathDocument(reader);

                    XPathNavigator nav = doc.CreateNavigator();

                    nav = nav.SelectSingleNode("/DefaultEventsPencilSets");
                    if (nav != null)
                    {
                        XPathNodeIterator iterator = nav.Select("HeatEvent");
                        while (iterator.MoveNext())
                        {
                            int eventId = int.Parse(iterator.Current.GetAttribute("EventId", string.Empty));
                            string pencilSetName = iterator.Current.GetAttribute("PencilSetName", string.Empty);
                            if (predefinedSets.ContainsKey(eventId))
                            {
                                predefinedSets.Remove(eventId);
                            }
                            predefinedSets.Add(eventId, pencilSetName);
                        }
                    }
                }
            }
            catch
            {
                predefinedSets.Clear();
            }

            return predefinedSets;
        }

        private bool SaveDefaultEventsPencilSets(Dictionary<int, string> defaultSets)
        {
            // Writes the map in the same shape that GetDefaultEventsPencilSets reads. The writer
            // targets a StringWriter, whose encoding is UTF-16, so the XML declaration says
            // utf-16. Any failure gives false.
            bool retValue;
            try
            {
                StringWriter swScreen = new StringWriter();
                XmlTextWriter xmlWriter = new XmlTextWriter(swScreen);

                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("DefaultEventsPencilSets");
                foreach (int eventId in defaultSets.Keys)
                {
                    xmlWriter.WriteStartElement("HeatEvent");
                    xmlWriter.WriteAttributeString("EventId", eventId.ToString());
                    xmlWriter.WriteAttributeString("PencilSetName", defaultSets[eventId]);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                
                retValue = this.SaveUserPreference("EventLogViewer", "DefaultPencilSetsForEvents.xml", swScreen.ToString());
            }
            catch
            {
                retValue = false;
            }

            return retValue;
        }

        public string GetDefaultPencilSetForEvent(int eventId)
        {
            // Empty string when the event has no default or the preference file cannot be read.
            Dictionary<int, string> events = GetDefaultEventsPencilSets();

            if (events.ContainsKey(eventId))
            {
                return events[eventId];
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

    }
}
