/*
 * Shows the logger's message table in a sortable list view and lets the operator reload, clear,
 * re-fetch or export it to a tab-separated file. Reading the table and building the list items
 * runs on a thread-pool thread through the delegate's BeginInvoke, and the finished items are then
 * posted back to the UI thread with the form's BeginInvoke, which also hides the working-state
 * overlay. UpdateViewCallback ends each of these asynchronous calls and reports any exception they
 * raised. The column sorter field is set by the constructor and the column-click handler, and
 * every reload calls Sort again, so new items follow the last chosen column and order. Holding
 * Shift while the form loads or while clicking reveals the inner-data column or the maintenance
 * buttons.
 */
using Kernel.Message;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Widgets;
using System.Threading;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using System.Globalization;


namespace SelviVex.Hmi.Dialogs
{
    public partial class AlarmDetails : Form
    {
        /// <summary>
        /// Kept for the life of the form, so the sort column and order survive every reload.
        /// </summary>
        private ListViewCustomSorter _lvwColumnSorter = new ListViewCustomSorter();
        /// <summary>
        /// Overlay shown while a load is running; the UI-thread part of UpdateView hides it.
        /// </summary>
        private WorkingStateControl _wsc = new WorkingStateControl();
        public AlarmDetails()
        {
            InitializeComponent();
            // Create an instance of a ListView column sorter and assign it 
            // to the ListView control.
            _lvwColumnSorter.SortColumn = 0;
            // Column 0 sorts on the item's Tag, which UpdateView sets to the entry's DateTime, so
            // time order is chronological rather than by the localized text; descending puts the
            // newest entry first.
            _lvwColumnSorter.SortTarget = ListViewCustomSorter.Target.ItemTag;
            _lvwColumnSorter.Order = SortOrder.Descending;
            this.lsvMessages.ListViewItemSorter = _lvwColumnSorter;
            // Added after InitializeComponent and brought to front so that, docked to fill, it
            // covers the designer controls.
            Controls.Add(_wsc);
            _wsc.Dock = DockStyle.Fill;
            _wsc.BringToFront();
        }

        #region button handlers

