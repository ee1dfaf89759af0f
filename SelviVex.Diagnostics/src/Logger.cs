using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Globalization;
using System.Timers;
using Kernel.Message;
using SelviVex.Diagnostics.DiagnosticsService;

namespace SelviVex.Diagnostics
{
    /// <summary>
    /// LogReceived event handler.
    /// </summary>
    /// <param name="sender">Logger</param>
    /// <param name="e">Log received event args.</param>
    public delegate void DiagnosticReceivedEventHandler(object sender, DiagnosticReceivedEventArgs e);

    /// <summary>
    /// Logger class is useful for managing all logs.
    /// Logger has a singleton design pattern and a publisher-subscriber design for all objects in this process to be able to publish and retrieve all logs.
    /// </summary>
    public class Logger : IDisposable
    {
        #region Constructors

        /// <summary>
        /// The constructor is private, so the only instance comes from Instance. Column order
        /// matters: SaveInFile writes values by position, with TimeStamp first.
        /// </summary>
        private Logger()
        {
            _logs = new Table("Logs");
            ColumnSet cs = new ColumnSet();
            cs.Add("TimeStamp", typeof(DateTime));
            cs.Add("Priority", typeof(int));
            cs.Add("Source", typeof(string));
            cs.Add("Message", typeof(string));
            cs.Add("InnerData", typeof(string));
            cs.Add("Count", typeof(int));
            _logs.Columns = cs;

            // The handlers are wired before the timer starts, so the first tick already has a
            // working completion path.
            _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
            _webService.AddLogsCompleted += new AddLogsCompletedEventHandler(_webService_AddLogsCompleted);

            // The clone is taken after the columns are set, so the archive table gets the same six
            // columns. It then adds Display as the seventh column, which comes last in the CSV.
            _logsToPublish = _logs.Clone() as Table;
            _logsToPublish.Columns.Add("Display", typeof(bool));

            WebServerHost = SelviVex.Diagnostics.Properties.Settings.Default.WebServerHost;

            // The minute cycle begins on the first access to Instance. Elapsed runs on a thread
            // pool thread, so archiving can overlap with Publish calls. That is why every table
            // access is locked.
            _timer.Start();
        }

        #endregion        

        #region Fields

        /// <summary>
        /// Sets the maximum number of logs in the displaying list.
        /// Older logs will be discarded when this limit exceeds.
        /// </summary>
        private const int MaxNumLogs = 3000;

        /// <summary>
        /// This is created lazily on the first Instance access.
        /// </summary>
        private static Logger _instance;

        private Table _logs;
        private Table _logsToPublish;
        private DiagnosticReceivedEventHandler _messageReceived;
        /// <summary>
        /// 60000 ms is 60 s. The timer repeats until it is disposed.
        /// </summary>
        private System.Timers.Timer _timer = new System.Timers.Timer(60000); //Archive every minute.
        private DiagnosticsService.Diagnostics _webService = new SelviVex.Diagnostics.DiagnosticsService.Diagnostics(); //For Web Logging.

        #endregion

        #region Properties

