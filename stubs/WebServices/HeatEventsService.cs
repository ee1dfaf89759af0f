// Stand-in for the server PC's SOAP web services (not in this repository): HeatEvents.asmx. No repository of the
// tree keeps heat events, so they live in a SQLite database HeatEvents/HeatEvents.sqlite of the data folder:
// the events the HMI adds (and, when asked, only those whose log package SelviVex.Data's log repositories hold), the
// display names given per product type and the colours per event type. The event types are the members of
// SelviVex.Model's HeatEventType.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using SelviVex.Model;

namespace WebServices
{
    public sealed class HeatEventsService
    {
        private const string TimeFormat = "yyyyMMddTHHmmss.fffZ";
        private readonly string _connectionString;
        private readonly Store _store;

        public HeatEventsService(Store store)
        {
            _store = store;
            string dir = Path.Combine(store.BasePath, "HeatEvents");
            Directory.CreateDirectory(dir);
            _connectionString = "Data Source=" + Path.Combine(dir, "HeatEvents.sqlite");
            Execute("CREATE TABLE IF NOT EXISTS Events (Heat INTEGER, Type INTEGER, Phase INTEGER, StartTime TEXT, EndTime TEXT, Comment TEXT, IsWaveType INTEGER, "
                + "PRIMARY KEY (Heat, Type, StartTime, IsWaveType))");
            Execute("CREATE TABLE IF NOT EXISTS EventNames (EventId INTEGER, ProductType TEXT, DisplayName TEXT, PRIMARY KEY (EventId, ProductType))");
            Execute("CREATE TABLE IF NOT EXISTS EventColors (EventId INTEGER PRIMARY KEY, DarkAlpha INTEGER, DarkR INTEGER, DarkG INTEGER, DarkB INTEGER, "
                + "LightAlpha INTEGER, LightR INTEGER, LightG INTEGER, LightB INTEGER)");
        }

        public byte[] Ping(byte[] data)
        {
            return data;
        }

        public void AddEvent(short type, short phase, ulong heatId, DateTime utcStartTime, DateTime utcEndTime, string description)
        {
            AddEventV2(type, phase, heatId, utcStartTime, utcEndTime, description, false);
        }

        /// <summary>Adds the event, or replaces the one of the same heat, type, start and log kind (a new comment).</summary>
        public void AddEventV2(int type, short phase, ulong heatId, DateTime utcStartTime, DateTime utcEndTime, string description, bool isWaveLog)
        {
            Execute("INSERT OR REPLACE INTO Events (Heat, Type, Phase, StartTime, EndTime, Comment, IsWaveType) VALUES (@h, @t, @p, @s, @e, @c, @w)",
                "@h", (long)heatId, "@t", type, "@p", (int)phase, "@s", Text(utcStartTime), "@e", Text(utcEndTime), "@c", description ?? string.Empty, "@w", isWaveLog ? 1 : 0);
        }

        public string GetList(DateTime utcFrom, DateTime utcTo)
        {
            return Events(null, utcFrom, utcTo, null, null, false);
        }

        public string GetFilteredList(DateTime utcFrom, DateTime utcTo, string eventsIds)
        {
            return Events(null, utcFrom, utcTo, eventsIds, null, false);
        }

        public string GetFilteredListV2(DateTime utcFrom, DateTime utcTo, string eventsIds)
        {
            return Events(null, utcFrom, utcTo, eventsIds, null, false);
        }

        public string GetFilteredListV2AndPackage(DateTime utcFrom, DateTime utcTo, string eventsIds, bool checkForPackage)
        {
            return Events(null, utcFrom, utcTo, eventsIds, null, checkForPackage);
        }

        public string GetFilteredListV2WithCommentSearch(DateTime utcFrom, DateTime utcTo, string eventsIds, string commentSearch)
        {
            return Events(null, utcFrom, utcTo, eventsIds, commentSearch, false);
        }

        public string GetFilteredListV2WithCommentSearchAndPackage(DateTime utcFrom, DateTime utcTo, string eventsIds, string commentSearch, bool checkForPackage)
        {
            return Events(null, utcFrom, utcTo, eventsIds, commentSearch, checkForPackage);
        }

        public string GetListByHeatId(ulong heatId, DateTime utcFrom, DateTime utcTo)
        {
            return Events((long)heatId, utcFrom, utcTo, null, null, false);
        }

