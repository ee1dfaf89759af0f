// Stand-in for the server PC's SOAP web services (not in this repository): Diagnostics.asmx. The batches the
// HMI's Logger archives (a "Diagnostics" Composite holding a "Logs" table) are written to a SQLite database
// Diagnostics/Diagnostics.sqlite of the data folder and read back, newest first, by GetLogBefore.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using Kernel.Message;
using SelviVex.Diagnostics;

namespace WebServices
{
    public sealed class DiagnosticsService
    {
        private readonly string _connectionString;
        private readonly Store _store;

        public DiagnosticsService(Store store)
        {
            _store = store;
            string dir = Path.Combine(store.BasePath, "Diagnostics");
            Directory.CreateDirectory(dir);
            _connectionString = "Data Source=" + Path.Combine(dir, "Diagnostics.sqlite");
            using (SQLiteConnection c = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(
                "CREATE TABLE IF NOT EXISTS Logs (TimeStamp TEXT NOT NULL, Priority INTEGER, Source TEXT, Message TEXT, InnerData TEXT, Count INTEGER, Display INTEGER)", c))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private SQLiteConnection Open()
        {
            SQLiteConnection c = new SQLiteConnection(_connectionString);
            c.Open();
            return c;
        }

        public byte[] Ping(byte[] data)
        {
            return data;
        }

        public void AddLogs(byte[] buffer)
        {
            Table logs = MessageHandler.Unserialize(buffer)["Logs"] as Table;
            if (logs == null) return;
            using (SQLiteConnection c = Open())
            using (SQLiteTransaction tr = c.BeginTransaction())
            {
                foreach (DataLine l in logs)
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(
                        "INSERT INTO Logs (TimeStamp, Priority, Source, Message, InnerData, Count, Display) VALUES (@t, @p, @s, @m, @i, @n, @d)", c, tr))
                    {
                        cmd.Parameters.AddWithValue("@t", SoapHost.Utc(Convert.ToDateTime(l["TimeStamp"])).ToString("yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@p", Convert.ToInt32(l["Priority"]));
                        cmd.Parameters.AddWithValue("@s", l["Source"] as string);
                        cmd.Parameters.AddWithValue("@m", l["Message"] as string);
                        cmd.Parameters.AddWithValue("@i", l["InnerData"] as string);
                        cmd.Parameters.AddWithValue("@n", l["Count"] == null ? 1 : Convert.ToInt32(l["Count"]));
                        cmd.Parameters.AddWithValue("@d", l["Display"] != null && Convert.ToBoolean(l["Display"]) ? 1 : 0);
                        cmd.ExecuteNonQuery();
                    }
                }
                tr.Commit();
            }
        }

        /// <summary>At most count entries older than timestamp, newest first, as "time$Priority$Source$Message$InnerData$Display".</summary>
        public string[] GetLogBefore(DateTime timestamp, int count)
        {
            List<string> list = new List<string>();
            using (SQLiteConnection c = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(
                "SELECT TimeStamp, Priority, Source, Message, InnerData, Display FROM Logs WHERE TimeStamp < @t ORDER BY TimeStamp DESC LIMIT @n", c))
            {
                cmd.Parameters.AddWithValue("@t", timestamp.ToString("yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture));
                cmd.Parameters.AddWithValue("@n", count);
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        list.Add(string.Join("$", r.GetString(0), ((Priority)r.GetInt32(1)).ToString(), Convert.ToString(r.GetValue(2)), Convert.ToString(r.GetValue(3)),
                            Convert.ToString(r.GetValue(4)), (r.GetInt32(5) != 0).ToString()));
                    }
                }
            }
            return list.ToArray();
        }

        /// <summary>Keeps the "Subscriptions" table (sender, host, port, e-mail settings) the HMI sends.</summary>
        public void SetSubscriptionsConfig(byte[] buffer)
        {
            File.WriteAllBytes(Path.Combine(_store.BasePath, "Diagnostics", "Subscriptions.bin"), buffer);
        }

        /// <summary>The sender property of the kept subscriptions table; null when none was set.</summary>
        public string GetSubscriptionsSender()
        {
            string file = Path.Combine(_store.BasePath, "Diagnostics", "Subscriptions.bin");
            if (!File.Exists(file)) return null;
            Table t = MessageHandler.Unserialize(File.ReadAllBytes(file))["Subscriptions"] as Table;
            return t != null && t.Properties.ContainsKey("Sender") ? Convert.ToString(t.Properties["Sender"], CultureInfo.InvariantCulture) : null;
        }
    }
}