        public static Logger Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Logger();
                }
                return _instance;
            }
        }

        public event DiagnosticReceivedEventHandler MessageReceived
        {
            add
            {
                DiagnosticReceivedEventHandler oldHandler;
                DiagnosticReceivedEventHandler newHandler;
                // This is a compare-and-swap loop. If another thread changes the delegate between
                // the read and the swap, the combine is retried, so concurrent subscriptions are
                // never lost.
                do
                {
                    oldHandler = _messageReceived;
                    newHandler =
                        (DiagnosticReceivedEventHandler)Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<DiagnosticReceivedEventHandler>(
                    ref _messageReceived, newHandler, oldHandler) != oldHandler);
            }

            remove
            {
                DiagnosticReceivedEventHandler oldHandler;
                DiagnosticReceivedEventHandler newHandler;
                do
                {
                    oldHandler = _messageReceived;
                    newHandler =
                        (DiagnosticReceivedEventHandler)Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<DiagnosticReceivedEventHandler>(
                    ref _messageReceived, newHandler, oldHandler) != oldHandler);
            }
        }

        /// <summary>
        /// Web Server host.
        /// </summary>
        public string WebServerHost
        {
            get
            {
                return new Uri(_webService.Url).Host;
            }
            set
            {
                Uri u = new Uri(_webService.Url);
                string prevUrl = u.Host;
                // Every assignment resets the timeout to 45 s, including one that keeps the same
                // host.
                _webService.Timeout = 45000; //45 second(s)
                _webService.Url = "http://" + value + u.AbsolutePath;
                // Ping is sent only when the host text changes. The payload is the two bytes of
                // 32767, in the machine's byte order.
                if (prevUrl != value)
                {
                    _webService.PingAsync(BitConverter.GetBytes((short)0x7fff));
                }
            }
        }

        #endregion
        
        #region Log Publishing

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="message">Description of the message.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, string message)
        {
            // The convenience overloads take the display and archive flags from
            // DiagnosticsConfiguration for the given priority.
            this.Publish(prio, timestamp, source, message, string.Empty, DiagnosticsConfiguration.IsDisplayable(prio), DiagnosticsConfiguration.IsArchivable(prio));
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="message">Description of the message.</param>
        /// <param name="innerData">Inner that the description might have.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, string message, string innerData)
        {
            this.Publish(prio, timestamp, source, message, innerData, DiagnosticsConfiguration.IsDisplayable(prio), DiagnosticsConfiguration.IsArchivable(prio));
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="ex">Exception object.</param>
        public void Publish(Priority prio, DateTime timestamp, Exception ex)
        {
            this.Publish(prio, timestamp, ex, DiagnosticsConfiguration.IsDisplayable(prio), DiagnosticsConfiguration.IsArchivable(prio));
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="ex">Exception object.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, Exception ex)
        {
            this.Publish(prio, timestamp, source, ex, DiagnosticsConfiguration.IsDisplayable(prio), DiagnosticsConfiguration.IsArchivable(prio));
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="message">Description of the message.</param>
        /// <param name="ex">Exception object.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, string message, Exception ex)
        {
            this.Publish(prio, timestamp, source, message, ex, DiagnosticsConfiguration.IsDisplayable(prio), DiagnosticsConfiguration.IsArchivable(prio));
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="message">Description of the message.</param>
        /// <param name="diplay">Log is displayable.</param>
        /// <param name="archive">Log is archiveable.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, string message, bool diplay, bool archive)
        {
            this.Publish(prio, timestamp, source, message, string.Empty, diplay, archive);
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="message">Description of the message.</param>
        /// <param name="innerData">Inner that the description might have.</param>
        /// <param name="diplay">Log is displayable.</param>
        /// <param name="archive">Log is archiveable.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, string message, string innerData, bool diplay, bool archive)
        {
            // The count defaults to 1 occurrence.
            Publish(prio, timestamp, source, message, innerData, diplay, archive, 1);
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="message">Description of the message.</param>
        /// <param name="innerData">Inner that the description might have.</param>
        /// <param name="diplay">Log is displayable.</param>
        /// <param name="archive">Log is archiveable.</param>
        /// <param name="count">Number of occurrences.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, string message, string innerData, bool diplay, bool archive, int count)
        {
            // The duplicate check is off by default. Only callers passing true collapse repeated
            // display entries.
            Publish(prio, timestamp, source, message, innerData, diplay, archive, count, false);
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// If the message to display has the same parameters as the last displayed message,
        /// no new display entry is added. In the archive list, the count of an
        /// identical pending entry is incremented.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="message">Description of the message.</param>
        /// <param name="innerData">Inner that the description might have.</param>
        /// <param name="diplay">Log is displayable.</param>
        /// <param name="archive">Log is archiveable.</param>
        /// <param name="count">Number of occurrences.</param>
        /// <param name="checkDuplicate">Check if there is any duplicate of the last logged diagnostic.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, string message, string innerData, bool diplay, bool archive, int count, bool checkDuplicate)
        {
            // newEntry is shared by the display and archive phases. It is reset before the archive
            // search.
            bool newEntry = true;

            if (diplay)
            {
                //If checkDuplicate is false or duplicate is not found,
                //insert a new log to a displaying list.
                if (checkDuplicate)
                {
                    lock (_logs.SyncRoot)
                    {
                        // Only the newest display entry (index 0) is compared, and TimeStamp and
                        // Count are ignored. A matching repeat adds no row and leaves that row's
                        // Count unchanged.
                        if (_logs.Count > 0 &&
                            _logs[0]["Priority"].Equals((int)prio) &&
                            _logs[0]["Source"].Equals(source) &&
                            _logs[0]["Message"].Equals(message) &&
                            _logs[0]["InnerData"].Equals(innerData))
                        {
                            newEntry = false;
                        }
                    }
                }
                if (newEntry)
                {
                    DataLine dl = _logs.NewDataLine();
                    dl["TimeStamp"] = timestamp;
                    dl["Priority"] = (int)prio;
                    dl["Source"] = source;
                    dl["Message"] = message;
                    dl["InnerData"] = innerData;
                    dl["Count"] = count;
                    lock (_logs.SyncRoot)
                    {
                        // When the list is full, the 10 oldest rows at the end are dropped before
                        // inserting. For example, 3000 rows drop to 2990, and the insert makes
                        // 2991.
                        if (_logs.Count >= MaxNumLogs)
                        {
                            //Reduces the log size by 10.
                            for (int i = 0; i < 10; i++)
                            {
                                _logs.RemoveAt(_logs.Count - 1);
                            }
                        }
                        // The newest row is always at index 0. The duplicate check and
                        // GetMessages(count) depend on this order.
                        _logs.Insert(0, dl);
                    }

                    // The event fires only when a display row is actually added, and it is raised
                    // outside the lock.
                    if (_messageReceived != null)
                    {
                        _messageReceived(this, new DiagnosticReceivedEventArgs(prio));
                    }
                }
            }
            if (archive)
            {
                // The host prefix is added before the duplicate search, so both the stored and the
                // incoming InnerData carry it and the comparison still matches. For example,
                // "(Host: name) details".
                newEntry = true;
                //Append host the log message comes from.
                innerData = "(Host: " + System.Net.Dns.GetHostName() + ") " + innerData;
                //Find for any duplicates of logging entry.
                //If duplicate is not found, insert a new log to archive list.
                lock (_logsToPublish.SyncRoot)
                {
                    // The search is linear over all pending archive rows. Identical priority,
                    // source, message and InnerData count as the same entry.
                    foreach (DataLine dl in _logsToPublish)
                    {
                        if (dl["Priority"].Equals((int)prio) &&
                            dl["Source"].Equals(source) &&
                            dl["Message"].Equals(message) &&
                            dl["InnerData"].Equals(innerData))
                        {
                            // A duplicate adds 1, not the caller's count. The row keeps the
                            // TimeStamp and Display flag of its first occurrence.
                            dl["Count"] = ((int)dl["Count"]) + 1;
                            newEntry = false;
                            break;
                        }
                    }
                    if (newEntry)
                    {
                        DataLine dl = _logsToPublish.NewDataLine();
                        dl["TimeStamp"] = timestamp;
                        dl["Priority"] = (int)prio;
                        dl["Source"] = source;
                        dl["Message"] = message;
                        dl["InnerData"] = innerData;
                        // Display records whether this entry was also shown locally. It goes to
                        // the service with the batch.
                        dl["Display"] = diplay;
                        dl["Count"] = count;
                        _logsToPublish.Add(dl);
                    }
                }
            }
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="ex">Exception object.</param>
        /// <param name="diplay">Log is displayable.</param>
        /// <param name="archive">Log is archiveable.</param>
        public void Publish(Priority prio, DateTime timestamp, Exception ex, bool diplay, bool archive)
        {
            // With an inner exception, InnerData holds the inner message, a newline, then the
            // outer stack trace. The inner stack trace is not included.
            if (ex.InnerException != null)
            {
                this.Publish(prio, timestamp, ex.Source, ex.Message, ex.InnerException.Message + '\n' + ex.StackTrace, diplay, archive);
            }
            else
            {
                this.Publish(prio, timestamp, ex.Source, ex.Message, ex.StackTrace, diplay, archive);
            }
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="ex">Exception object.</param>
        /// <param name="diplay">Log is displayable.</param>
        /// <param name="archive">Log is archiveable.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, Exception ex, bool diplay, bool archive)
        {
            if (ex.InnerException != null)
            {
                this.Publish(prio, timestamp, source, ex.Message, ex.InnerException.Message + '\n' + ex.StackTrace, diplay, archive);
            }
            else
            {
                this.Publish(prio, timestamp, source, ex.Message, ex.StackTrace, diplay, archive);
            }
        }

        /// <summary>
        /// Publish or push a new diagnostics logging message based on the specified priority.
        /// </summary>
        /// <param name="prio">Priority level.</param>
        /// <param name="timestamp">Date and time in UTC.</param>
        /// <param name="source">Source of the message.</param>
        /// <param name="message">Description of the message.</param>
        /// <param name="ex">Exception object.</param>
        /// <param name="diplay">Log is displayable.</param>
        /// <param name="archive">Log is archiveable.</param>
        public void Publish(Priority prio, DateTime timestamp, string source, string message, Exception ex, bool diplay, bool archive)
        {
            // ex.ToString() carries the type, message, stack trace and any inner exceptions into
            // InnerData.
            this.Publish(prio, timestamp, source, message, ex.ToString(), diplay, archive);
        }

        #endregion

        #region Log Retrieving

        /// <summary>
        /// Clear all logs.
        /// </summary>
        public void Clear()
        {
            // Only the display list is emptied. Entries waiting to be archived are kept.
            lock (_logs.SyncRoot)
            {
                _logs.Clear();
            }
            if (_messageReceived != null)
            {
                // Unknown tells subscribers that the list changed without a new message.
                _messageReceived(this, new DiagnosticReceivedEventArgs(Priority.Unknown));
            }
        }

        /// <summary>
        /// Returns all logs.
        /// </summary>
        public Table GetMessages()
        {
            Table log = null;
            lock (_logs.SyncRoot)
            {
                // The copy is taken under the lock and translated outside it. Rewriting Message
                // changes only the copy, never _logs.
                log = _logs.Copy() as Table;
            }
            for (int i = 0; i < log.Count; i++)
            {
                DataLine l = log[i];
                string msg = l["Message"].ToString();
                // The 5-character "i18n:" prefix is stripped and the rest trimmed: "i18n: Door
                // open" becomes "Door open". If Translate returns null or empty, the stripped text
                // is kept.
                if (msg.StartsWith("i18n:", StringComparison.Ordinal))
                {
                    msg = msg.Substring(5).Trim();
                }
                string translation = Util.Translate(msg);
                l["Message"] = string.IsNullOrEmpty(translation) ? msg : translation;
            }
            return log;
        }

        /// <summary>
        /// Get specific number of logs.
        /// </summary>
        /// <param name="count">Maximum number of logs.</param>
        /// <returns>The most recent logs.</returns>
        public Table GetMessages(int count)
        {
            Table t = new Table();
            t.Columns = _logs.Columns.Clone() as ColumnSet;
            lock (_logs.SyncRoot)
            {
                // count is clamped to the list size. Zero or a negative count returns an empty
                // table. Here, translation runs while the lock is held.
                count = (count < _logs.Count) ? count : _logs.Count;
                for (int i = 0; i < count; i++)
                {
                    DataLine l = _logs[i].Copy() as DataLine;
                    string msg = l["Message"].ToString();
                    if (msg.StartsWith("i18n:", StringComparison.Ordinal))
                    {
                        msg = msg.Substring(5).Trim();
                    }
                    string translation = Util.Translate(msg);
                    l["Message"] = string.IsNullOrEmpty(translation) ? msg : translation;
                    t.Add(l);
                }
            }
            return t;
        }

        private delegate void WebRequestProcessor(DateTime timestamp);

        /// <summary>
        /// Asynchronously request for logs before the specified timestamp.
        /// </summary>
        /// <param name="timestamp">Retrieve logs before this specific date and time.</param>
        public void RetrieveUntil(DateTime timestamp)
        {
            WebRequestProcessor processor = new WebRequestProcessor(WebRequest);
            // WebRequest runs on a thread pool thread. The callback's EndInvoke releases the call
            // and rethrows anything WebRequest threw.
            processor.BeginInvoke(timestamp, new AsyncCallback(ProcessorCallback), processor);
        }

        private void ProcessorCallback(IAsyncResult result)
        {
            WebRequestProcessor processor = result.AsyncState as WebRequestProcessor;
            processor.EndInvoke(result);
        }

        /// <summary>
        /// Web Server or web log request operation.
        /// </summary>
        /// <param name="timestamp">Retrieve logs before this specific date and time.</param>
        private void WebRequest(DateTime timestamp)
        {
            string[] strLogs = null;
            try
            {
                // At most 50 entries older than timestamp are fetched per call.
                strLogs = _webService.GetLogBefore(timestamp, 50);
            }
            catch (Exception ex)
            {
                // The failure is published for display only. It is not archived, so a failing
                // service does not queue more entries for itself.
                this.Publish(Priority.Notice, DateTime.UtcNow, "HMI.Diagnostics", "Couldn't retrieve diagnostics logs.", ex, true, false);
            }
            if (strLogs != null && strLogs.Length > 0)
            {
                lock (_logs.SyncRoot)
                {
                    foreach (string strLog in strLogs)
                    {
                        // Each record has '$'-separated fields. 0 is the timestamp in the format
                        // below, 1 is the priority name (case-insensitive), 2 is the source, 3 is
                        // the message, 4 is the inner data, and 5 is the display flag.
                        string[] s = strLog.Split('$');
                        // Only records whose field 5 parses as true are added to the display list.
                        // A record with fewer fields (or a '$' in its text) is skipped like any
                        // other invalid one, rather than thrown on the pool thread.
                        bool display;
                        if (s.Length > 5 && bool.TryParse(s[5], out display) && display)
                        {
                            try
                            {
                                DateTime dt = DateTime.ParseExact(
                                    s[0],
                                    "yyyyMMddTHHmmss.fffZ",
                                    CultureInfo.InvariantCulture,
                                    System.Globalization.DateTimeStyles.RoundtripKind);
                                Priority prio = (Priority)Enum.Parse(typeof(Priority), s[1], true);

                                DataLine dl = _logs.NewDataLine();
                                dl["TimeStamp"] = dt;
                                dl["Priority"] = (int)prio;
                                dl["Source"] = s[2];
                                dl["Message"] = s[3];
                                // The "*" prefix marks rows fetched from the server. These rows
                                // are appended after the newest-first local rows. Count is not
                                // set, and the size cap is not applied.
                                dl["InnerData"] = "*" + s[4];
                                _logs.Add(dl);
                            }
                            catch
                            {
                                //Ignored invalid message.
                            }
                        }
                    }
                }
                // The event fires once per non-empty response, even if every record was skipped.
                if (_messageReceived != null)
                {
                    _messageReceived(this, new DiagnosticReceivedEventArgs(Priority.Notice));
                }
            }
        }

        #endregion

        #region Archive Operation

        /// <summary>
        /// Timer event to archive log (every minute).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            ArchiveNow(true);
        }

        /// <summary>
        /// Diagnostics Archive operation.
        /// </summary>        
        /// <param name="async">True for asynchronous operation.</param>
        public void ArchiveNow(bool async)            
        {
            // The composite also serves as the async user state. This lets the completion handler
            // resend or save the same batch.
            Composite composite = new Composite("Diagnostics");
            byte[] buffer = null;
            // Serializing and clearing happen under one lock. An entry published meanwhile is
            // either in this batch or in the next one, never in both or neither. An empty table is
            // still sent.
            lock (_logsToPublish.SyncRoot)
            {
                composite.Add(_logsToPublish.Name, _logsToPublish.Copy()); // a copy: the batch must outlive the Clear below
                buffer = MessageHandler.Serialize(composite);
                _logsToPublish.Clear();
            }
            if (async)
            {
                // The result arrives in _webService_AddLogsCompleted.
                _webService.AddLogsAsync(buffer, composite);
            }
            else
            {
                // On a synchronous failure the batch is already cleared and is not written to
                // file. Only a notice is published, and only when Notice display is on.
                try
                {
                    _webService.AddLogs(buffer);
                }
                catch (Exception ex)
                {
                    if (DiagnosticsConfiguration.Notice)
                    {
                        this.Publish(Priority.Notice, DateTime.UtcNow, "HMI.Diagnostics", "Couldn't archive diagnostics logs.", ex, true, false);
                    }
                }
            }
        }

        /// <summary>
        /// A timeout is recognised by "timeout" in the lowercased error message, and the batch goes
        /// straight to file. Any other error gets one synchronous retry, which can block up to 45
        /// s, and the batch is saved to file if that retry throws.
        /// </summary>
        private void _webService_AddLogsCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (DiagnosticsConfiguration.Notice)
                {
                    this.Publish(Priority.Notice, DateTime.UtcNow, "HMI.Diagnostics", "Couldn't archive diagnostics logs.", e.Error, true, false);
                }
                if (e.UserState != null)
                {
                    Composite diagnostics = e.UserState as Composite;
                    if (diagnostics != null)
                    {
                        if (e.Error.Message.ToLower().Contains("timeout"))
                        {
                            this.SaveInFile(diagnostics);
                        }
                        else
                        {
                            if (DiagnosticsConfiguration.Debug)
                            {
                                this.Publish(Priority.Debug, DateTime.UtcNow, "HMI.Diagnostics", "Retrying archive diagnostics logs.", true, false);
                            }
                            byte[] buffer = MessageHandler.Serialize(diagnostics);
                            try
                            {
                                _webService.AddLogs(buffer);
                            }
                            catch (Exception)
                            {
                                this.SaveInFile(diagnostics);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Subscriptions Operation

        /// <summary>
        /// Save Subscriptions configuration (i.e., sender e-mail, host, port,
        /// e-mail settings).
        /// </summary>
        /// <param name="config"></param>
        public void SaveSubscriptionsConfig(Table config)
        {
            // The config is sent only when the table is named "Subscriptions" and has both Host
            // and Port properties. Otherwise the call does nothing. No completion handler is
            // attached.
            if (config.Name == "Subscriptions" && config.Properties.ContainsKey("Host") && config.Properties.ContainsKey("Port"))
            {
                Composite diagnostics = new Composite("SubscriptionsConfig");
                diagnostics.Add(config.Name, config);
                byte[] buffer = MessageHandler.Serialize(diagnostics);
                _webService.SetSubscriptionsConfigAsync(buffer);
            }
        }

        /// <summary>
        /// Get Subscriptions sender from server.
        /// </summary>
        /// <returns></returns>
        public string GetSubscriptionsSender()
        {
            // Any failure returns the fixed fallback address instead of throwing.
            try
            {
                return _webService.GetSubscriptionsSender();
            }
            catch
            {
                return "sender@mail.example";
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Temp save the diagnostics in HMI if
        /// WebService is not reachable. Note the diagnostics file
        /// is saved at the base directory of the HMI application.
        /// </summary>
        /// <param name="diagnostics"></param>
        private void SaveInFile(Composite diagnostics)
        {
            try
            {

                // The file sits in the application base directory and is appended to on each
                // failure. It has no header row.
                string file = AppDomain.CurrentDomain.BaseDirectory + "diagnostics.csv";
                // The table is looked up under the same name ArchiveNow stored it with.
                Table t = (Table)diagnostics[_logsToPublish.Name];
                StringBuilder sb = new StringBuilder();
                foreach (DataLine d in t)
                {
                    object[] vals = d.ToArray();
                    // Values are written in column order: TimeStamp, Priority, Source, Message,
                    // InnerData, Count, Display. They are comma-joined without quoting or
                    // escaping.
                    sb.Append(vals[0].ToString()); //TimeStamp
                    for (int i = 1; i < vals.Length; i++)
                    {
                        sb.Append("," + vals[i].ToString());
                    }
                    sb.Append(Environment.NewLine);
                }
                // Any error while building or writing is swallowed, and that batch is then
                // dropped.
                File.AppendAllText(file, sb.ToString());
            }
            catch { }
        }

        #endregion

        #region IDisposable Members

        private bool disposed = false;

        /// <summary>
        /// Timer and web client are disposed only on the Dispose path. The finalizer path only
        /// marks the object disposed. Pending archive entries are not sent.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    _timer.Dispose();
                    _webService.Dispose();
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Destructors

        /// <summary>
        /// A destructor which will run only if the Dispose method 
        /// does not get called. It gives your base class the
        /// opportunity to finalize. DO NOT provide destructors 
        /// in types derived from this class.
        /// </summary>        
        ~Logger()
        {
            Dispose(false);
        }
        #endregion
    }
}