        public string GetListByHeatIdAndPackage(ulong heatId, DateTime utcFrom, DateTime utcTo, bool checkForPackage)
        {
            return Events((long)heatId, utcFrom, utcTo, null, null, checkForPackage);
        }

        public string GetFilteredLMFListV2(ulong heatId, DateTime utcFrom, DateTime utcTo, string eventsIds)
        {
            return Events((long)heatId, utcFrom, utcTo, eventsIds, null, false);
        }

        public string GetFilteredLMFListV2AndPackage(ulong heatId, DateTime utcFrom, DateTime utcTo, string eventsIds, bool checkForPackage)
        {
            return Events((long)heatId, utcFrom, utcTo, eventsIds, null, checkForPackage);
        }

        public string QueryHeatEventsType()
        {
            return QueryHeatEventsTypeWithProductType(string.Empty);
        }

        /// <summary>
        /// &lt;HeatEventsType&gt;&lt;EventType EventId BitNumber QNXName WinName .../&gt;: one per HeatEventType member (but Unknown), under the
        /// display name given for the product type if any. Nothing here keeps phases, classifications or time
        /// margins: they go as 0 and empty.
        /// </summary>
        public string QueryHeatEventsTypeWithProductType(string productType)
        {
            Dictionary<int, string> names = new Dictionary<int, string>();
            Read("SELECT EventId, DisplayName FROM EventNames WHERE ProductType = @p", r => names[r.GetInt32(0)] = r.GetString(1), "@p", productType ?? string.Empty);
            StringBuilder sb = new StringBuilder("<HeatEventsType>");
            foreach (HeatEventType type in Enum.GetValues(typeof(HeatEventType)))
            {
                if (type == HeatEventType.Unknown) continue;   // the HMI's placeholder, no event type
                int id = (int)type;
                string name;
                if (!names.TryGetValue(id, out name)) name = type.ToString();
                sb.AppendFormat(CultureInfo.InvariantCulture,
                    "<EventType EventId=\"{0}\" BitNumber=\"{0}\" QNXName=\"{1}\" WinName=\"{2}\" Phase=\"0\" Classification=\"\" SecondsBefore=\"0\" SecondsAfter=\"0\" Description=\"\" />",
                    id, type, SecurityElement.Escape(name));
            }
            return sb.Append("</HeatEventsType>").ToString();
        }

        public string UpdateHeatEventsName(int eventId, string productType, string newDisplayName)
        {
            Execute("INSERT OR REPLACE INTO EventNames (EventId, ProductType, DisplayName) VALUES (@i, @p, @n)", "@i", eventId, "@p", productType ?? string.Empty, "@n", newDisplayName);
            return "Event Name Updated";
        }

        public bool RestoreHeatEventsNameWithProductType(string productType)
        {
            Execute("DELETE FROM EventNames WHERE ProductType = @p", "@p", productType ?? string.Empty);
            return true;
        }

        /// <summary>&lt;HeatEventsTypeColors&gt;&lt;EventType EventID DarkAlpha DarkR ... LightB/&gt; for the colours set so far.</summary>
        public string QueryHeatEventsColors()
        {
            StringBuilder sb = new StringBuilder("<HeatEventsTypeColors>");
            Read("SELECT EventId, DarkAlpha, DarkR, DarkG, DarkB, LightAlpha, LightR, LightG, LightB FROM EventColors ORDER BY EventId", r =>
                sb.AppendFormat(CultureInfo.InvariantCulture,
                    "<EventType EventID=\"{0}\" DarkAlpha=\"{1}\" DarkR=\"{2}\" DarkG=\"{3}\" DarkB=\"{4}\" LightAlpha=\"{5}\" LightR=\"{6}\" LightG=\"{7}\" LightB=\"{8}\" />",
                    r.GetInt32(0), r.GetInt32(1), r.GetInt32(2), r.GetInt32(3), r.GetInt32(4), r.GetInt32(5), r.GetInt32(6), r.GetInt32(7), r.GetInt32(8)));
            return sb.Append("</HeatEventsTypeColors>").ToString();
        }

