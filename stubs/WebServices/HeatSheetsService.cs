// Stand-in for the server PC's SOAP web services (not in this repository): HeatSheets.asmx. The heat sheets,
// their list between two dates, error histograms and alarm/UDF definitions come from 001's SQLite heat-sheet
// repository. Operations not served here answer as an unknown web method, and WebClient falls back to the
// older ones it knows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Kernel.Message;
using SelviVex.Data.DataAccess;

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
                    if (trackingShell == 0 || Convert.ToInt32(l["ShellNumber"]) == trackingShell - 1)
                    {
                        heats.Add(l);
                    }
                }
            }
            return ListXml(heats);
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
                    Table t = Repo.GetHeatsTable(heatId, new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Utc));
                    if (t != null)
                    {
                        heats.AddRange(t);
                    }
                }
            }
            return heats;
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