        private void AlarmDetails_Load(object sender, EventArgs e)
        {
            this.Text = Util.GetTitle(this.Text);

            // Allow viewing the alarm or other log entries innerdata
            if (Control.ModifierKeys == Keys.Shift)
            {
                WindowState = FormWindowState.Maximized;
                // UpdateView always fills a fifth sub-item with the inner data, so adding the
                // column keyed "InnerData" only decides whether that data is visible.
                lsvMessages.Columns.Add("InnerData", "Inner Data", 200);
            }

            // Do an asynchronous storage update.
            MethodInvoker method = this.UpdateView;
            // Runs UpdateView on a thread-pool thread; the delegate itself is passed as the state
            // so UpdateViewCallback can call EndInvoke on it.
            method.BeginInvoke(this.UpdateViewCallback, method); 
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on the modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "txt";
                // The content written is tab-separated text whichever filter is chosen; DefaultExt
                // is used when the user types no extension.
                sfd.Filter = "Excel File (*.xls)|*.xls|Text File (*.txt)|*.txt|All Files (*.*)|*.*";
                sfd.Title = Resources.Export;
                // Suggested name is "Alarms_" plus month, day and four-digit year, then an
                // underscore and 24-hour hours, minutes and seconds of the time service's current
                // time.
                sfd.FileName = string.Format(CultureInfo.InvariantCulture, "Alarms_{0:MMddyyyy}_{0:HHmmss}", TimeClient.Instance.DateTimeNow);
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (StreamWriter sw = new StreamWriter(sfd.FileName))
                        {
                            // The logger's table is read again here, so the file holds the stored
                            // entries in table order, not the list's current sort or contents.
                            Table messages = Logger.Instance.GetMessages();
                            sw.WriteLine("TimeStamp\tPriority\tSource\tMessage\tInnerData\tTimes");
                            foreach (DataLine line in messages)
                            {
                                try
                                {
                                    // A missing priority is written as the name of the default
                                    // Priority value.
                                    string priority = Enum.GetName(typeof(Priority), line["Priority"] != null ? line["Priority"] : default(Priority));
                                    // Line feeds become " // " and carriage returns are dropped so
                                    // each entry stays on one line of the file.
                                    string message = line["Message"] == null ? string.Empty : line["Message"].ToString().Replace("\n"," // ").Replace("\r","");
                                    string innerData = line["InnerData"] == null ? string.Empty : line["InnerData"].ToString().Replace("\n", " // ").Replace("\r", "");
                                    // Fields follow the header order, with Count in the Times
                                    // column; the timestamp is written as stored, in 12-hour form
                                    // with milliseconds and AM/PM, without the local-time
                                    // conversion the list uses.
                                    string data = string.Format(CultureInfo.InvariantCulture, "{0:MM/dd/yyyy hh:mm:ss.fff tt}\t{1}\t{2}\t{3}\t{4}\t{5}", line["TimeStamp"], priority, line["Source"], message, innerData, line["Count"]);
                                    // A line whose values fail to format is skipped by the empty
                                    // catch below while the remaining lines are still written.
                                    sw.WriteLine(data);
                                }
                                catch 
                                {
                                    // this line contains invalid data, skipping
                                }
                            }
                        }
                    }
                    catch (IOException)
                    {
                        // Each failure shows a message and leaves whatever was already written in
                        // the file.
                        MessagePopup.Show(Messages.CannotCreateFile);
                        return;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        MessagePopup.Show(Messages.FileAccessProblem);
                        return;
                    }
                    catch (Exception)
                    {
                        MessagePopup.Show(Messages.ErrorTryingCreateFile);
                        return;
                    }

                }
            }
        }

        private void lsvMessages_Click(object sender, EventArgs e)
        {
            // Allow viewing the alarm or other log entries innerdata
            if(Control.ModifierKeys == Keys.Shift)
            {
                // Shift-click on the list toggles the inner-data column; no reload is needed
                // because every item already carries that sub-item.
                if (lsvMessages.Columns.ContainsKey("InnerData"))
                {
                    lsvMessages.Columns.RemoveByKey("InnerData");
                }
                else
                {
                    lsvMessages.Columns.Add("InnerData", "Inner Data", 200);
                }
            }
        }

        private void lsvMessages_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the current sort column flips the order; clicking another column starts it
            // ascending.
            if (e.Column == _lvwColumnSorter.SortColumn )
            {
                // Reverse the current sort direction for this column.
                if (_lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    _lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    _lvwColumnSorter.Order = SortOrder.Ascending;
                }
           }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                _lvwColumnSorter.SortColumn = e.Column;
                _lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Only column 0 has a value in Tag to sort on; every other column uses the Column
            // target.
            if(e.Column == 0)
                _lvwColumnSorter.SortTarget = ListViewCustomSorter.Target.ItemTag;
            else
                _lvwColumnSorter.SortTarget = ListViewCustomSorter.Target.Column;

            // Perform the sort with these new sort options.
            lsvMessages.Sort();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Empties both the view and the logger's stored messages, with no reload afterwards.
            lsvMessages.Items.Clear();
            Logger.Instance.Clear();
        }

        private void btnClearAndRetrieve_Click(object sender, EventArgs e)
        {
            // The overlay is shown first because the clear and retrieval calls below run on the UI
            // thread.
            _wsc.Show();
            Logger.Instance.Clear();
            // Asks the logger to retrieve entries up to the current UTC time from the time
            // service.
            Logger.Instance.RetrieveUntil(TimeClient.Instance.DateTimeUtcNow);
            MethodInvoker method = () => { 
                                            // UpdateView reads the table 1500 ms after retrieval
                                            // was requested; the wait is on the pool thread so the
                                            // form stays responsive, and entries arriving later
                                            // show up only after Refresh.
                                            Thread.Sleep(1500);
                                            this.UpdateView(); 
            };
            method.BeginInvoke(this.UpdateViewCallback, method); 
        }

        private void AlarmDetails_Click(object sender, EventArgs e)
        {
            // Shift-click on the form's background toggles the three maintenance buttons, which
            // are hidden or shown together.
            if (Control.ModifierKeys == Keys.Shift)
            {
                // Show/Hide buttons to help the user avoid accidental clicks    
                btnClear.Visible = !btnClear.Visible;
                btnClearAndRetrieve.Visible = !btnClearAndRetrieve.Visible;
                btnRefresh.Visible = !btnRefresh.Visible;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Same asynchronous reload as on Load, with the overlay shown until the UI-thread part
            // of UpdateView hides it.
            _wsc.Show();
            // Do an asynchronous storage update.
            MethodInvoker method = this.UpdateView;
            method.BeginInvoke(this.UpdateViewCallback, method);
        }

        #endregion

        // Do an asynchronous call to update the list of alarms.
        private void UpdateView()
        {
            // Sets the pool thread's UI culture from the user's language so resource strings such
            // as Messages.NTimes are loaded in that language.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(UserSettings.Default.Language);

            // One list item is built per table row, in table order, and every slot of the array is
            // filled.
            Table messageTable = Logger.Instance.GetMessages();
            int count = messageTable.Count;

            // Prepare list view items.
            ListViewItem[] items = new ListViewItem[count];
            string innerdata;
            for (int i = 0; i < count; i++)
            {
                // Obtain next message in the list of alarms.
                DataLine dataLine = messageTable[i];

                Priority priority = default(Priority);
                // Set default time.
                DateTime time = DateTime.MinValue;

                // Declare the strings that will be used to initialize this entry 
                // in the view.
                string[] strings = new string[] { " ", " ", " ", " ", " " };
                // Extract data from the table to the strings.
                try { time = Util.ToLocalTime((DateTime)dataLine["TimeStamp"]); strings[0] = time.ToString(CultureInfo.CurrentCulture); }
                catch { }
                // If the cast fails, priority stays at its default value, which then decides the
                // row color below.
                try { priority = (Priority)dataLine["Priority"]; strings[1] = Enum.GetName(typeof(Priority), priority);}
                catch { }
                try { strings[2] = dataLine["Source"].ToString(); }
                catch { }
                try
                {
                    strings[3] = dataLine["Message"].ToString() + Util.GetPhaseNameByJSON(dataLine["InnerData"].ToString());
                    Int32 cnt = Convert.ToInt32(dataLine["Count"], CultureInfo.InvariantCulture);

                    // For example, Count 3 appends a space and NTimes formatted with 3; a count of
                    // 1 or less adds nothing.
                    if (cnt > 1)
                    {
                        strings[3] += " " + string.Format(CultureInfo.InvariantCulture, Messages.NTimes, cnt);
                    }
                }
                catch { }

                // JSON inner data is reduced to its "text" property, other data is shown as is and
                // null gives an empty string; this line has no try, so an exception here ends the
                // whole update and reaches UpdateViewCallback.
                innerdata = dataLine["InnerData"] == null ? string.Empty : (Util.IsJSON(dataLine["InnerData"].ToString()) ? Util.ReadJSON(dataLine["InnerData"].ToString(), "text").ToString() : dataLine["InnerData"].ToString());   

                try { strings[4] = innerdata; }
                catch { }

                // Generate a new item based on these strings.
                ListViewItem item = new ListViewItem(strings);
                // The sorter reads this DateTime for column 0; it stays DateTime.MinValue when the
                // timestamp could not be read.
                item.Tag = time;
                try { item.ToolTipText = innerdata; }
                catch { }//No inner data to put as tooltip
                // Set color according to priority level.
                switch (priority)
                {
                    case Priority.Fatal:
                        item.ForeColor = Color.Red;
                        break;
                    case Priority.Error:
                        item.ForeColor = Color.OrangeRed;
                        break;
                    case Priority.Warning:
                        item.ForeColor = Color.Orange;
                        break;
                    case Priority.Notice:
                        item.ForeColor = Color.FromArgb(0xff, 0xc8, 0x00);
                        break;
                    case Priority.Information:
                        item.ForeColor = Color.LimeGreen;
                        break;
                    case Priority.Debug:
                    case Priority.Trace:
                        item.ForeColor = Color.LightSkyBlue;
                        break;
                }
                items[i] = item;
            }
            // Items were built off the UI thread; the control is changed only inside this posted
            // delegate.
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                try
                {
                    lsvMessages.Items.Clear();
                    lsvMessages.Items.AddRange(items);
                    // Re-sorts with the sorter's current column and order.
                    lsvMessages.Sort();
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    // An ArgumentOutOfRangeException is logged, and the overlay is still hidden
                    // afterwards.
                    Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.AlarmDetails", ex, false, true);
                }
                _wsc.Hide();
            }));
        }

        /// <summary>
        /// Runs on the pool thread once the asynchronous delegate has finished.
        /// </summary>
        private void UpdateViewCallback(IAsyncResult result)
        {
            try
            {
                MethodInvoker method = result.AsyncState as MethodInvoker;
                // EndInvoke rethrows any exception raised inside the delegate, which the catch
                // below reports.
                method.EndInvoke(result);
            }
            catch (Exception ex)
            {
                // Checked so a failure is not reported through a form that is no longer created.
                if (this.Created) // field form units can simultaneously hit here
                {
                    Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.AlarmDetails", ex, false, true);
                    // Invoke marshals the popup onto the main screen's UI thread, since this
                    // callback runs on a pool thread.
                    ScreenManager.Instance.MainScreen.Invoke(new ShowMessageDelegate(MessagePopup.Show), Messages.ErrorAlarmListUpdate);
                }
            }
        }
    }
}
