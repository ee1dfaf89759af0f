// Stand-in for the server PC's SOAP web services (not in this repository): HeatSheets.asmx. The heat sheets,
// their lists and queries, error histograms, alarm/UDF definitions and UDF values (as SelviVex.Win.LogProcessing saved them) come from SelviVex.Data's
// SQLite heat-sheet repository, the balance (SelviVex.Win.LogProcessing's) from SelviVex.Data's balance repository, the PDF reports from HeatSheetReport. Operations not served here answer as an unknown web method, and WebClient falls back to the
// older ones it knows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;

namespace WebServices
{
    public sealed class HeatSheetsService
    {
        /// <summary>The value WebClient sends for "no condition" (phase A/B/C max I, earth max I, earth fault).</summary>
        private const string NoCondition = "|||0|0";
        private const string ListSelect = "`Id`, `StartTime`, `EndTime`, `TapToTap`, Coalesce(`ShellNumber`, 0) ShellNumber";
        private readonly Store _store;

        public HeatSheetsService(Store store)
        {
            _store = store;
        }

        private IHeatSheetRepository Repo { get { return _store.HeatSheets; } }

        public byte[] Ping(byte[] data)
        {
            return data;
        }

        public byte[] GetHeatSheet(string heatId, DateTime utcStartTime)
        {
            return Repo.GetHeatSheetBuffer(long.Parse(heatId, CultureInfo.InvariantCulture), utcStartTime);
        }

        /// <summary>The newest sheet of heatId, over every year the database holds; shell 0 (Auto) takes any shell.</summary>
        public byte[] GetLastHeatSheet(long heatId, int trackingShell)
        {
            DataLine last = null;
            foreach (DataLine l in HeatsById(heatId))
            {
                if (last == null || Time(l["StartTime"]) > Time(last["StartTime"]))
                {
                    last = l;
                }
            }
            return last == null ? null : Repo.GetHeatSheetBuffer(heatId, Time(last["StartTime"]));
        }

        public string GetListById(string heatId)
        {
            return ListXml(HeatsById(long.Parse(heatId, CultureInfo.InvariantCulture)));
        }

        public string GetListWithConditions(DateTime utcFrom, DateTime utcTo, string condition)
        {
            return GetListWithConditionsShellTracking(utcFrom, utcTo, condition, 0);
        }

        /// <summary>
        /// Heats ending in [utcFrom, utcTo), newest first. trackingShell 0 (Auto) lists both shells, 1 and 2 one
        /// shell each. The heat table holds no phase or earth currents, so only the no-condition value is served.
        /// </summary>
        public string GetListWithConditionsShellTracking(DateTime utcFrom, DateTime utcTo, string condition, int trackingShell)
        {
            if (!string.IsNullOrEmpty(condition) && condition != NoCondition)
            {
                throw new NotSupportedException("The stand-in lists heats without current conditions only.");
            }
            List<DataLine> heats = new List<DataLine>();
            Table t = Repo.GetHeatsTable(ListSelect, utcFrom, utcTo);
            if (t != null)
            {
                foreach (DataLine l in t)
                {
                    if (OnShell(l, trackingShell))
                    {
                        heats.Add(l);
                    }
                }
            }
            return ListXml(heats);
        }

        public string GetListWithConditionsShell(DateTime utcFrom, DateTime utcTo, string condition, bool shellNumber)
        {
            return GetListWithConditionsShellTracking(utcFrom, utcTo, condition, shellNumber ? 2 : 1);
        }

        public string GetListShell(DateTime utcFrom, DateTime utcTo, bool shellNumber)
        {
            return GetListWithConditionsShellTracking(utcFrom, utcTo, NoCondition, shellNumber ? 2 : 1);
        }

        public string GetListByIdShell(string heatId, bool shellNumber)
        {
            List<DataLine> heats = HeatsById(long.Parse(heatId, CultureInfo.InvariantCulture));
            return ListXml(heats.FindAll(l => OnShell(l, shellNumber ? 2 : 1)));
        }

        public byte[] GetNextPreviousHeatSheet(DateTime utcStartTime, bool nextHeat)
        {
            return GetNextPreviousHeatSheetShell(utcStartTime, nextHeat, 0);
        }

        /// <summary>The heat starting first after utcStartTime (nextHeat) or last before it, within a year.</summary>
        public byte[] GetNextPreviousHeatSheetShell(DateTime utcStartTime, bool nextHeat, int trackingShell)
        {
            Table t = nextHeat
                ? Repo.GetHeatsTable(ListSelect, utcStartTime, utcStartTime.AddYears(1))
                : Repo.GetHeatsTable(ListSelect, utcStartTime.AddYears(-1), utcStartTime.AddDays(1));
            DataLine found = null;
            foreach (DataLine l in t ?? new Table())
            {
                DateTime start = Time(l["StartTime"]);
                if (!OnShell(l, trackingShell) || (nextHeat ? start <= utcStartTime : start >= utcStartTime))
                    continue;
                if (found == null || (nextHeat ? start < Time(found["StartTime"]) : start > Time(found["StartTime"])))
                    found = l;
            }
            return found == null ? null : Repo.GetHeatSheetBuffer(Convert.ToInt64(found["Id"], CultureInfo.InvariantCulture), Time(found["StartTime"]));
        }

