using System;
using System.Collections.Generic;
using Kernel.Message;
using SelviVex.Data.DataAccess;

namespace SelviVex.Data.Services
{
    /// <summary>
    /// Phase balance of the heats: every two-second log sample of a heat with the furnace on load is placed on the
    /// balance diagram by its current balance (X = phase 1 current, Y = phase 2 current, each in % of the three-phase
    /// mean, rounded to whole percent) under its tap combination, and there the MW, V, Z, RWI and RWIeu of each phase
    /// (in % of their three-phase mean; RWIeu from MW x V) are averaged. The points of a heat are merged with the
    /// stored ones of the same taps (weighted by their sample counts), and the balance
    /// repository's LastProcessedTime tracks the end of the last heat done.
    /// </summary>
    public class BalanceService : IDisposable
    {
        private static readonly string[] Phased = { "MW", "Voltage", "Z", "RWI" };
        private static readonly string[] Stored = { "MW1", "MW2", "MW3", "V1", "V2", "V3", "Z1", "Z2", "Z3",
            "RWI1", "RWI2", "RWI3", "RWIeu1", "RWIeu2", "RWIeu3" };

        private readonly IBalanceRepository _balance;
        private readonly DataAccess.ILogsRepository _heatLogs;
        private readonly IHeatSheetRepository _heatSheets;
        private DateTime _startLastProcessedTime;
        private DateTime _endLastProcessedTime;

        public BalanceService(IBalanceRepository balance, DataAccess.ILogsRepository heatLogs, IHeatSheetRepository heatSheets)
        {
            _balance = balance;
            _heatLogs = heatLogs;
            _heatSheets = heatSheets;
        }

        /// <summary>
        /// An empty table with the columns of a balance point (as GetBalance gives them).
        /// </summary>
        public static Table NewTable
        {
            get
            {
                Table table = new Table("Balance");
                table.Columns.Add("FurnaceTap", typeof(int));
                table.Columns.Add("ReactorTap", typeof(int));
                table.Columns.Add("SubstationTap", typeof(int));
                foreach (string name in new[] { "X", "Y", "MW1", "MW2", "MW3", "V1", "V2", "V3", "Z1", "Z2", "Z3",
                    "RWI1", "RWI2", "RWI3", "RWIeu1", "RWIeu2", "RWIeu3", "Freq", "FreqPct" })
                    table.Columns.Add(name, typeof(double));
                return table;
            }
        }

        /// <summary>
        /// The ended heats whose end lies after the last processed time, oldest end first.
        /// </summary>
        public Table GetNotProcessedHeats()
        {
            DateTime last = _balance.LastProcessedTime;
            Table heats = _heatSheets.GetHeatsTable(last, DateTime.UtcNow, "`EndTime` ASC");
            if (heats == null)
                return null;
            for (int i = heats.Count - 1; i >= 0; i--)
            {
                DateTime end = DateTime.SpecifyKind(Convert.ToDateTime(heats[i]["EndTime"]), DateTimeKind.Utc);
                if (end <= last)
                    heats.RemoveAt(i);
            }
            return heats;
        }

        public void setStartLastProcessedTime()
        {
            _startLastProcessedTime = _balance.LastProcessedTime;
        }

        public void setEndLastProcessedTime()
        {
            _endLastProcessedTime = _balance.LastProcessedTime;
        }

        /// <summary>
        /// True when the last processed time was changed (a balance reset) while the heat was processed.
        /// </summary>
        public bool timeChanged()
        {
            return _startLastProcessedTime != _endLastProcessedTime;
        }

        public void SetLastProcessedTime(DateTime utcTime)
        {
            _balance.LastProcessedTime = utcTime;
        }

