/*
 * Persists heat records to SQLite files split by UTC year under Context.BasePath. One file per
 * year holds the HeatSheet table and the HeatUDF and HeatUDFValues tables; a second file per year
 * holds the TimeLine table. Saves flatten a Composite model into dotted keys, map each key's last
 * segment onto a column named in Fields, and insert or update the row keyed by Id, StartTime,
 * LadleNumber and SubKey inside a transaction. Reads go through QueryHeatsSheets or QueryTimeLine,
 * which run one parameterized query against the existing file of each year in the range and merge
 * the result tables. Before each heat sheet query, any Fields column the table lacks is added, so
 * a new entry in Fields is enough to extend files that already exist.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SQLite;

using Kernel.Message;

using SelviVex.Model;
using SelviVex.Data;
using SelviVex.Diagnostics;

namespace SelviVex.Data.DataAccess
{
	/// <summary>
	/// SQLite implementation of the heat sheet repository. Column lists live in the two field
	/// arrays, file paths are built from Context.BasePath, and every connection is obtained from
	/// the data source given to the constructor.
	/// </summary>
	public class SQLiteHeatSheetRepository
		: BaseHeatSheetRepository, IHeatSheetRepository, IRepository
	{
		#region Variables

		/// <summary>
		/// Column name and SQLite type pairs for the HeatSheet table, in creation order. The same
		/// array drives CREATE TABLE, the added-column check and the mapping of model values to
		/// columns.
		/// </summary>
		private string[,] _fields;
		/// <summary>
		/// Column name and type pairs for the TimeLine table, used when a new timeline file is
		/// created.
		/// </summary>
		private string[,] _timeLineFields;

		#endregion Variables

		#region Constructors

		public SQLiteHeatSheetRepository(SQLiteDataSource ds)
			: base(ds)
		{
			// A model value is saved only if the last segment of its flattened key equals one of
			// these names exactly. HeatID, TimeStamp and EndTimeStamp are the only keys renamed on
			// the way, to Id, StartTime and EndTime. A column added here reaches existing files
			// through CheckHeatSheetDBCompatibility, which adds it as a nullable column of the
			// listed type.
			_fields = new string[,]
			{
				{ "Id", "NUMERIC" }
				, { "LadleNumber", "NUMERIC" }
				, { "ShellNumber", "NUMERIC" }
				, { "Tag", "NUMERIC" }
				, { "SubKey", "TEXT" }
				, { "StartTime", "TIMESTAMP" }
				, { "EndTime", "TIMESTAMP" }
				, { "ControlMode", "NUMERIC" }
				, { "TapToTap", "NUMERIC" }
				, { "PowerOn", "NUMERIC" }
				, { "PowerOff", "NUMERIC" }
				, { "Turnaround", "NUMERIC" }
				, { "Utilization", "NUMERIC" }
				, { "IsPartial", "NUMERIC" }
				, { "ControlProfileNumber", "NUMERIC" }
				, { "Charges", "NUMERIC" }
				, { "PredominantLoad", "NUMERIC" }
				, { "ShadowModePwrOnPercent", "NUMERIC" }
				, { "ControlManualPercent", "NUMERIC" }
				, { "ControlPowerProgramPercent", "NUMERIC" }
				, { "ControlSmartARCPercent", "NUMERIC" }
				, { "HeatAvgMW", "NUMERIC" }
				, { "EnergyPerChargeTon", "NUMERIC" }
				, { "EnergyPerHeat", "NUMERIC" }
				, {"OffLoadPriV", "NUMERIC"}
				, {"OnLoadPriV", "NUMERIC"}
				, { "AvgCurrent1", "NUMERIC" }
				, { "AvgCurrent2", "NUMERIC" }
				, { "AvgCurrent3", "NUMERIC" }
				, { "MinOvercurrentTimeToTrip", "NUMERIC" }
				, { "AvgVoltage1", "NUMERIC" }
				, { "AvgVoltage2", "NUMERIC" }
				, { "AvgVoltage3", "NUMERIC" }
				, { "INeutral", "NUMERIC" }
				, { "VNeutral", "NUMERIC" }
				, { "TotalAvgCurrent", "NUMERIC" }
				, { "TotalAvgVoltage", "NUMERIC" }
				, { "PowerFactor1", "NUMERIC" }
				, { "PowerFactor2", "NUMERIC" }
				, { "PowerFactor3", "NUMERIC" }
				, { "RealPower1", "NUMERIC" }
				, { "RealPower2", "NUMERIC" }
				, { "RealPower3", "NUMERIC" }
				, { "ReactivePower1", "NUMERIC" }
				, { "ReactivePower2", "NUMERIC" }
				, { "ReactivePower3", "NUMERIC" }
				, { "ApparentPower1", "NUMERIC" }
				, { "ApparentPower2", "NUMERIC" }
				, { "ApparentPower3", "NUMERIC" }
				, { "FlickerPstLV1", "NUMERIC" }
				, { "FlickerPstLV2", "NUMERIC" }
				, { "FlickerPstLV3", "NUMERIC" }
				, { "FlickerPstHV1", "NUMERIC" }
				, { "FlickerPstHV2", "NUMERIC" }
				, { "FlickerPstHV3", "NUMERIC" }
				, { "FlickerPltLV1", "NUMERIC" }
				, { "FlickerPltLV2", "NUMERIC" }
				, { "FlickerPltLV3", "NUMERIC" }
				, { "FlickerPltHV1", "NUMERIC" }
				, { "FlickerPltHV2", "NUMERIC" }
				, { "FlickerPltHV3", "NUMERIC" }
				, { "PriCurrentSdev1", "NUMERIC" }
				, { "PriCurrentSdev2", "NUMERIC" }
				, { "PriCurrentSdev3", "NUMERIC" }
				, { "PriCurrentSdevAvg", "NUMERIC" }
				, { "PriCurrent1", "NUMERIC" }
				, { "PriCurrent2", "NUMERIC" }
				, { "PriCurrent3", "NUMERIC" }
				, { "PriCurrentAvg", "NUMERIC" }
				, { "PriVoltagell1", "NUMERIC" }
				, { "PriVoltagell2", "NUMERIC" }
				, { "PriVoltagell3", "NUMERIC" }
				, { "PriVoltagellAvg", "NUMERIC" }
				, { "PriMVA1", "NUMERIC" }
				, { "PriMVA2", "NUMERIC" }
				, { "PriMVA3", "NUMERIC" }
				, { "PriMW1", "NUMERIC" }
				, { "PriMW2", "NUMERIC" }
				, { "PriMW3", "NUMERIC" }
				, { "PriMVAR1", "NUMERIC" }
				, { "PriMVAR2", "NUMERIC" }
				, { "PriMVAR3", "NUMERIC" }
				, { "PriPF1", "NUMERIC" }
				, { "PriPF2", "NUMERIC" }
				, { "PriPF3", "NUMERIC" }
				, { "PriMVAtot", "NUMERIC" }
				, { "PriMWtot", "NUMERIC" }
				, { "PriMVARtot", "NUMERIC" }
				, { "PriPFtot", "NUMERIC" }
				, { "PriMVAh", "NUMERIC" }
				, { "PriMWh", "NUMERIC" }
				, { "PriMVARh", "NUMERIC" }
				, { "PriFlicker_Status", "NUMERIC" }
				, { "PriFlicker_Pst1", "NUMERIC" }
				, { "PriFlicker_Pst2", "NUMERIC" }
				, { "PriFlicker_Pst3", "NUMERIC" }
				, { "PriFlicker_PstMax", "NUMERIC" }
				, { "PriFlicker_Plt1", "NUMERIC" }
				, { "PriFlicker_Plt2", "NUMERIC" }
				, { "PriFlicker_Plt3", "NUMERIC" }
				, { "PriFlicker_PltMax", "NUMERIC" }
				, { "PriI2tAvg", "NUMERIC" }
				, { "PriI2t1", "NUMERIC" }
				, { "PriI2t2", "NUMERIC" }
				, { "PriI2t3", "NUMERIC" }
				, { "PriV2tAvg", "NUMERIC" }
				, { "PriV2t1", "NUMERIC" }
				, { "PriV2t2", "NUMERIC" }
				, { "PriV2t3", "NUMERIC" }
				, { "SecMVAhTot", "NUMERIC" }
				, { "SecMWhTot", "NUMERIC" }
				, { "SecMVARhTot", "NUMERIC" }
				, { "SecMVAh1", "NUMERIC" }
				, { "SecMWh1", "NUMERIC" }
				, { "SecMVARh1", "NUMERIC" }
				, { "SecMVAh2", "NUMERIC" }
				, { "SecMWh2", "NUMERIC" }
				, { "SecMVARh2", "NUMERIC" }
				, { "SecMVAh3", "NUMERIC" }
				, { "SecMWh3", "NUMERIC" }
				, { "SecMVARh3", "NUMERIC" }
				, {"NonConductorCount1", "NUMERIC"}
				, {"NonConductorCount2", "NUMERIC"}
				, {"NonConductorCount3", "NUMERIC"}
				, {"NonConductorTime1", "NUMERIC"}
				, {"NonConductorTime2", "NUMERIC"}
				, {"NonConductorTime3", "NUMERIC"}
				, {"SinglePhasingCount1", "NUMERIC"}
				, {"SinglePhasingCount2", "NUMERIC"}
				, {"SinglePhasingCount3", "NUMERIC"}
				, {"SinglePhasingTime1", "NUMERIC"}
				, {"SinglePhasingTime2", "NUMERIC"}
				, {"SinglePhasingTime3", "NUMERIC"}
				, {"CaveInCount1", "NUMERIC"}
				, {"CaveInCount2", "NUMERIC"}
				, {"CaveInCount3", "NUMERIC"}
				, {"CaveInTime1", "NUMERIC"}
				, {"CaveInTime2", "NUMERIC"}
				, {"CaveInTime3", "NUMERIC"}
				, {"AutoLowerCount1", "NUMERIC"}
				, {"AutoLowerCount2", "NUMERIC"}
				, {"AutoLowerCount3", "NUMERIC"}
				, {"AutoLowerTime1", "NUMERIC"}
				, {"AutoLowerTime2", "NUMERIC"}
				, {"AutoLowerTime3", "NUMERIC"}
				, {"ShortElectrodeCount1", "NUMERIC"}
				, {"ShortElectrodeCount2", "NUMERIC"}
				, {"ShortElectrodeCount3", "NUMERIC"}
				, {"ShortElectrodeTime1", "NUMERIC"}
				, {"ShortElectrodeTime2", "NUMERIC"}
				, {"ShortElectrodeTime3", "NUMERIC"}
				, {"ArcingOnTopCount1", "NUMERIC"}
				, {"ArcingOnTopCount2", "NUMERIC"}
				, {"ArcingOnTopCount3", "NUMERIC"}
				, {"ArcingOnTopTime1", "NUMERIC"}
				, {"ArcingOnTopTime2", "NUMERIC"}
				, {"ArcingOnTopTime3", "NUMERIC"}
				, {"CrossArcCount1", "NUMERIC"}
				, {"CrossArcCount2", "NUMERIC"}
				, {"CrossArcCount3", "NUMERIC"}
				, {"CrossArcTime1", "NUMERIC"}
				, {"CrossArcTime2", "NUMERIC"}
				, {"CrossArcTime3", "NUMERIC"}
				, { "TransientICount1", "NUMERIC" }
				, { "TransientICount2", "NUMERIC" }
				, { "TransientICount3", "NUMERIC" }
				, { "TransientVCount1", "NUMERIC" }
				, { "TransientVCount2", "NUMERIC" }
				, { "TransientVCount3", "NUMERIC" }
				, { "TransientPrimaryVoltageCount", "NUMERIC" }
				, { "TransientSinglePhasingCount1", "NUMERIC" }
				, { "TransientSinglePhasingCount2", "NUMERIC" }
				, { "TransientSinglePhasingCount3", "NUMERIC" }
				, { "AbnormalInCount", "NUMERIC" }
				, { "AbnormalVnCount", "NUMERIC" }
				, { "TransformerZNotReady", "NUMERIC" }
				, { "PreemptiveCaveInCount1", "NUMERIC" }
				, { "PreemptiveCaveInCount2", "NUMERIC" }
				, { "PreemptiveCaveInCount3", "NUMERIC" }
				, { "PreemptiveCaveInTime1", "NUMERIC" }
				, { "PreemptiveCaveInTime2", "NUMERIC" }
				, { "PreemptiveCaveInTime3", "NUMERIC" }
				, { "OvercurrentTimeToTrip", "NUMERIC" }
				, { "ShortCircuitCount1", "NUMERIC" }
				, { "ShortCircuitCount2", "NUMERIC" }
				, { "ShortCircuitCount3", "NUMERIC" }
				, { "ShortCircuitTime1", "NUMERIC" }
				, { "ShortCircuitTime2", "NUMERIC" }
				, { "ShortCircuitTime3", "NUMERIC" }
				, { "OverloadCount1", "NUMERIC" }
				, { "OverloadCount2", "NUMERIC" }
				, { "OverloadCount3", "NUMERIC" }
				, { "OverloadTime1", "NUMERIC" }
				, { "OverloadTime2", "NUMERIC" }
				, { "OverloadTime3", "NUMERIC" }
				, { "TransientSecVLLCount1", "NUMERIC" }
				, { "TransientSecVLLCount2", "NUMERIC" }
				, { "TransientSecVLLCount3", "NUMERIC" }
				, { "ConductiveSlagCount1", "NUMERIC" }
				, { "ConductiveSlagCount2", "NUMERIC" }
				, { "ConductiveSlagCount3", "NUMERIC" }
				, { "ConductiveSlagTime1", "NUMERIC" }
				, { "ConductiveSlagTime2", "NUMERIC" }
				, { "ConductiveSlagTime3", "NUMERIC" }
				, { "VibrationCount1", "NUMERIC" }
				, { "VibrationCount2", "NUMERIC" }
				, { "VibrationCount3", "NUMERIC" }
				, { "VibrationTime1", "NUMERIC" }
				, { "VibrationTime2", "NUMERIC" }
				, { "VibrationTime3", "NUMERIC" }
				, { "I2t", "NUMERIC" }
				, { "FoamySlagIndex", "NUMERIC" }
				, { "RWI", "NUMERIC" }
				, { "RWIeu", "NUMERIC" }
				, { "ClampOpenCount1", "NUMERIC" }
				, { "ClampOpenCount2", "NUMERIC" }
				, { "ClampOpenCount3", "NUMERIC" }
				, { "ClampOpenTime1", "NUMERIC" }
				, { "ClampOpenTime2", "NUMERIC" }
				, { "ClampOpenTime3", "NUMERIC" }
				, { "PowerOffInnerLongestClampAny", "NUMERIC" }
				, { "PowerOffInnerLongestClamp1", "NUMERIC" }
				, { "PowerOffInnerLongestClamp2", "NUMERIC" }
				, { "PowerOffInnerLongestClamp3", "NUMERIC" }
				, { "BitCharge1Weight", "NUMERIC" }
				, { "BitCharge2Weight", "NUMERIC" }
				, { "BitCharge3Weight", "NUMERIC" }
				, { "BitCharge4Weight", "NUMERIC" }
				, { "BitCharge5Weight", "NUMERIC" }
				, { "BitCharge6Weight", "NUMERIC" }
				, { "BitCharge7Weight", "NUMERIC" }
				, { "BitCharge8Weight", "NUMERIC" }
				, { "BitCharge9Weight", "NUMERIC" }
				, { "BitCharge10Weight", "NUMERIC" }
				, { "BitCharge11Weight", "NUMERIC" }
				, { "BitCharge12Weight", "NUMERIC" }
				, { "WrongChargeWeight", "NUMERIC" }
				, { "Charge1Weight", "NUMERIC" }
				, { "Charge2Weight", "NUMERIC" }
				, { "Charge3Weight", "NUMERIC" }
				, { "Charge4Weight", "NUMERIC" }
				, { "Charge5Weight", "NUMERIC" }
				, { "Charge6Weight", "NUMERIC" }
				, { "Charge7Weight", "NUMERIC" }
				, { "Charge8Weight", "NUMERIC" }
				, { "Charge9Weight", "NUMERIC" }
				, { "Charge10Weight", "NUMERIC" }
				, { "Charge11Weight", "NUMERIC" }
				, { "Charge12Weight", "NUMERIC" }
				, { "ChargesTotalWeight", "NUMERIC" }
				, { "SteelTemperature", "NUMERIC" }
				, { "I2t1", "NUMERIC" }
				, { "I2t2", "NUMERIC" }
				, { "I2t3", "NUMERIC" }
				, { "RWI1", "NUMERIC" }
				, { "RWI2", "NUMERIC" }
				, { "RWI3", "NUMERIC" }
				, { "RWIeu1", "NUMERIC" }
				, { "RWIeu2", "NUMERIC" }
				, { "RWIeu3", "NUMERIC" }
				, { "CasterTonH", "NUMERIC" }
				, { "AvgOverload", "NUMERIC" }
				, { "IntLoopAvgError1", "NUMERIC" }
				, { "IntLoopAvgError2", "NUMERIC" }
				, { "IntLoopAvgError3", "NUMERIC" }
				, { "ExtLoopAvgError", "NUMERIC" }
				, { "AvgRegOut1", "NUMERIC" }
				, { "AvgRegOut2", "NUMERIC" }
				, { "AvgRegOut3", "NUMERIC" }
				, { "AvgPressure1", "NUMERIC" }
				, { "AvgPressure2", "NUMERIC" }
				, { "AvgPressure3", "NUMERIC" }
				, { "FinalIntegAcc1", "NUMERIC" }
				, { "FinalIntegAcc2", "NUMERIC" }
				, { "FinalIntegAcc3", "NUMERIC" }
				, { "ClampTimeIntegAcc1", "NUMERIC" }
				, { "ClampTimeIntegAcc2", "NUMERIC" }
				, { "ClampTimeIntegAcc3", "NUMERIC" }
				, { "HeatFceTapChanges", "NUMERIC" }
				, { "HistoricalFceTapChanges", "NUMERIC" }
				, { "HeatReactorTapChanges", "NUMERIC" }
				, { "HistoricalReactorTapChanges", "NUMERIC" }
				, { "HeatSubstationTapChanges", "NUMERIC" }
				, { "HistoricalSubstationTapChanges", "NUMERIC" }
				, { "HeatFurnaceSwitchOnCtr", "NUMERIC" }
				, { "HistoricalFurnaceSwitchOnCtr", "NUMERIC" }
				, { "MaxCapOverloadLevel1", "NUMERIC" }
				, { "MaxCapOverloadLevel2", "NUMERIC" }
				, { "MaxCapOverloadLevel3", "NUMERIC" }
				, { "OutputFilterEffect1", "NUMERIC" }
				, { "OutputFilterEffect2", "NUMERIC" }
				, { "OutputFilterEffect3", "NUMERIC" }
				, { "OutputFilterEffectTotal", "NUMERIC" }
				, { "OutputRampEffect1", "NUMERIC" }
				, { "OutputRampEffect2", "NUMERIC" }
				, { "OutputRampEffect3", "NUMERIC" }
				, { "OutputRampEffectTotal", "NUMERIC" }
				, { "OverloadLevel1", "NUMERIC" }
				, { "OverloadLevel2", "NUMERIC" }
				, { "OverloadLevel3", "NUMERIC" }
				, { "PctIpuMaxTotal", "NUMERIC" }
				, {"BurnerO2", "NUMERIC"}
				, {"BurnerGas", "NUMERIC"}
				, {"LanceO2", "NUMERIC"}
				, {"ChargeCarbon", "NUMERIC"}
				, {"InjectionCarbon", "NUMERIC"}
				, {"Lime", "NUMERIC"}
				, {"DolomiticLime", "NUMERIC"}
				, {"SteelGrade", "NUMERIC"}
				, {"ScrapMix", "NUMERIC"}
				, {"MoldSize", "NUMERIC"}
				, {"PigIronWeight", "NUMERIC"}
				, {"DRIWeight", "NUMERIC"}
				, {"LanceGas", "NUMERIC"}
				, {"TotalGas", "NUMERIC"}
				, {"TotalO2", "NUMERIC"}
				, { "AdvancedControlProfile", "NUMERIC" }
				, { "AutoLowerProfile", "NUMERIC" }
				, { "CaveInProfile", "NUMERIC" }
				, { "ExtLoopProfile", "NUMERIC" }
				, { "IntegralProfile", "NUMERIC" }
				, { "IOFiltersProfile", "NUMERIC" }
				, { "MasterGainProfile", "NUMERIC" }
				, { "NCCProfile", "NUMERIC" }
				, { "RampsProfile", "NUMERIC" }
				, { "ShaperProfile", "NUMERIC" }
			};

			// Id, StartTime, FrameStartTime and EndTime become NOT NULL in CreateTimeLineTable.
			// LadleNumber stays nullable, which is why reads wrap it in Coalesce.
			_timeLineFields = new string[,]
			{
				  {"Id", "NUMERIC"},
				  {"StartTime", "TIMESTAMP"},
				  {"FrameStartTime", "TIMESTAMP"},
				  {"EndTime", "TIMESTAMP"},
				  {"LadleNumber", "INTEGER"}
			};
		}
		#endregion Constructors

		#region Methods

		/// <summary>
		/// Returns a connection to the heat sheet file of one UTC year, or null when the year is
		/// out of range or the file is missing and creation was not requested.
		/// </summary>
		public SQLiteConnection GetHeatSheetConnection(int utcYear, bool createIfNull)
		{
			// Only years 2000 through 2100 are accepted. Query loops that step through years
			// therefore skip anything outside that span without raising an error.
			if (utcYear > 2100 || utcYear < 2000)
				return null;

			// The folder is <BasePath>\<yyyy>\, with the year padded to four digits, and the file
			// inside it is named HeatSheetList<yyyy>.sqlite.
			String path =
				string.Format(CultureInfo.InvariantCulture, "{0}\\{1:0000}\\",
					Context.BasePath, utcYear);
			// The folder is created only when creation was requested. Read-only callers do not
			// create empty year folders.
			if (!Directory.Exists(path))
			{
				if (createIfNull)
					Directory.CreateDirectory(path);
			}

			String fileName =
				string.Format(CultureInfo.InvariantCulture, "{0}HeatSheetList{1:0000}.sqlite",
					path, utcYear);
			// When creation is not requested, a missing file returns null before the data source
			// is involved. This is how QueryHeatsSheets skips years that have no data.
			if (!File.Exists(fileName) && !createIfNull)
				return null;

			// CreateHeatSheetTable is given to the data source only on the creating path. A
			// connection opened without creation rights never builds a schema.
			if (createIfNull)
				return (SQLiteConnection)_dataSource.GetConnection(fileName
					, new CreateTableHandler(CreateHeatSheetTable));
			else
				return (SQLiteConnection)_dataSource.GetConnection(fileName, null);
		}

		/// <summary>
		/// Same year rule as GetHeatSheetConnection, but the path points to
		/// TimeLine&lt;yyyy&gt;.sqlite in the same year folder, and CreateTimeLineTable is the
		/// handler.
		/// </summary>
		public SQLiteConnection GetTimeLineConnection(int utcYear, bool createIfNull)
		{
			if (utcYear > 2100 || utcYear < 2000)
				return null;

			// Format item {1:0000} appears twice, so the folder and the file name always carry the
			// same padded year.
			String fileName =
				string.Format(CultureInfo.InvariantCulture, "{0}\\{1:0000}\\TimeLine{1:0000}.sqlite",
					Context.BasePath, utcYear);
			if (!File.Exists(fileName) && !createIfNull)
				return null;

			if (createIfNull)
				return (SQLiteConnection)_dataSource.GetConnection(fileName
					, new CreateTableHandler(CreateTimeLineTable));
			else
				return (SQLiteConnection)_dataSource.GetConnection(fileName, null);
		}

		/// <summary>
		/// Builds the HeatSheet table and its Id index from Fields. Both statements use IF NOT
		/// EXISTS, so running this on an existing file changes nothing.
		/// </summary>
		protected void CreateHeatSheetTable(IDbConnection conn)
		{
			try
			{
				// The handler may receive a closed connection, so it opens the connection itself.
				// The finally block closes it again, even when it was already open on entry.
				if (conn.State != ConnectionState.Open)
					conn.Open();

				// The page size is set before any table exists in the file.
				Utilities.SetPageSize(conn);

				// Create Table
				StringBuilder sb = new StringBuilder("CREATE TABLE IF NOT EXISTS `HeatSheet` (");
				String[,] fields = Fields;
				int fieldsLastIndex = fields.GetLength(0) - 1;

				for (int i = 0; i < fields.GetLength(0); i++)
				{
					String name = fields[i, 0];
					String type = fields[i, 1];
					// Only these four columns are NOT NULL. An INSERT from SaveHeatSheetDB that
					// lacks any of them is rejected by SQLite.
					if (name == "Id"
						|| name == "StartTime"
						|| name == "EndTime"
						|| name == "TapToTap")
					{
						sb.Append(string.Format("`{0}` {1} NOT NULL", name, type));
					}
					else
					{
						sb.Append(string.Format("`{0}` {1} NULL", name, type));
					}

					// A separator is written after every column except the last. For three fields
					// the result is "`a` T NULL, `b` T NULL, `c` T NULL".
					if (i < fieldsLastIndex)
						sb.Append(", ");
				}
				sb.Append(")");


				// The table must exist before the index statement that follows, which refers to
				// it.
				using (IDbCommand command = conn.CreateCommand())
				{
					command.CommandText = sb.ToString();
					command.ExecuteNonQuery();
				}

				// The index is on Id alone. The composite lookups in GetHeatsTable also filter by
				// StartTime, LadleNumber and SubKey after narrowing by Id.
				sb = new StringBuilder("CREATE INDEX IF NOT EXISTS 'HeatSheet_Id_Idx' ");
				sb.Append("ON HeatSheet ('Id')");

				using (IDbCommand command = conn.CreateCommand())
				{
					command.CommandText = sb.ToString();
					command.ExecuteNonQuery();
				}
			}
			catch
			{
				// The exception is rethrown unchanged; the block exists only so the finally clause
				// runs before it propagates.
				throw;
			}
			finally
			{
				// The connection is closed only if it is open; a connection that failed to open is
				// left as it is.
				if (conn.State == ConnectionState.Open)
					conn.Close();
			}
		}

		/// <summary>
		/// Same pattern as CreateHeatSheetTable, applied to TimeLineFields and the TimeLine table.
		/// </summary>
		protected void CreateTimeLineTable(IDbConnection conn)
		{
			try
			{
				if (conn.State != ConnectionState.Open)
					conn.Open();

				Utilities.SetPageSize(conn);

				// Create Table
				StringBuilder sb = new StringBuilder("CREATE TABLE IF NOT EXISTS `TimeLine` (");
				String[,] fields = TimeLineFields;
				int fieldsLastIndex = fields.GetLength(0) - 1;

				for (int i = 0; i < fields.GetLength(0); i++)
				{
					String name = fields[i, 0];
					String type = fields[i, 1];
					// FrameStartTime takes the place of TapToTap in the NOT NULL set, so
					// SaveTimeLine always supplies all four of these columns.
					if (name == "Id"
						|| name == "StartTime"
						|| name == "EndTime"
						|| name == "FrameStartTime")
					{
						sb.Append(string.Format("`{0}` {1} NOT NULL", name, type));
					}
					else
					{
						sb.Append(string.Format("`{0}` {1} NULL", name, type));
					}

					if (i < fieldsLastIndex)
						sb.Append(", ");
				}
				sb.Append(")");


				using (IDbCommand command = conn.CreateCommand())
				{
					command.CommandText = sb.ToString();
					command.ExecuteNonQuery();
				}

				// Index on Id only. The timeline lookup in GetTimeLine filters by Id and an
				// EndTime range.
				sb = new StringBuilder("CREATE INDEX IF NOT EXISTS 'TimeLine_Id_Idx' ");
				sb.Append("ON TimeLine ('Id')");

				using (IDbCommand command = conn.CreateCommand())
				{
					command.CommandText = sb.ToString();
					command.ExecuteNonQuery();
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// Closes the connection on every exit path, so a caller that opened it must reopen
				// it before further use.
				if (conn.State == ConnectionState.Open)
					conn.Close();
			}
		}

		/// <summary>
		/// Creates the two user-defined-value tables in the heat sheet file. HeatUDF holds one
		/// status row per heat, and HeatUDFValues holds the computed values of that heat, both
		/// linked by the HeatSheet RowId.
		/// </summary>
		protected void CreateHeatUDFTable(IDbConnection conn)
		{
			try
			{
				if (conn.State != ConnectionState.Open)
					conn.Open();

				Utilities.SetPageSize(conn);

				// Create HeatUDF Table
				StringBuilder sb = new StringBuilder("CREATE TABLE IF NOT EXISTS `HeatUDF` (");
				// HeatRowId stores the SQLite RowId of a HeatSheet row in the same file. It is
				// meaningful only within that year's file.
				sb.Append("HeatRowId INTEGER NOT NULL, ");
				sb.Append("ProcessedTime TIMESTAMP NULL, ");
				// Processed is stored as 0 or 1. SaveHeatUDFDB converts the bool, and the default
				// here is 0.
				sb.Append("Processed INTEGER NOT NULL DEFAULT 0 ");
				sb.Append(")");

				using (IDbCommand command = conn.CreateCommand())
				{
					command.CommandText = sb.ToString();
					command.ExecuteNonQuery();
				}

				// Create HeatUDFValues Table
				sb = new StringBuilder("CREATE TABLE IF NOT EXISTS `HeatUDFValues` (");
				sb.Append("HeatRowId INTEGER NOT NULL, ");
				sb.Append("VarName TEXT NULL, ");
				sb.Append("VarPath TEXT NULL, ");
				sb.Append("Phase INTEGER NULL, ");
				sb.Append("Aggregation TEXT NULL, ");
				sb.Append("Value NUMERIC NULL ");
				sb.Append(")");

				using (IDbCommand command = conn.CreateCommand())
				{
					command.CommandText = sb.ToString();
					command.ExecuteNonQuery();
				}

				// Create Index for HeatUDF Table
				sb = new StringBuilder("CREATE UNIQUE INDEX IF NOT EXISTS 'HeatUDF_HeatRowId_Idx' ");
				// The unique index allows only one HeatUDF row per heat row. SaveHeatUDFDB looks
				// the row up first and updates it rather than inserting a second one.
				sb.Append("ON HeatUDF ('HeatRowId')");

				using (IDbCommand command = conn.CreateCommand())
				{
					command.CommandText = sb.ToString();
					command.ExecuteNonQuery();
				}

				// Create Index for HeatUDFValues Table
				sb = new StringBuilder("CREATE INDEX IF NOT EXISTS 'HeatUDFValues_HeatRowId_Idx' ");
				// This index is not unique, because a heat has one HeatUDFValues row per variable
				// name.
				sb.Append("ON HeatUDFValues ('HeatRowId')");

				using (IDbCommand command = conn.CreateCommand())
				{
					command.CommandText = sb.ToString();
					command.ExecuteNonQuery();
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (conn.State == ConnectionState.Open)
					conn.Close();
			}
		}

		/// <summary>
		/// Brings an existing HeatSheet file up to the current Fields and creates the UDF tables if
		/// they are absent. Column names are compared case-insensitively.
		/// </summary>
		private void CheckHeatSheetDBCompatibility(SQLiteConnection conn)
		{
			// The connection is opened here and closed in finally. Callers such as
			// QueryHeatsSheets must reopen it afterwards.
			if (conn.State != ConnectionState.Open)
				conn.Open();

			try
			{
				//Get Existing Columns
				List<String> fields = new List<string>();
				String query = "PRAGMA table_info (`HeatSheet`)";
				using (SQLiteCommand command = new SQLiteCommand(query, conn))
				{
					using (SQLiteDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							// Names are lowercased on both sides. A stored column "powerOn"
							// therefore counts as present for the Fields entry "PowerOn", and no
							// ALTER is issued.
							String column_name = reader.GetString(reader.GetOrdinal("name"));
							fields.Add(column_name.ToLower());
						}
					}
				}

				// Every Fields entry missing from the file is appended in Fields order. Existing
				// rows read NULL in the new column.
				String[,] statements = Fields;

				for (int i = 0; i < statements.GetLength(0); i++)
				{
					String column_name = statements[i, 0];
					String column_type = statements[i, 1];
					try
					{
						if (!fields.Contains(column_name.ToLower()))
						{
							// ALTER TABLE ADD can only append nullable columns here, so the NOT
							// NULL rule of CreateHeatSheetTable is not applied to added columns.
							String mod_query = string.Format("ALTER TABLE `HeatSheet` ADD `{0}` {1} NULL", column_name, column_type);
							_dataSource.ExecuteNonQuery(conn, mod_query);
						}
					}
					catch (Exception ex)
					{
						// The failing column name and type are added to the message, and the
						// original exception is kept as the inner exception. Columns already added
						// before the failure stay in the file.
						throw new ApplicationException("Column " + column_name + " " + column_type +
					   " could not be added to HeatSheet table.", ex);
					}

				}

				//HeatUDF Table
				query = "PRAGMA table_info (`HeatUDF`)";
				using (SQLiteCommand command = new SQLiteCommand(query, conn))
				{
					using (SQLiteDataReader reader = command.ExecuteReader())
					{
						if (!reader.Read())
						{
							CreateHeatUDFTable(conn);
						}
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// Reached after the UDF tables are created too. That step may already have closed
				// the connection, so the state is checked first.
				if (conn.State == ConnectionState.Open)
					conn.Close();
			}
		}

		/// <summary>
		/// Runs one query against the heat sheet file of each UTC year from utcFrom.Year to
		/// utcTo.Year and merges the non-empty results. It returns null when no year yields a row.
		/// </summary>
		private Table QueryHeatsSheets(DateTime utcFrom, DateTime utcTo, string query,
		Dictionary<string, Object> param)
		{
			// Reversed bounds are swapped so the year loop still runs. Query parameters are passed
			// in unchanged, so the SQL range itself is not swapped.
			if (utcFrom > utcTo)
			{
				DateTime aux = utcFrom;
				utcFrom = utcTo;
				utcTo = aux;
			}

			Table result = null;
			// A range from late in one year to early in the next visits two files. A range of one
			// instant, as used by the single-heat lookups, visits only that instant's year.
			for (int i = utcFrom.Year; i <= utcTo.Year; i++)
			{
				// Passing false means missing or out-of-range years give null and are skipped. A
				// read never creates a file.
				using (SQLiteConnection conn = GetHeatSheetConnection(i, false))
				{
					if (conn != null)
					{
						// The schema check runs before every query, so SELECT * and named columns
						// see all Fields columns even in older files.
						CheckHeatSheetDBCompatibility(conn);
						// The schema check closes the connection, so it is reopened here.
						if (conn.State != ConnectionState.Open)
							conn.Open();

						List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
						// A null dictionary runs the query with no parameters.
						if (param != null)
						{
							foreach (var item in param)
							{
								lstParams.Add(new SQLiteParameter(item.Key, item.Value));
							}
						}

						Table tbl;
						// The return value is used as the row count, and only a year with at least
						// one row takes part in the merge.
						if (_dataSource.ExecuteQuery(out tbl, conn, query, lstParams.ToArray()) > 0)
						{
							if (result == null)
							{
								// The first non-empty table is copied, so later merges change the
								// copy rather than the table the data source returned.
								result = (Table)tbl.Copy();
							}
							else
							{
								// Each table is given the other's columns before Union. This lets
								// files with different column sets be merged.
								result = Table.MatchColumns(result, tbl);
								tbl = Table.MatchColumns(tbl, result);
								result.Union(tbl);
							}
						}
					}
				}
			}

			// Null rather than an empty table when nothing matched. Every caller checks for both
			// null and a zero Count.
			return result;
		}

		/// <summary>
		/// Timeline counterpart of QueryHeatsSheets. It uses the TimeLine files and runs no schema
		/// check.
		/// </summary>
		private Table QueryTimeLine(DateTime utcFrom, DateTime utcTo, string query,
	Dictionary<string, Object> param)
		{
			if (utcFrom > utcTo)
			{
				DateTime aux = utcFrom;
				utcFrom = utcTo;
				utcTo = aux;
			}

			Table result = null;
			for (int i = utcFrom.Year; i <= utcTo.Year; i++)
			{
				// Years with no TimeLine file are skipped, as in QueryHeatsSheets.
				using (SQLiteConnection conn = GetTimeLineConnection(i, false))
				{
					if (conn != null)
					{
						if (conn.State != ConnectionState.Open)
							conn.Open();

						List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
						// Unlike QueryHeatsSheets, param must not be null here; all callers in
						// this class pass a dictionary.
						foreach (var item in param)
						{
							lstParams.Add(new SQLiteParameter(item.Key, item.Value));
						}

						Table tbl;
						if (_dataSource.ExecuteQuery(out tbl, conn, query, lstParams.ToArray()) > 0)
						{
							if (result == null)
							{
								result = (Table)tbl.Copy();
							}
							else
							{
								result = Table.MatchColumns(result, tbl);
								tbl = Table.MatchColumns(tbl, result);
								result.Union(tbl);
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Upserts one HeatSheet row from a model. Model values are flattened to dotted keys and
		/// matched to a column by the last path segment: "General.TimeStamp" maps to "StartTime",
		/// HeatID to Id and EndTimeStamp to EndTime. Keys under ExtraReports are skipped here
		/// because those reports are saved as separate rows, and those of the Events table because
		/// event values fill no column (as in GetFieldValues).
		/// </summary>
		protected void SaveHeatSheetDB(SQLiteTransaction trans, Composite model, string subKey)
		{
			// Column names are copied into a list for Contains lookups while the model keys are
			// matched.
			String[,] fields = Fields;

			List<String> lstFields = new List<string>();
			for (int i = 0; i < fields.GetLength(0); i++)
			{
				lstFields.Add(fields[i, 0]);
			}

			FrameBase frame = model;
			// GetAll flattens the whole model tree into dotted key paths and their values.
			Dictionary<String, Object> lstValues = ModelUtil.GetAll(null, ref frame);
			Dictionary<String, Object> csrow = new Dictionary<string, object>();
			foreach (var key in lstValues.Keys)
			{
				if (key.Contains("ExtraReports") || key.Contains("Events."))
					continue;

				// The greedy optional group takes everything up to the last dot. "General.PowerOn"
				// gives "PowerOn", "A.B.C" gives "C", and a key with no dot gives the whole key.
				Regex r = new Regex(@"(^.+\.)?(?<property>.+$)", RegexOptions.IgnoreCase |
					RegexOptions.CultureInvariant);
				String mappingName = r.Match(key).Groups["property"].Value;

				// These renames run after the last segment is taken. "General.TimeStamp" becomes
				// StartTime and any key ending in ".HeatID" becomes Id.
				if (mappingName == "HeatID")
					mappingName = "Id";
				if (mappingName == "TimeStamp")
					mappingName = "StartTime";
				if (mappingName == "EndTimeStamp")
					mappingName = "EndTime";
				// Add throws on a second key with the same last segment. Unlike GetFieldValues,
				// which keeps the first value, this aborts the save and the caller's transaction
				// is rolled back.
				if (lstFields.Contains(mappingName))
					csrow.Add(mappingName, lstValues[key]);
			}

			// These values come from the model's properties and General collection, not from the
			// flattened row. They form the lookup key that decides between INSERT and UPDATE.
			long heatId = Convert.ToInt64(model.Properties["HeatID"]);
			DateTime utcFrom = (DateTime)KernelMessageUtils.GetValue(model, "General.TimeStamp");
			// A missing LadleNumber property counts as ladle 0, the same value the reads produce
			// through Coalesce.
			int ladleNumber = 0;
			if (model.Properties.ContainsKey("LadleNumber"))
				ladleNumber = Convert.ToInt32(model.Properties["LadleNumber"]);
			// The row takes the key it is looked up by.
			csrow["LadleNumber"] = ladleNumber;
			csrow["SubKey"] = subKey;

			// The lookup runs through QueryHeatsSheets on its own connection to the start-year
			// file, not through trans.
			Table tbl = GetHeatsTable(heatId, utcFrom, ladleNumber, subKey);

			StringBuilder sb = new StringBuilder();
			// No matching row, or no file yet for that year, leads to an INSERT of every mapped
			// column.
			if (tbl == null || tbl.Count <= 0)
			{
				sb.Append("INSERT INTO `HeatSheet` (");

				foreach (var item in csrow)
					sb.Append(string.Format("`{0}` ,", item.Key));
				// Remove drops only the trailing comma and keeps the space before it. Keys Id and
				// PowerOn give "(`Id` ,`PowerOn` ) VALUES (@Id ,@PowerOn )".
				sb.Remove(sb.Length - 1, 1);

				sb.Append(") VALUES (");

				foreach (var item in csrow)
					sb.Append(string.Format("@{0} ,", item.Key));
				sb.Remove(sb.Length - 1, 1);

				sb.Append(")");
			}
			else
			{
				sb.Append("UPDATE `HeatSheet` SET ");

				foreach (var item in csrow)
				{
					// The four key columns are left out of SET because they are the WHERE
					// condition. The parameters for all of csrow are still bound below, including
					// those used only by the WHERE clause.
					if (item.Key != "Id" && item.Key != "StartTime"
						&& item.Key != "LadleNumber" && item.Key != "SubKey")
						sb.Append(string.Format("`{0}` = @{0} ,", item.Key));
				}
				sb.Remove(sb.Length - 1, 1);

				// The space left after removing the last comma separates SET from WHERE, as in
				// "`EndTime` = @EndTime WHERE `Id` = @Id AND ...".
				sb.Append("WHERE `Id` = @Id AND ");
				sb.Append("`StartTime` = @StartTime AND ");
				sb.Append("`LadleNumber` = @LadleNumber AND ");
				sb.Append("`SubKey` = @SubKey");
			}

			// One parameter per csrow entry, named without the @ sign, matching the @name
			// placeholders built above.
			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			foreach (var item in csrow)
			{
				parameters.Add(new SQLiteParameter(item.Key, item.Value));
			}
			_dataSource.ExecuteNonQuery(trans, sb.ToString(), parameters.ToArray());
		}

		/// <summary>
		/// Rebuilds the rows of one heat from a model by plain INSERTs on conn, with no lookup and
		/// no transaction. The model[7] children are written first, then the model itself with
		/// SubKey "Main".
		/// </summary>
		protected void ReconstructHeatSheetDB(SQLiteConnection conn, Composite model, string subKey)
		{
			String[,] fields = Fields;

			List<String> lstFields = new List<string>();
			for (int i = 0; i < fields.GetLength(0); i++)
			{
				lstFields.Add(fields[i, 0]);
			}

			Dictionary<String, Object> lstValues = GetFieldValues(model, lstFields);

			// Each child of model[7] is cast to a frame and written as its own row, keyed by its
			// own HeatID and its Name property.
			foreach (FrameBase extraReport in (Composite)model[7])
			{
				Dictionary<String, Object> inserterFieldValues = GetFieldValues(extraReport, lstFields);
				// Id is taken from the HeatID property rather than from the flattened keys, so the
				// row gets an Id even when no key ends in HeatID.
				inserterFieldValues["Id"] = Convert.ToInt64(extraReport.Properties["HeatID"]);
				if (!inserterFieldValues.ContainsKey("SubKey"))
				{
					inserterFieldValues.Add("SubKey", (String)extraReport.Properties["Name"]);
				}
				else
				{
					inserterFieldValues["SubKey"] = (String)extraReport.Properties["Name"];
				}

				insertFieldValues(conn, inserterFieldValues);
			}
			// The main row takes its Id from the model property and always gets SubKey "Main",
			// whatever the subKey argument holds.
			lstValues["Id"] = Convert.ToInt64(model.Properties["HeatID"]);
			if (!lstValues.ContainsKey("SubKey"))
			{
				lstValues.Add("SubKey", "Main");
			}
			else
			{
				lstValues["SubKey"] = "Main";
			}
			// The main row is inserted after the child rows. A failure here leaves the child rows
			// already written.
			insertFieldValues(conn, lstValues);
		}

		/// <summary>
		/// Maps a frame's flattened values to HeatSheet column names with the same last-segment
		/// rule and renames as SaveHeatSheetDB. Only names in fieldsName are kept.
		/// </summary>
		private Dictionary<String, Object> GetFieldValues(FrameBase frameBase, List<String> fieldsName)
		{
			Dictionary<String, Object> lstValues = ModelUtil.GetAll(null, ref frameBase);
			Dictionary<String, Object> lstresult = new Dictionary<string, object>();

			foreach (var key in lstValues.Keys)
			{
				if (key.Contains("ExtraReports") || key.Contains("Events."))
					continue;

				Regex r = new Regex(@"(^.+\.)?(?<property>.+$)", RegexOptions.IgnoreCase |
					RegexOptions.CultureInvariant);
				String mappingName = r.Match(key).Groups["property"].Value;

				if (mappingName == "HeatID")
					mappingName = "Id";
				if (mappingName == "TimeStamp")
					mappingName = "StartTime";
				if (mappingName == "EndTimeStamp")
					mappingName = "EndTime";
				// On a duplicate mapped name the first key returned by GetAll wins, and later
				// values are dropped without an error.
				if (fieldsName.Contains(mappingName) && !lstresult.ContainsKey(mappingName))
					lstresult.Add(mappingName, lstValues[key]);
			}

			return lstresult;
		}

		/// <summary>
		/// Inserts one HeatSheet row from a column-to-value map. conn must already be open.
		/// </summary>
		private void insertFieldValues(SQLiteConnection conn, Dictionary<String, Object> fieldValues)
		{

			StringBuilder sb = new StringBuilder();
			sb.Append("INSERT INTO `HeatSheet` (");

			foreach (var item in fieldValues)
				sb.Append(string.Format("`{0}` ,", item.Key));
			// Same trailing-comma trim as SaveHeatSheetDB. The column list and placeholder list
			// come from one pass each over the same dictionary, so they appear in the same order.
			sb.Remove(sb.Length - 1, 1);

			sb.Append(") VALUES (");

			foreach (var item in fieldValues)
				sb.Append(string.Format("@{0} ,", item.Key));
			sb.Remove(sb.Length - 1, 1);

			sb.Append(")");

			// The command runs directly on the connection, so each row is committed on its own.
			using (SQLiteCommand comm = new SQLiteCommand(sb.ToString(), conn))
			{
				foreach (var parameter in fieldValues)
				{
					comm.Parameters.Add(new SQLiteParameter(parameter.Key, parameter.Value));
				}
				comm.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Saves one HeatSheet row in its own transaction on the start-year file, creating the file
		/// if needed.
		/// </summary>
		protected void SaveHeatSheetDB(Composite model, string subKey)
		{
			DateTime startTime =
				(DateTime)KernelMessageUtils.GetValue(model, "General.TimeStamp");

			using (SQLiteConnection conn = GetHeatSheetConnection(startTime.Year, true))
			{
				using (SQLiteTransaction trans = conn.BeginTransaction())
				{
					try
					{
						// The overload above chooses INSERT or UPDATE inside this transaction.
						SaveHeatSheetDB(trans, model, subKey);

						try
						{
							// A commit that throws SQLiteException is retried once. A second
							// failure falls to the outer catch, which rolls back and rethrows.
							trans.Commit();
						}
						catch (SQLiteException)
						{
							trans.Commit();
						}
					}
					catch
					{
						trans.Rollback();
						throw;
					}
				}
			}

		}

		/// <summary>
		/// Inserts or updates the HeatUDF status row for one heat row. utcDate picks the year file
		/// used for the existence check.
		/// </summary>
		protected void SaveHeatUDFDB(SQLiteTransaction trans, DateTime utcDate,
	int rowid, DateTime processedTime, bool processed)
		{
			// The existence check reads through QueryHeatsSheets on a separate connection; the
			// write goes through trans.
			Table heatsTable = GetHeatUDFMasterTable(rowid, utcDate);

			StringBuilder sb = new StringBuilder();
			// The unique index on HeatRowId means the INSERT path is valid only when no status row
			// exists yet, which this check establishes.
			if (heatsTable == null || heatsTable.Count <= 0)
			{
				sb.Append("INSERT INTO `HeatUDF` (");
				sb.Append("`HeatRowId`, `ProcessedTime`, `Processed`");
				sb.Append(") VALUES (");
				sb.Append("@HeatRowId, ");
				sb.Append("@ProcessedTime, ");
				sb.Append("@Processed ");
				sb.Append(")");
			}
			else
			{
				sb.Append("UPDATE `HeatUDF` SET ");
				sb.Append("`ProcessedTime` = @ProcessedTime, ");
				sb.Append("`Processed` = @Processed ");

				sb.Append("WHERE `HeatRowId` = @HeatRowId ");
			}

			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			parameters.Add(new SQLiteParameter("HeatRowId", rowid));
			parameters.Add(new SQLiteParameter("ProcessedTime", processedTime));
			// The bool is stored as 1 or 0, which is what the Processed column default of 0
			// expects.
			parameters.Add(new SQLiteParameter("Processed", (processed ? 1 : 0)));

			_dataSource.ExecuteNonQuery(trans, sb.ToString(), parameters.ToArray());
		}

		/// <summary>
		/// Inserts or updates one computed value of a heat. The row is keyed by HeatRowId and
		/// VarName only.
		/// </summary>
		protected void SaveHeatUDFValuesDB(SQLiteTransaction trans, DateTime utcDate,
			int rowid, String varName, String varPath, int phase, String aggreagation, Double value)
		{
			// The variable's own row decides, so a variable added since the last save is inserted.
			Dictionary<String, Object> param = new Dictionary<string, object>();
			param.Add("RowId", rowid);
			param.Add("VarName", varName);
			// Because Phase and Aggregation are not part of the key, two values with the same
			// VarName share one row, and the later call overwrites the earlier one.
			Table heatsTable = QueryHeatsSheets(utcDate, utcDate, "SELECT * FROM `HeatUDFValues` " +
				" WHERE `HeatRowId` = @RowId AND `VarName` = @VarName ", param);

			StringBuilder sb = new StringBuilder();
			if (heatsTable == null || heatsTable.Count <= 0)
			{
				sb.Append("INSERT INTO `HeatUDFValues` (");
				sb.Append("HeatRowId, VarName, VarPath, Phase, Aggregation, Value");
				sb.Append(") VALUES (");
				sb.Append("@HeatRowId, ");
				sb.Append("@VarName, ");
				sb.Append("@VarPath, ");
				sb.Append("@Phase, ");
				sb.Append("@Aggregation, ");
				sb.Append("@Value ");
				sb.Append(")");
			}
			else
			{
				// The key columns are set to the values they are matched on. Only VarPath, Phase,
				// Aggregation and Value actually change.
				sb.Append("UPDATE `HeatUDFValues` SET ");
				sb.Append("`HeatRowId` = @HeatRowId, ");
				sb.Append("`VarName` = @VarName, ");
				sb.Append("`VarPath` = @VarPath, ");
				sb.Append("`Phase` = @Phase, ");
				sb.Append("`Aggregation` = @Aggregation, ");
				sb.Append("`Value` = @Value ");

				sb.Append("WHERE `HeatRowId` = @HeatRowId AND ");
				sb.Append("`VarName` = @VarName ");
			}

			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			parameters.Add(new SQLiteParameter("HeatRowId", rowid));
			parameters.Add(new SQLiteParameter("VarName", varName));
			parameters.Add(new SQLiteParameter("VarPath", varPath));
			parameters.Add(new SQLiteParameter("Phase", phase));
			parameters.Add(new SQLiteParameter("Aggregation", aggreagation));
			parameters.Add(new SQLiteParameter("Value", value));

			_dataSource.ExecuteNonQuery(trans, sb.ToString(), parameters.ToArray());
		}
		#endregion Methods

		#region Properties

		/// <summary>
		/// Returns the instance built in the constructor.
		/// </summary>
		public override string[,] Fields
		{
			get { return _fields; }
		}

		/// <summary>
		/// Returns the instance built in the constructor.
		/// </summary>
		public override string[,] TimeLineFields
		{
			get { return _timeLineFields; }
		}

		/// <summary>
		/// Finds the single HeatSheet row with this exact key and returns its summary columns.
		/// </summary>
		public override Table GetHeatsTable(long heatId, DateTime utcFrom, int ladleNumber,
			string subKey)
		{
			// The Coalesce only shapes the returned LadleNumber. The WHERE clause compares the raw
			// column, so a row stored with NULL LadleNumber never matches ladle 0.
			String csSelect =
				"`Id`, " +
				"`StartTime`, " +
				"`EndTime`, " +
				"`TapToTap`, " +
				"`Tag`, " +
				"Coalesce(`LadleNumber`, 0) " +
				"LadleNumber, " +
				"`SubKey`";

			return GetHeatsTable(csSelect, heatId, utcFrom, ladleNumber, subKey);
		}

		public override Table GetHeatsTable(string select, long heatId, DateTime utcFrom, int ladleNumber,
			string subKey)
		{
			try
			{
				// LIMIT 1 is applied per year file. Since both bounds are utcFrom, only one file
				// is read, so at most one row comes back.
				String csQuery = "SELECT " + select + " FROM `HeatSheet` " +
					"WHERE `Id` = @HeatId AND " +
					"`StartTime` = @StartTime AND " +
					"`LadleNumber` = @LadleNumber AND " +
					"`SubKey` = @SubKey LIMIT 1";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("HeatId", heatId);
				param.Add("StartTime", utcFrom);
				param.Add("LadleNumber", ladleNumber);
				param.Add("SubKey", subKey);

				return QueryHeatsSheets(utcFrom, utcFrom, csQuery, param);
			}
			catch (DataAccessException)
			{
				// A data access failure is reported as null, the same result as a heat that is not
				// found. Callers cannot tell the two apart.
				return null;
			}
		}

		/// <summary>
		/// Same key match as GetHeatsTable, but with every column. The schema check in
		/// QueryHeatsSheets ensures all Fields columns are present.
		/// </summary>
		public override Table GetHeatsFullTable(long heatId, DateTime utcFrom,
			int ladleNumber, string subKey)
		{
			try
			{
				String csQuery = "SELECT * FROM `HeatSheet` " +
					"WHERE `Id` = @HeatId AND " +
					"`StartTime` = @StartTime AND " +
					"`LadleNumber` = @LadleNumber AND " +
					"`SubKey` = @SubKey LIMIT 1";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("HeatId", heatId);
				param.Add("StartTime", utcFrom);
				param.Add("LadleNumber", ladleNumber);
				param.Add("SubKey", subKey);

				return QueryHeatsSheets(utcFrom, utcFrom, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Lists main heats whose EndTime falls in [utcFrom, utcTo), with a fixed summary column
		/// set.
		/// </summary>
		public override Table GetHeatsTable(DateTime utcFrom, DateTime utcTo, String orderBy)
		{
			String csSelect =
				"`Id`, " +
				"`StartTime`, " +
				"`EndTime`, " +
				"`TapToTap`, " +
				"`Tag`, " +
				"`PowerOn`, " +
				"`PredominantLoad`, " +
				"Coalesce(`LadleNumber`, 0) " +
				"LadleNumber";

			return GetHeatsTable(csSelect, utcFrom, utcTo, orderBy);
		}

		/// <summary>
		/// select and orderBy are inserted into the SQL text as given. Only the dates are passed as
		/// parameters.
		/// </summary>
		public override Table GetHeatsTable(String select, DateTime utcFrom, DateTime utcTo, String orderBy)
		{
			try
			{
				// The lower bound is inclusive and the upper bound exclusive. A row with SubKey
				// NULL counts as a main row.
				String csQuery = "SELECT " + select + " FROM `HeatSheet` " +
					"WHERE `EndTime` >= @FromDate AND " +
					"`EndTime` < @ToDate AND Coalesce(`"
					+ "SubKey" + "`, 'Main') = 'Main'  ";
				// ORDER BY is applied inside each year's query. The order of rows merged from
				// several years depends on Table.Union.
				if (!String.IsNullOrEmpty(orderBy))
					csQuery += "ORDER BY " + orderBy;

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("FromDate", utcFrom);
				param.Add("ToDate", utcTo);

				// Year files are chosen from the two bounds. A heat is found only in the file of
				// the year it was saved under, which is its start year.
				return QueryHeatsSheets(utcFrom, utcTo, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Defaults to newest-first by EndTime.
		/// </summary>
		public override Table GetHeatsTable(String select, DateTime utcFrom, DateTime utcTo)
		{
			return GetHeatsTable(select, utcFrom, utcTo, "`EndTime` DESC");
		}

		public override Table GetHeatsTable(DateTime utcFrom, DateTime utcTo)
		{
			return GetHeatsTable(utcFrom, utcTo, "`EndTime` DESC");
		}

		/// <summary>
		/// Returns the main row of a heat by Id alone. Only the file of utcDate's year is searched,
		/// so utcDate must fall in the heat's start year.
		/// </summary>
		public override Table GetHeatsTable(String select, long heatId, DateTime utcDate)
		{
			try
			{
				// No StartTime or ladle filter, so several main rows with this Id in one year file
				// are all returned.
				String csQuery = "SELECT " + select + " " +
					"FROM `HeatSheet` " +
					" WHERE `Id` = @HeatId" +
					 " AND Coalesce(`SubKey`, 'Main') = 'Main' ";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("HeatId", heatId);

				return QueryHeatsSheets(utcDate, utcDate, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		public override Table GetHeatsTable(long heatId, DateTime utcDate)
		{
			String csSelect = "`Id`, " +
				"`StartTime`, " +
				"`EndTime`, " +
				"`TapToTap`, " +
				"`Tag`, " +
				"Coalesce(`LadleNumber`, 0) " +
				"LadleNumber";

			return GetHeatsTable(csSelect, heatId, utcDate);
		}

		/// <summary>
		/// Fetches a row by its SQLite RowId, which is unique only within one file. That is why
		/// utcDate is needed to pick the year.
		/// </summary>
		public override Table GetHeatsTableByRowId(int rowid, DateTime utcDate)
		{
			try
			{
				// RowId is selected explicitly because SELECT * does not include it.
				String csQuery = "SELECT RowId, *  " +
					"FROM `HeatSheet` " +
					" WHERE `RowId` = @RowId";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("RowId", rowid);

				return QueryHeatsSheets(utcDate, utcDate, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Summary columns of the extra-report rows of a heat; the main row is excluded.
		/// </summary>
		public override Table GetHeatExtraReportsTable(long heatId, DateTime utcDate)
		{
			String csSelect = "`Id`, " +
				"`StartTime`, " +
				"`EndTime`, " +
				"`TapToTap`, " +
				"`Tag`, " +
				"Coalesce(`LadleNumber`, 0) " +
				"LadleNumber";

			return GetHeatExtraReportsTable(csSelect, heatId, utcDate);
		}

		public override Table GetHeatExtraReportsTable(String select, long heatId, DateTime utcDate)
		{
			try
			{
				// Rows with SubKey NULL count as "Main" and are therefore excluded here, mirroring
				// the main-row filters above.
				String csQuery = "SELECT "+ select + " " +
					"FROM `HeatSheet` " +
					" WHERE `Id` = @HeatId AND Coalesce(`" +
					"SubKey" + "`, 'Main') <> 'Main' ";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("HeatId", heatId);

				return QueryHeatsSheets(utcDate, utcDate, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Timeline rows whose EndTime is in [utcFrom, utcTo), newest frame first within each year
		/// file.
		/// </summary>
		public override Table GetTimeLine(DateTime utcFrom, DateTime utcTo)
		{
			try
			{
				String csQuery = "SELECT `Id`, " +
				"`StartTime`, " +
				"`EndTime`, " +
				"`FrameStartTime`, " +
				"Coalesce(`LadleNumber`, 0) " +
				"LadleNumber" +
					" FROM `TimeLine` " +
					"WHERE `EndTime` >= @FromDate AND " +
					"`EndTime` < @ToDate " +
					"ORDER BY `FrameStartTime` DESC";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("FromDate", utcFrom);
				param.Add("ToDate", utcTo);

				return QueryTimeLine(utcFrom, utcTo, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Same as the range overload, restricted to one heat Id. SaveTimeLine uses it to decide
		/// between INSERT and UPDATE.
		/// </summary>
		public override Table GetTimeLine(long heatId, DateTime utcFrom, DateTime utcTo)
		{
			try
			{
				String csQuery = "SELECT `Id`, " +
					"`StartTime`, " +
					"`EndTime`, " +
					"`FrameStartTime`, " +
					"Coalesce(`LadleNumber`, 0) " +
					"LadleNumber" +
					" FROM `TimeLine` " +
					"WHERE `EndTime` >= @FromDate AND " +
					"`EndTime` < @ToDate AND " +
					"`Id` = @Id " +
					"ORDER BY `FrameStartTime` DESC";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("FromDate", utcFrom);
				param.Add("ToDate", utcTo);
				param.Add("Id", heatId);

				return QueryTimeLine(utcFrom, utcTo, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		#endregion Properties

		#region IHeatSheetRepository

		/// <summary>
		/// Saves a heat in this order: the heat file, the "Main" HeatSheet row, one row per extra
		/// report, then the timeline. The heat sheet rows share one transaction on the heat sheet
		/// database of the start year; the timeline row goes to the TimeLine database of that year.
		/// Any exception rolls that transaction back and is rethrown,
		/// but the heat file written first stays on disk.
		/// </summary>
		public override void SaveHeatSheet(Composite model)
		{
			// HeatID, General and General.TimeStamp must exist; the casts throw otherwise, before
			// any connection is opened.
			long heatId = Convert.ToInt64(model.Properties["HeatID"]);
			Collection gn = model["General"] as Collection;
			DateTime startTime = (DateTime)gn["TimeStamp"];
			DateTime frameStartTime = startTime;
			int ladleNumber = 0;
			if (model.Properties.ContainsKey("LadleNumber"))
				ladleNumber = Convert.ToInt32(model.Properties["LadleNumber"]);
			if (model.Properties.ContainsKey("ActiveFrameHeatStartTime"))
				frameStartTime = (DateTime)model.Properties["ActiveFrameHeatStartTime"];
			Boolean isPartial = false;
			// IsPartial is passed to SaveHeatSheetFile and defaults to false when General lacks
			// the key.
			if (gn.ContainsKey("IsPartial"))
				isPartial = (Boolean)gn["IsPartial"];

			// TapToTap must be stored as a double, because the unboxing cast accepts no other
			// numeric type.
			double tapTotap = (double)gn["TapToTap"];
			DateTime endTime;
			// Without EndTimeStamp the end is start plus TapToTap minutes. A start of 10:00:00
			// with TapToTap 45.5 gives 10:45:30.
			if (gn.ContainsKey("EndTimeStamp"))
			{
				endTime = (DateTime)gn["EndTimeStamp"];
			}
			else
			{
				// This derived value is used only for the timeline row. The HeatSheet row gets
				// EndTime only if the model has a key ending in EndTimeStamp.
				endTime = startTime.AddMinutes(tapTotap);
			}

			// The file year comes from the start time, so a heat that starts on 31 December and
			// ends the next day is stored in the earlier year.
			using (SQLiteConnection conn = GetHeatSheetConnection(startTime.Year, true))
			{
				if (conn.State != ConnectionState.Open)
					conn.Open();

				using (SQLiteTransaction trans = conn.BeginTransaction())
				{
					try
					{
						// Save HeatSheet file
						SaveHeatSheetFile(model, isPartial);

						// Save heat sheet
						SaveHeatSheetDB(trans, model, "Main");

						//Save Extra Reports
						if (model.ContainsKey("ExtraReports"))
						{
							var extraReports = (model["ExtraReports"]) as Composite;
							for (int i = 0; i < extraReports.Count; i++)
							{
								// Only children whose runtime type is exactly Composite are saved;
								// subclasses and other frame kinds are skipped.
								if (extraReports[i].GetType().Equals(typeof(Composite)))
								{
									var item = extraReports[i] as Composite;
									// Each report is keyed by its Name as SubKey, so two reports
									// with the same name collide on one row and the later one
									// overwrites.
									SaveHeatSheetDB(trans, item, item.Name);
								}
							}
						}

						// Save timeline (in the TimeLine database of the year, on its own connection)
						SaveTimeLine(heatId, ladleNumber, startTime, endTime, frameStartTime);

						// Save last heat in a saved flag file
						String tlSaved = String.Format(CultureInfo.InvariantCulture,
							"{0}\\TimeLineEAF.bin", Context.BasePath);
						// The flag file is written only when it is missing, so it keeps the UTC
						// time of the first heat saved with this base path.
						if (!File.Exists(tlSaved))
						{
							File.WriteAllText(tlSaved, DateTime.Now.ToUniversalTime().
								ToString("yyyy-MM-dd HH:mm:ss.fffffff"));
						}

						// Commit runs after the timeline has already been committed on its own
						// connection. A rollback from here does not undo the timeline row or the
						// files.
						try
						{
							trans.Commit();
						}
						catch (SQLiteException)
						{
							trans.Commit();
						}
					}
					catch
					{
						trans.Rollback();
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Writes or updates one timeline row in a transaction of its own on the TimeLine file of
		/// the start year, creating the file if needed.
		/// </summary>
		public override void SaveTimeLine(long heatId, int ladleNumber, DateTime startTime, DateTime endTime,
			DateTime frameStartTime)
		{
			using (SQLiteConnection conn = GetTimeLineConnection(startTime.Year, true))
			{
				if (conn.State != ConnectionState.Open)
					conn.Open();

				using (SQLiteTransaction trans = conn.BeginTransaction())
				{
					try
					{
						SaveTimeLine(trans, heatId, ladleNumber, startTime, endTime, frameStartTime);

						try
						{
							trans.Commit();
						}
						catch (SQLiteException)
						{
							trans.Commit();
						}
					}
					catch
					{
						trans.Rollback();
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The lookup runs on a separate connection, and only the write uses trans.
		/// </summary>
		public override void SaveTimeLine(IDbTransaction trans, long heatId, int ladleNumber, DateTime startTime, DateTime endTime, DateTime frameStartTime)
		{
			// Finds rows of this heat whose EndTime lies in [startTime, endTime). A heat first
			// saved ending at 10:30 and saved again ending at 10:45 matches, and its EndTime is
			// moved forward.
			Table result = GetTimeLine(heatId, startTime, endTime);
			String query = String.Empty;
			// GetTimeLine gives null when no row matches.
			if (result != null && result.Count > 0)
			{
				// The update matches on Id, FrameStartTime, StartTime and LadleNumber. If the
				// lookup found a row that differs in frame start or ladle, nothing is changed.
				query = "UPDATE `TimeLine` " +
					"SET `EndTime` = @EndTime " +
					"WHERE `Id` = @Id AND " +
					"`FrameStartTime` = @FrameStartTime AND " +
					"`StartTime` = @StartTime AND " +
					"`LadleNumber` = @LadleNumber";
			}
			else
			{
				// All five columns are written. The four NOT NULL columns of CreateTimeLineTable
				// are always supplied.
				query = "INSERT INTO `TimeLine` " +
					"(`Id`, " +
					"`StartTime`, " +
					"`FrameStartTime`, " +
					"`EndTime`, " +
					"`LadleNumber`) VALUES " +
					"( @Id, @StartTime, @FrameStartTime, @EndTime, @LadleNumber )";
			}

			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			parameters.Add(new SQLiteParameter("Id", heatId));
			parameters.Add(new SQLiteParameter("StartTime", startTime));
			parameters.Add(new SQLiteParameter("FrameStartTime", frameStartTime));
			parameters.Add(new SQLiteParameter("EndTime", endTime));
			parameters.Add(new SQLiteParameter("LadleNumber", ladleNumber));

			_dataSource.ExecuteNonQuery(trans, query, parameters.ToArray());
		}

		/// <summary>
		/// Re-indexes every .heat file under the day folder of utcDate into the HeatSheet and
		/// TimeLine files of that year. It returns the number of files processed.
		/// </summary>
		public override int SyncHeatSheetDB(DateTime utcDate)
		{
			int result = 0;
			// The folder is <BasePath>\<yyyy>\<MM>\<dd>\. No culture is passed here, unlike the
			// year-file paths.
			String savePath =
				string.Format("{0}\\{1:yyyy}\\{1:MM}\\{1:dd}\\", Context.BasePath, utcDate);
			if (!Directory.Exists(savePath))
				return result;

			// Subfolders are searched too, and a missing day folder returns 0 before any database
			// is opened.
			String[] files = Directory.GetFiles(savePath, "*.heat", SearchOption.AllDirectories);

			using (SQLiteConnection conn = GetHeatSheetConnection(utcDate.Year, true))
			{
				if (conn.State != ConnectionState.Open)
					conn.Open();

				using (SQLiteTransaction trans = conn.BeginTransaction())
				{
					try
					{
						foreach (String file in files)
						{
							Composite model = Kernel.Message.MessageHandler.Unserialize(File.ReadAllBytes(file));
							long heatId = Convert.ToInt64(model.Properties["HeatID"]);
							Collection gn = model["General"] as Collection;
							DateTime startTime = (DateTime)gn["TimeStamp"];
							double tapTotap = (double)gn["TapToTap"];
							// The end stamp is added to the in-memory General collection so that
							// SaveHeatSheetDB maps it to the EndTime column. The file on disk is
							// not rewritten.
							if (!gn.ContainsKey("EndTimeStamp"))
							{
								gn.Add("EndTimeStamp", typeof(DateTime), startTime.AddMinutes(tapTotap));
							}
							DateTime endTime = (DateTime)gn["EndTimeStamp"];

							// Only the main row is saved here; extra reports in the file are not
							// indexed by this method.
							SaveHeatSheetDB(trans, model, "Main");
							// The timeline is written with ladle 0 and the start time as frame
							// start. It commits on its own, so a later failure rolls back heat
							// sheet rows but not the timelines already saved.
							SaveTimeLine(heatId, 0, startTime, endTime, startTime);

							// Counts files, not rows. An exception on any file rolls back all the
							// heat sheet rows of this run and rethrows.
							result++;
						}

						try
						{
							trans.Commit();
						}
						catch (SQLiteException)
						{
							trans.Commit();
						}
					}
					catch
					{
						trans.Rollback();
						throw;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Inserts the rows of every .heat file in the utcDate day folder with no lookup. It
		/// returns the number of files processed.
		/// </summary>
		public override int ReconstructHeatSheetDB(DateTime utcDate)
		{
			int result = 0;
			String savePath =
				string.Format("{0}\\{1:yyyy}\\{1:MM}\\{1:dd}\\", Context.BasePath, utcDate);
			if (!Directory.Exists(savePath))
				return result;

			String[] files = Directory.GetFiles(savePath, "*.heat", SearchOption.AllDirectories);
			foreach (String file in files)
			{
				// Each file gets a fresh connection that is closed and disposed in finally. A
				// failing file stops the loop, but the rows of earlier files stay written.
				SQLiteConnection conn = GetHeatSheetConnection(utcDate.Year, true);
				if (conn.State != ConnectionState.Open)
					conn.Open();
				try
				{
					// The file's rows are inserted with no transaction, so a failure mid-file can
					// leave that heat's child rows without a main row.
					Composite model = Kernel.Message.MessageHandler.Unserialize(File.ReadAllBytes(file));
					ReconstructHeatSheetDB(conn, model, "Main");
					result++;
				}
				finally
				{
					// Dispose runs whether or not the close was needed.
					if (conn.State != ConnectionState.Closed)
					{
						conn.Close();
					}

					conn.Dispose();
				}
			}

			return result;
		}

		/// <summary>
		/// Main heats in the range that have no HeatUDF row yet, oldest first.
		/// </summary>
		public override Table GetNotProcessedHeatUDFTable(DateTime utcFrom, DateTime utcTo)
		{
			try
			{
				// Here the EndTime range is inclusive at both ends, unlike the [from, to) range in
				// GetHeatsTable. Ties on EndTime are ordered by RowId.
				string csQuery = "SELECT heat.RowId AS rowid, heat.Id as Id, heat.StartTime AS StartTime, " +
					"heat.EndTime AS EndTime, heat.TapToTap AS TapToTap FROM HeatSheet heat WHERE NOT EXISTS " +
					"(SELECT 1 FROM HeatUDF udf WHERE udf.HeatRowId = heat.RowId) " +
					"AND heat.EndTime >= @FromDate AND heat.EndTime <= @ToDate AND Coalesce(`SubKey`, 'Main') = 'Main' " +
					"ORDER BY heat.EndTime ASC, heat.RowId ASC ";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("FromDate", utcFrom);
				param.Add("ToDate", utcTo);

				return QueryHeatsSheets(utcFrom, utcTo, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Main heats whose UDF processing has not started or that ended after it was last
		/// processed.
		/// </summary>
		public override Table GetNotEndedProcessHeatUDFTable(DateTime utcFrom, DateTime utcTo)
		{
			try
			{
				// A heat ending at 11:00 and processed at 10:50 is returned; once reprocessed at
				// 11:05 it no longer matches. A NULL ProcessedTime always matches.
				string csQuery = "SELECT heat.RowId AS rowid, heat.Id as Id, heat.StartTime AS StartTime, " +
					"heat.EndTime AS EndTime, heat.TapToTap AS TapToTap FROM HeatSheet heat " +
					"INNER JOIN HeatUDF udf ON (udf.HeatRowId = heat.RowId AND " +
					"(udf.ProcessedTime IS NULL OR heat.EndTime > udf.ProcessedTime) ) " +
					"WHERE heat.EndTime >= @FromDate AND heat.EndTime <= @ToDate AND Coalesce(`SubKey`, 'Main') = 'Main' " +
					"ORDER BY heat.EndTime ASC, heat.RowId ASC ";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("FromDate", utcFrom);
				param.Add("ToDate", utcTo);

				return QueryHeatsSheets(utcFrom, utcTo, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Reads the HeatUDF status row of a heat row from the file of utcDate's year.
		/// </summary>
		public override Table GetHeatUDFMasterTable(int rowid, DateTime utcDate)
		{
			try
			{
				String csQuery = "SELECT *  FROM `HeatUDF` " +
					" WHERE `HeatRowId` = @RowId ";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("RowId", rowid);

				return QueryHeatsSheets(utcDate, utcDate, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Reads all HeatUDFValues rows of a heat row from the file of utcDate's year.
		/// </summary>
		public override Table GetHeatUDFDetailTable(int rowid, DateTime utcDate)
		{
			try
			{
				String csQuery = "SELECT *  FROM `HeatUDFValues` " +
					" WHERE `HeatRowId` = @RowId ";

				Dictionary<String, Object> param = new Dictionary<string, object>();
				param.Add("RowId", rowid);

				return QueryHeatsSheets(utcDate, utcDate, csQuery, param);
			}
			catch (DataAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// Stores computed values for the heat with the given RowId, both in the heat file and in
		/// the UDF tables, under one transaction.
		/// </summary>
		public override void SaveHeatUDF(int rowid, Composite heatSheet,
			bool processed, DateTime utcProcessedTime, Table udfs)
		{
			// The file year comes from the processed time, not from the heat start. rowid must
			// belong to that year's file for the link to hold.
			using (SQLiteConnection conn = GetHeatSheetConnection(utcProcessedTime.Year, true))
			{
				if (conn.State != ConnectionState.Open)
					conn.Open();

				using (SQLiteTransaction trans = conn.BeginTransaction())
				{
					try
					{
						// An existing UDF child is replaced, so the model carries only the latest
						// table of values.
						if (heatSheet.ContainsKey("UDF"))
						{
							heatSheet.Remove(heatSheet["UDF"]);
						}
						// The model is changed before the transaction commits. A later failure
						// rolls back the database, but the heat file written next keeps the new
						// values.
						heatSheet.Add("UDF", udfs);

						// Save HeatSheet file
						SaveHeatSheetFile(heatSheet, false);

						// Save heat UDFs
						SaveHeatUDFDB(trans, utcProcessedTime, rowid, utcProcessedTime, processed);


						// Each line must provide VarName, VarPath, Aggregation, Phase and Value. A
						// conversion failure aborts the loop and rolls back every write of this
						// call.
						foreach (DataLine udf in udfs)
						{
							String varName = Convert.ToString(udf["VarName"]);
							String varPath = Convert.ToString(udf["VarPath"]);
							String aggreagation = Convert.ToString(udf["Aggregation"]);
							int phase = Convert.ToInt32(udf["Phase"]);
							double value = Convert.ToDouble(udf["Value"]);

							SaveHeatUDFValuesDB(trans, utcProcessedTime, rowid, varName, varPath, phase, aggreagation, value);
						}

						try
						{
							trans.Commit();
						}
						catch (SQLiteException)
						{
							trans.Commit();
						}
					}
					catch
					{
						trans.Rollback();
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Looks up the RowId of a heat's main row by HeatID and start year, then stores its values
		/// through the RowId overload.
		/// </summary>
		public override void SaveHeatUDF(Composite heatSheet,
			bool processed, DateTime utcProcessedTime, Table udfs)
		{
			long heatId = Convert.ToInt64(heatSheet.Properties["HeatID"]);
			Collection gn = heatSheet["General"] as Collection;
			// The stored time is marked as UTC so its year selects the correct file; the clock
			// value itself is unchanged.
			DateTime startTime = DateTime.SpecifyKind(Convert.ToDateTime(gn["TimeStamp"]),
				DateTimeKind.Utc);

			// Selecting "rowid" returns SQLite's row id; if the heat has more than one main row in
			// that year, the first one returned is used.
			Table result = GetHeatsTable("rowid", heatId, startTime);
			if (result == null || result.Count <= 0)
				throw new Exception("No heat " + heatId + " record found in HeatSheet table.");

			// Throws above rather than returning when no row exists, so this conversion always has
			// a row to read.
			int rowid = Convert.ToInt32(result[0]["rowid"]);

			SaveHeatUDF(rowid, heatSheet, processed, utcProcessedTime, udfs);
		}

		/// <summary>
		/// Starts from a RowId: finds the heat in the file of utcHeatStartTime's year, loads its
		/// model, then stores the values through the model overload.
		/// </summary>
		public override void SaveHeatUDF(int rowid, DateTime utcHeatStartTime,
			bool processed, DateTime utcProcessedTime, Table udfs)
		{
			// A missing row is an error, but a failure to load the model below is only logged.
			Table tblHeets = GetHeatsTableByRowId(rowid, utcHeatStartTime);
			if (tblHeets == null || tblHeets.Count <= 0)
				throw new Exception("SaveHeatUDF failed. No heat found with RowId = " + rowid);

			long heatId = Convert.ToInt64(tblHeets[0]["Id"]);
			DateTime startTime = DateTime.SpecifyKind(Convert.ToDateTime(tblHeets[0]["StartTime"]),
				DateTimeKind.Utc);

			// GetHeatSheet is inherited from the base repository and is given the UTC start time
			// from the row.
			Composite model = null;
			try
			{
				model = GetHeatSheet(heatId, startTime);
			}
			catch (Exception ex)
			{
				// The exception is published at Alert priority and not rethrown, so the call
				// returns without saving.
				Logger.Instance.Publish(Priority.Alert, DateTime.UtcNow, ex, false, true);
			}
			// With no model nothing is written, and the caller gets no error.
			if (model != null)
				SaveHeatUDF(model, processed, utcProcessedTime, udfs);
		}
		#endregion IHeatSheetRepository
	}
}