        /// <summary>The sheet as stored, with the UDF table SelviVex.Win.LogProcessing saved into it once it processed the heat.</summary>
        public byte[] GetHeatSheetWithUDF(string heatId, DateTime utcStartTime)
        {
            return Repo.GetHeatSheetBuffer(long.Parse(heatId, CultureInfo.InvariantCulture), utcStartTime);
        }

        /// <summary>The PDF of the heat sheet the HMI sends; English is the only language served.</summary>
        public byte[] GeneratePDFHeatReport(byte[] heatSheet, PrintLanguage language)
        {
            return HeatSheetReport.Pdf(MessageHandler.Unserialize(heatSheet), false);
        }

        /// <summary>The PDF of the Events table of the heat sheet the HMI sends.</summary>
        public byte[] GeneratePDFHeatEventsReport(byte[] heatEvents, PrintLanguage language)
        {
            return HeatSheetReport.Pdf(MessageHandler.Unserialize(heatEvents), true);
        }

        public byte[] GetHeatSheetsTable(DateTime utcFrom, DateTime utcTo)
        {
            return OvercurrentService.TableBytes(Repo.GetHeatsTable(utcFrom, utcTo));
        }

        public string[] GetHeatSheetsAvailableFields()
        {
            List<string> fields = new List<string>();
            for (int i = 0; i < Repo.Fields.GetLength(0); i++)
            {
                fields.Add(Repo.Fields[i, 0]);
            }
            return fields.ToArray();
        }

        public string QueryHeatSheetsWithSubKey(DateTime utcFrom, DateTime utcTo, string[] fieldsToRetrieve, string subKey)
        {
            return QueryHeatSheetsWithSubKeyShell(utcFrom, utcTo, fieldsToRetrieve, subKey, 0);
        }

        /// <summary>
        /// The asked heat-sheet columns of the heats ending in [utcFrom, utcTo), one &lt;HeatSheet&gt; each with a
        /// column per attribute (times as yyyyMMddTHHmmssZ). Only names of the heat table are taken; SelviVex.Data's list
        /// query holds the "Main" rows, so other sub keys are not served.
        /// </summary>
        public string QueryHeatSheetsWithSubKeyShell(DateTime utcFrom, DateTime utcTo, string[] fieldsToRetrieve, string subKey, int trackingShell)
        {
            if (!string.IsNullOrEmpty(subKey) && subKey != "Main")
            {
                throw new NotSupportedException("The stand-in queries the Main heat sheets only.");
            }
            List<string> columns = new List<string>(GetHeatSheetsAvailableFields());
            List<string> asked = new List<string>();
            StringBuilder select = new StringBuilder("Coalesce(`ShellNumber`, 0) ShellNumber");
            foreach (string f in fieldsToRetrieve ?? new string[0])
            {
                if (columns.Contains(f) && f != "ShellNumber" && !asked.Contains(f))
                {
                    asked.Add(f);
                    select.Append(", `").Append(f).Append('`');
                }
            }
            StringBuilder sb = new StringBuilder("<HeatSheetRequestResult>");
            foreach (DataLine l in Repo.GetHeatsTable(select.ToString(), utcFrom, utcTo) ?? new Table())
            {
                if (!OnShell(l, trackingShell)) continue;
                sb.Append("<HeatSheet");
                foreach (string f in asked)
                {
                    object v = l[f];
                    string text = v is DateTime ? Time(v).ToString("yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                    sb.Append(' ').Append(f).Append("=\"").Append(System.Security.SecurityElement.Escape(text)).Append('"');
                }
                sb.Append(" />");
            }
            return sb.Append("</HeatSheetRequestResult>").ToString();
        }

        /// <summary>The sub keys (a missing one counts as "Main") of the heats ending in [utcFrom, utcTo), over the years' databases.</summary>
        public string[] GetDistinctSubKeys(DateTime utcFrom, DateTime utcTo)
        {
            SortedSet<string> keys = new SortedSet<string>(StringComparer.Ordinal);
            for (int year = utcFrom.Year; year <= utcTo.Year; year++)
            {
                using (SQLiteConnection c = ((SQLiteHeatSheetRepository)Repo).GetHeatSheetConnection(year, false))
                {
                    if (c == null) continue;
                    if (c.State != ConnectionState.Open) c.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT DISTINCT Coalesce(`SubKey`, 'Main') FROM `HeatSheet` WHERE `EndTime` >= @FromDate AND `EndTime` < @ToDate", c))
                    {
                        cmd.Parameters.AddWithValue("@FromDate", utcFrom);
                        cmd.Parameters.AddWithValue("@ToDate", utcTo);
                        using (SQLiteDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read()) keys.Add(Convert.ToString(r.GetValue(0), CultureInfo.InvariantCulture));
                        }
                    }
                }
            }
            return new List<string>(keys).ToArray();
        }