        /// <summary>
        /// Adds the samples of one heat (above the power-on limit, in MVA) to the balance points; returns the
        /// number of points saved.
        /// </summary>
        public int ProcessHeat(DataLine heat, double powerOnLimit)
        {
            DateTime start = DateTime.SpecifyKind(Convert.ToDateTime(heat["StartTime"]), DateTimeKind.Utc);
            DateTime end = DateTime.SpecifyKind(Convert.ToDateTime(heat["EndTime"]), DateTimeKind.Utc);
            int width = _balance.numberOfColumns;
            Dictionary<string, double[]> sums = new Dictionary<string, double[]>();

            using (LogPackageIterator packages = new LogPackageIterator(_heatLogs, start, end,
                "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier"))
            {
                foreach (SelviVex.LogPackage.LogPackage pack in packages)
                {
                    if (pack == null)
                        continue;
                    DateTime[] times = pack.Timestamps;
                    double[] furnace = pack.GetValues("TapStatus.FurnaceTapActual");
                    double[] reactor = pack.GetValues("TapStatus.ReactorTapActual");
                    double[] substation = pack.GetValues("TapStatus.SubstationTapActual");
                    double[] mva = pack.GetValues("IOFrame.MVATot");
                    double[][] current = Phases(pack, "IOFrame.Current");
                    double[][][] phased = new double[Phased.Length][][];
                    for (int v = 0; v < Phased.Length; v++)
                        phased[v] = Phases(pack, "IOFrame." + Phased[v]);

                    for (int i = 0; i < times.Length; i++)
                    {
                        if (times[i] < start || times[i] > end || mva[i] <= powerOnLimit)
                            continue;
                        double[] pct = Percent(current[0][i], current[1][i], current[2][i]);
                        if (pct == null)
                            continue;
                        string key = string.Format("{0}|{1}|{2}|{3}|{4}", furnace[i], reactor[i], substation[i],
                            Math.Round(pct[0]), Math.Round(pct[1]));
                        double[] row;
                        if (!sums.TryGetValue(key, out row))
                            sums.Add(key, row = new double[width]);
                        // MW, V, Z, RWI in % of the mean of the phases, then RWIeu from MW x V.
                        double[] rwieu = Percent(phased[0][0][i] * phased[1][0][i], phased[0][1][i] * phased[1][1][i],
                            phased[0][2][i] * phased[1][2][i]);
                        for (int v = 0; v <= Phased.Length; v++)
                        {
                            double[] p = v < Phased.Length ? Percent(phased[v][0][i], phased[v][1][i], phased[v][2][i]) : rwieu;
                            for (int ph = 0; ph < 3; ph++)
                                row[v * 3 + ph] += p == null ? 100d : p[ph];
                        }
                        row[width - 1] += 1;
                    }
                }
            }
            if (sums.Count == 0)
                return 0;

            // Means of the heat, then merged with the stored points of the same keys.
            foreach (double[] row in sums.Values)
                for (int c = 0; c < width - 1; c++)
                    row[c] /= row[width - 1];
            HashSet<string> taps = new HashSet<string>();
            foreach (string key in sums.Keys)
                taps.Add(string.Join("|", key.Split('|'), 0, 3));
            foreach (string tap in taps)
            {
                string[] t = tap.Split('|');
                Table stored = _balance.GetBalance(Convert.ToInt32(t[0]), Convert.ToInt32(t[1]), Convert.ToInt32(t[2]));
                if (stored == null)
                    continue;
                foreach (DataLine old in stored)
                {
                    double[] row;
                    if (!sums.TryGetValue(NormalKey(tap + "|" + old["X"] + "|" + old["Y"]), out row))
                        continue;
                    double oldCount = Convert.ToDouble(old["Freq"]);
                    double n = row[width - 1] + oldCount;
                    for (int c = 0; c < width - 1; c++)
                        row[c] = (row[c] * row[width - 1] + Convert.ToDouble(old[Stored[c]]) * oldCount) / n;
                    row[width - 1] = n;
                }
            }
            return _balance.SaveBalance(sums);
        }

        private static string NormalKey(string key)
        {
            string[] parts = key.Split('|');
            for (int i = 0; i < parts.Length; i++)
                parts[i] = Convert.ToDouble(parts[i]).ToString();
            return string.Join("|", parts);
        }

        private static double[][] Phases(SelviVex.LogPackage.LogPackage pack, string prefix)
        {
            return new[] { pack.GetValues(prefix + "1"), pack.GetValues(prefix + "2"), pack.GetValues(prefix + "3") };
        }

        /// <summary>
        /// Each value in % of the mean of the three, or null when the mean is not positive.
        /// </summary>
        private static double[] Percent(double a, double b, double c)
        {
            double mean = (a + b + c) / 3d;
            if (mean <= 0d)
                return null;
            return new[] { 100d * a / mean, 100d * b / mean, 100d * c / mean };
        }

        public void Dispose()
        {
        }
    }
}
