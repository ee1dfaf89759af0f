/*
 * Three data sources differ only in the base folder they take from the shared context and in the
 * SQLite table they create: heat and wave logs record each package's start time, end time and
 * duration, while source impedance records per-heat measurements. The base class builds the
 * monthly database path from DataSourcePath and calls CreateTable when that file is missing. Each
 * CreateTable opens the connection it is given and, in finally, closes and disposes it, so the
 * caller must not reuse that connection.
 */
using System;
using System.Data.SQLite;
using System.Data;

namespace SelviVex.Data
{
	public class HeatLogsDataSource : LogsDataSource
	{
		public HeatLogsDataSource(WebServerLogsDataContext context)
			: base(context)
		{ }
		public override string DataSourcePath
		{
			get { return this.Context.HeatLogsPath; }
		}
		/// <summary>
		/// IF NOT EXISTS lets the call run on a database that already has the table without
		/// failing.
		/// </summary>
		public override void CreateTable(SQLiteConnection conn)
		{
			try
			{
				conn.Open();
				string sqlCmd = "CREATE TABLE IF NOT EXISTS `HeatLogs` (";
				sqlCmd += "`StartTime` TIMESTAMP NOT NULL, ";
				sqlCmd += "`EndTime` TIMESTAMP NOT NULL, ";
				// Duration is stored as REAL; the base class puts it into package file names with
				// three digits, so 59.6 becomes 060.
				sqlCmd += "`Duration` REAL NOT NULL)";
				using (SQLiteCommand cmd = new SQLiteCommand(sqlCmd, conn))
				{
					cmd.ExecuteNonQuery();
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
			}
		}
	}
	public class WaveLogsDataSource : LogsDataSource
	{
		public WaveLogsDataSource(WebServerLogsDataContext context)
			: base(context)
		{ }
		public override string DataSourcePath
		{
			get { return this.Context.WaveLogsPath; }
		}
		/// <summary>
		/// Same table shape as the heat logs, only named WaveLogs and placed under the wave logs
		/// folder.
		/// </summary>
		public override void CreateTable(SQLiteConnection conn)
		{
			try
			{
				conn.Open();
				string sqlCmd = "CREATE TABLE IF NOT EXISTS `WaveLogs` (";
				sqlCmd += "`StartTime` TIMESTAMP NOT NULL, ";
				sqlCmd += "`EndTime` TIMESTAMP NOT NULL, ";
				sqlCmd += "`Duration` REAL NOT NULL)";
				using (SQLiteCommand cmd = new SQLiteCommand(sqlCmd, conn))
				{
					cmd.ExecuteNonQuery();
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
			}
		}
	}
	public class SourceImpedanceDataSource : LogsDataSource
	{
		public SourceImpedanceDataSource(WebServerLogsDataContext context)
			: base(context)
		{ }
		public override string DataSourcePath
		{
			get { return this.Context.SourceImpedancePath; }
		}
		public override void CreateTable(SQLiteConnection conn)
		{
			try
			{
				conn.Open();
				string sqlCmd = "CREATE TABLE IF NOT EXISTS `SourceImpedance` (";
				sqlCmd += "`HeatNumber` NUMERIC NOT NULL, ";
				sqlCmd += "`UtcStartTime` TIMESTAMP NOT NULL, ";
				sqlCmd += "`SubstationTap` NUMERIC NOT NULL, ";
				sqlCmd += "`FurnaceTap` NUMERIC NOT NULL, ";
				sqlCmd += "`ReactorTap` NUMERIC NOT NULL, ";
				sqlCmd += "`ControlledPriV` NUMERIC NOT NULL, ";
				sqlCmd += "`ZSys` NUMERIC NOT NULL, ";
				sqlCmd += "`ISaturation` NUMERIC NOT NULL, ";
				sqlCmd += "`IShortCircuit` NUMERIC NOT NULL, ";
				sqlCmd += "`MVAscPlant` NUMERIC NOT NULL, ";
				sqlCmd += "`MVAscPCC` NUMERIC NOT NULL, ";
				sqlCmd += "`NumberOfSamples` NUMERIC NOT NULL)";
				using (SQLiteCommand cmd = new SQLiteCommand(sqlCmd, conn))
				{
					cmd.ExecuteNonQuery();
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
			}
		}
	}
}