        /// <summary>Answers the texts WebClient.UpdateHeatEventColor takes as success.</summary>
        public string UpdateHeatEventsColors(int eventId, int darkAlpha, int darkR, int darkG, int darkB, int lightAlpha, int lightR, int lightG, int lightB)
        {
            bool existed = false;
            Read("SELECT 1 FROM EventColors WHERE EventId = @i", r => existed = true, "@i", eventId);
            Execute("INSERT OR REPLACE INTO EventColors VALUES (@i, @da, @dr, @dg, @db, @la, @lr, @lg, @lb)",
                "@i", eventId, "@da", darkAlpha, "@dr", darkR, "@dg", darkG, "@db", darkB, "@la", lightAlpha, "@lr", lightR, "@lg", lightG, "@lb", lightB);
            return existed ? "Event Color Updated" : "Event Color Added";
        }

        /// <summary>
        /// &lt;HeatEventsRequestResult&gt;&lt;Event heat type startTime endTime phase comment isWaveType/&gt; of the events
        /// starting in [utcFrom, utcTo], optionally of one heat, of the listed type ids ("1,7,12"), with the comment
        /// text, and (checkForPackage) with a log package at their start.
        /// </summary>
        private string Events(long? heatId, DateTime utcFrom, DateTime utcTo, string eventsIds, string commentSearch, bool checkForPackage)
        {
            List<int> types = new List<int>();
            foreach (string id in (eventsIds ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                types.Add(int.Parse(id.Trim(), CultureInfo.InvariantCulture));
            }
            StringBuilder sb = new StringBuilder("<HeatEventsRequestResult>");
            Read("SELECT Heat, Type, StartTime, EndTime, Phase, Comment, IsWaveType FROM Events WHERE StartTime >= @f AND StartTime <= @t"
                + (heatId.HasValue ? " AND Heat = @h" : string.Empty)
                + (string.IsNullOrEmpty(commentSearch) ? string.Empty : " AND Comment LIKE @c")
                + " ORDER BY StartTime", r =>
                {
                    int type = r.GetInt32(1);
                    bool wave = r.GetInt32(6) != 0;
                    if (types.Count > 0 && !types.Contains(type)) return;
                    if (checkForPackage)
                    {
                        DateTime start = DateTime.ParseExact(r.GetString(2), TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        if (!(wave ? _store.WaveLogs : _store.StandardLogs).ContainsPackage(start)) return;
                    }
                    sb.AppendFormat(CultureInfo.InvariantCulture,
                        "<Event heat=\"{0}\" type=\"{1}\" startTime=\"{2}\" endTime=\"{3}\" phase=\"{4}\" comment=\"{5}\" isWaveType=\"{6}\" />",
                        r.GetInt64(0), type, r.GetString(2), r.GetString(3), r.GetInt32(4), SecurityElement.Escape(r.GetString(5)), wave ? 1 : 0);
                },
                "@f", Text(utcFrom), "@t", Text(utcTo), "@h", heatId ?? 0, "@c", "%" + commentSearch + "%");
            return sb.Append("</HeatEventsRequestResult>").ToString();
        }

        private static string Text(DateTime utc)
        {
            return utc.ToString(TimeFormat, CultureInfo.InvariantCulture);
        }

        private static SQLiteCommand Command(SQLiteConnection c, string sql, object[] parameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, c);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            }
            return cmd;
        }

        private void Execute(string sql, params object[] parameters)
        {
            ExecuteOn(_connectionString, sql, parameters);
        }

        private void Read(string sql, Action<SQLiteDataReader> row, params object[] parameters)
        {
            ReadOn(_connectionString, sql, row, parameters);
        }

        /// <summary>Runs a statement on the SQLite file of a connection string (parameters as name, value pairs).</summary>
        internal static void ExecuteOn(string connectionString, string sql, params object[] parameters)
        {
            using (SQLiteConnection c = new SQLiteConnection(connectionString))
            {
                c.Open();
                using (SQLiteCommand cmd = Command(c, sql, parameters)) cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Hands each row of a query on the SQLite file of a connection string to row.</summary>
        internal static void ReadOn(string connectionString, string sql, Action<SQLiteDataReader> row, params object[] parameters)
        {
            using (SQLiteConnection c = new SQLiteConnection(connectionString))
            {
                c.Open();
                using (SQLiteCommand cmd = Command(c, sql, parameters))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read()) row(r);
                }
            }
        }
    }
}