        /// <summary>Tap combinations of the balance data, "furnace|reactor|substation", most frequent first.</summary>
        public string[] GetBalanceTapCombinations()
        {
            List<string> taps = new List<string>();
            foreach (DataLine l in _store.Balance.GetTapCombinations() ?? new Table())
            {
                taps.Add(string.Format(CultureInfo.InvariantCulture, "{0}|{1}|{2}", l["FurnaceTap"], l["ReactorTap"], l["SubstationTap"]));
            }
            return taps.ToArray();
        }

        public byte[] GetBalance()
        {
            return OvercurrentService.TableBytes(_store.Balance.GetBalance());
        }

        public byte[] GetBalanceByTaps(int furnaceTap, int reactorTap, int substationTap)
        {
            return OvercurrentService.TableBytes(_store.Balance.GetBalance(furnaceTap, reactorTap, substationTap));
        }

        public void ResetBalance(DateTime utcTimestamp)
        {
            _store.Balance.ResetProcessed(utcTimestamp);
        }

        public bool Delete(string heatId, DateTime utcStartTime)
        {
            return Repo.DeleteAllFiles(long.Parse(heatId, CultureInfo.InvariantCulture), utcStartTime);
        }

        public byte[] GetHeatErrorHistogram(string heatId, DateTime utcDate)
        {
            return Repo.GetHistogramBuffer(long.Parse(heatId, CultureInfo.InvariantCulture), utcDate);
        }

        public string GetHeatSheetAlarmsConfiguration()
        {
            return Repo.GetHeatSheetAlarmsConfiguration();
        }

        public bool SaveHeatSheetAlarmsConfiguration(string xmlDefinition)
        {
            return Repo.SaveHeatSheetAlarmsConfiguration(xmlDefinition);
        }

        public string GetUDFXml()
        {
            return Repo.GetUDFXml();
        }

        public bool SaveUDFXml(string xmlContent)
        {
            Repo.SaveUDFXml(xmlContent);
            return true;
        }

        /// <summary>Rows of heatId in every year folder of the heat-sheet database.</summary>
        private List<DataLine> HeatsById(long heatId)
        {
            List<DataLine> heats = new List<DataLine>();
            foreach (string dir in Directory.GetDirectories(Repo.Context.BasePath))
            {
                int year;
                if (int.TryParse(Path.GetFileName(dir), NumberStyles.None, CultureInfo.InvariantCulture, out year) && year >= 2000 && year <= 2100)
                {
                    Table t = Repo.GetHeatsTable(ListSelect, heatId, new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Utc));
                    if (t != null)
                    {
                        heats.AddRange(t);
                    }
                }
            }
            return heats;
        }

        /// <summary>Tracking shell 0 (Auto) takes every heat, 1 and 2 the heats of shell number 0 and 1.</summary>
        private static bool OnShell(DataLine heat, int trackingShell)
        {
            return trackingShell == 0 || Convert.ToInt32(heat["ShellNumber"], CultureInfo.InvariantCulture) == trackingShell - 1;
        }

        private static DateTime Time(object value)
        {
            return DateTime.SpecifyKind(Convert.ToDateTime(value, CultureInfo.InvariantCulture), DateTimeKind.Utc);
        }

        /// <summary>&lt;HeatSheetRequestResult&gt;&lt;HeatSheet id startTime endTime tapToTap/&gt;..., times as yyyyMMddTHHmmssZ.</summary>
        private static string ListXml(IEnumerable<DataLine> heats)
        {
            StringBuilder sb = new StringBuilder("<HeatSheetRequestResult>");
            foreach (DataLine l in heats)
            {
                sb.AppendFormat(CultureInfo.InvariantCulture, "<HeatSheet id=\"{0}\" startTime=\"{1:yyyyMMddTHHmmssZ}\" endTime=\"{2:yyyyMMddTHHmmssZ}\" tapToTap=\"{3}\" />",
                    Convert.ToInt64(l["Id"], CultureInfo.InvariantCulture), Time(l["StartTime"]), Time(l["EndTime"]), Convert.ToDouble(l["TapToTap"], CultureInfo.InvariantCulture));
            }
            return sb.Append("</HeatSheetRequestResult>").ToString();
        }
    }
}
