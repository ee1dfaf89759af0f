/*
 * Declares storage of primary SC results, kept separate by PrimarySCMethod. Results are queried by
 * heat id, UTC range, and furnace, reactor and substation tap values, and the latest result time
 * can be read per method.
 */
using System;
using System.Collections.Generic;
using SelviVex.Data.Entities;
using Kernel.Message;

namespace SelviVex.Data.DataAccess
{
    public interface IPrimarySCRepository : IRepository
	{
        string[,] Fields { get; }
		
        Table GetPrimarySCTable(PrimarySCMethod method, long heatId, DateTime utcFrom, double furnaceTap, double reactorTap, double substationTap);
        Table GetPrimarySCTable(PrimarySCMethod method, long heatId, DateTime utcFrom, DateTime utcTo, double furnaceTap, double reactorTap, double substationTap);
		Table GetPrimarySCTable(PrimarySCMethod method, long heatId, DateTime utcFrom, DateTime utcTo);		
		Table GetPrimarySCTable(PrimarySCMethod method, DateTime utcFrom, DateTime utcTo);
        Table GetLastSCTable(PrimarySCMethod method, DateTime utcFrom, DateTime utcTo);
        Table GetLastSCTable(PrimarySCMethod method, DateTime utcTimestamp);

        /// <summary>
        /// The values to save arrive as a name-to-double dictionary, together with the heat's UTC
        /// start and end times.
        /// </summary>
        void SavePrimarySC(PrimarySCMethod method, long heatId, DateTime utcHeatStartTime, DateTime utcHeatEndTime, Dictionary<string, double> valuesToSave);
        DateTime GetLastPrimarySCTime(PrimarySCMethod method);
	}
}
