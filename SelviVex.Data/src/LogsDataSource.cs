/*
 * Supplies the shared logic for log data sources kept in one SQLite database per month; derived
 * classes provide the base folder and the table schema. GetConnection maps a year and month to a
 * database file and creates that file through CreateTable when it is missing. GetLogPackagesPaths
 * walks the months of a range from newest to oldest. It widens the range to whole packages with
 * GetLogPackageStartTime and GetLogPackageEndTime and turns matching rows into paths of .bin files
 * that exist on disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using System.Data;

namespace SelviVex.Data
{
	public abstract class LogsDataSource
	{
		private readonly WebServerLogsDataContext _context;

		public WebServerLogsDataContext Context { get { return _context; } }

		public abstract string DataSourcePath { get; }
		/// <summary>
		/// Both values come from the context properties, whose constructor rejects dictionaries
		/// without these keys; TableName is spliced into every query below.
		/// </summary>
		public string SourceFile { get { return Context.Properties[WebServerLogsDataContext.PropertyString_SourceFile]; } }
		public string TableName { get { return Context.Properties[WebServerLogsDataContext.PropertyString_TableName]; } }

		public LogsDataSource(WebServerLogsDataContext context)
		{
			_context = context;
		}
		private LogsDataSource() { }
		public abstract void CreateTable(SQLiteConnection conn);

		public virtual SQLiteConnection GetConnection(string connectionString)
		{
			return new SQLiteConnection(connectionString);
		}
		public virtual SQLiteConnection GetConnection(int utcYear, int utcMonth, bool createIfNull)
		{
			// Out-of-range years or months yield null, and every caller here checks for null
			// before using the connection.
			if (utcYear > 2100 || utcYear < 2000 || utcMonth > 12 || utcMonth < 1)
			{
				return null;
			}
			string dbFileName = string.Empty;

			dbFileName = DataSourcePath + "\\" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0000}\\", utcYear);
			// The file is placed at DataSourcePath\<year>\ and named SourceFile + four-digit year
			// + two-digit month, so month 3 is written as 03.
			dbFileName += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1:0000}{2:00}.sqlite", SourceFile, utcYear, utcMonth);
			string conStr = string.Format("Data Source={0}", dbFileName);
			SQLiteConnection conn = new SQLiteConnection(conStr);
			if (!File.Exists(dbFileName))
			{
				if (createIfNull)
				{
					this.CreateTable(conn);
					// CreateTable disposes the connection it is given, so a fresh one is built for
					// the caller. If the file is missing and createIfNull is false, an unopened
					// connection is still returned.
					conn = new SQLiteConnection(conStr);
				}
			}
			return conn;
		}
		public virtual SQLiteConnection GetConnection(int utcYear, int utcMonth)
		{
			return this.GetConnection(utcYear, utcMonth, true);
		}
		public virtual DateTime GetLogPackageStartTime(DateTime fromDate)
		{
			SQLiteConnection newCon = this.GetConnection(fromDate.Year, fromDate.Month);
			if (newCon != null)
			{
				try
				{
					newCon.Open();
					string query = string.Empty;

					// Finds the package whose span contains fromDate, preferring the latest start.
					// It moves fromDate back to that start so a package straddling the boundary is
					// fully included; with no match, fromDate is returned as given.
					query = "SELECT * FROM " + TableName + " WHERE StartTime <= @StartTime AND EndTime >= @StartTime ORDER BY STARTTIME DESC LIMIT 1";
					using (SQLiteCommand cmd = new SQLiteCommand(query, newCon))
					{
						cmd.Parameters.Add(new SQLiteParameter("StartTime", fromDate));
						SQLiteDataReader reader = cmd.ExecuteReader();
						if (reader.Read())
						{
							fromDate = Convert.ToDateTime(reader["StartTime"]);
						}
					}
				}
				catch (Exception e) { throw e; }
				finally
				{
					if (newCon.State == ConnectionState.Open) newCon.Close();
					newCon.Dispose();
				}
			}
			return fromDate;

		}
		
		public virtual DateTime GetLogPackageEndTime(DateTime toDate)
		{
			SQLiteConnection newCon = this.GetConnection(toDate.Year, toDate.Month);
			if (newCon != null)
			{
				try
				{
					newCon.Open();
					string query = string.Empty;

					query = "SELECT * FROM " + TableName + " WHERE StartTime <= @StartTime AND EndTime >= @StartTime ORDER BY STARTTIME DESC LIMIT 1";
					using (SQLiteCommand cmd = new SQLiteCommand(query, newCon))
					{
						cmd.Parameters.Add(new SQLiteParameter("StartTime", toDate));
						SQLiteDataReader reader = cmd.ExecuteReader();
						if (reader.Read())
						{
							// Same lookup as for the start, but takes the matching package's
							// EndTime to push the range end forward.
							toDate = Convert.ToDateTime(reader["EndTime"]);
						}
					}
				}
				catch (Exception e) { throw e; }
				finally
				{
					if (newCon.State == ConnectionState.Open) newCon.Close();
					newCon.Dispose();
				}
			}
			return toDate;

		}
		public virtual string[] GetLogPackagesPaths(DateTime utcFrom, DateTime utcTo)
		{
			List<string> retval = new List<string>();
			/*
			Swap 'From' with 'To' in cases when 
				From = DateTime.Now.AddHours(-X);
				To   = DateTime.Now;
			 */
			if (utcFrom > utcTo)
			{
				DateTime tmp = utcFrom;
				utcFrom = utcTo;
				utcTo = tmp;
			}
			DateTime h_utcFrom = new DateTime(utcFrom.Year, utcFrom.Month, 1);
			DateTime h_utcTo = new DateTime(utcTo.Year, utcTo.Month, 1);
			// Months run from utcTo's month back to utcFrom's, and each month uses its own
			// database file.
			for (DateTime dbToday = h_utcTo; dbToday >= h_utcFrom; dbToday = dbToday.AddMonths(-1))
			{
				SQLiteConnection newCon = this.GetConnection(dbToday.Year, dbToday.Month);
				if (newCon != null)
				{
					using (newCon)
					{
						newCon.Open();
						string query = "SELECT * FROM " + TableName +
							" WHERE StartTime >= @StartTime AND EndTime <= @EndTime" +
							" ORDER BY EndTime DESC";

						using (SQLiteCommand cmd = new SQLiteCommand(query, newCon))
						{
							// Both bounds are computed from utcFrom and utcTo themselves, so each
							// iteration opens the databases of the range's first and last months,
							// creating them if missing.
							cmd.Parameters.Add(new SQLiteParameter("StartTime", this.GetLogPackageStartTime(utcFrom)));
							cmd.Parameters.Add(new SQLiteParameter("EndTime", this.GetLogPackageEndTime(utcTo)));

							SQLiteDataReader reader = cmd.ExecuteReader();
							while (reader.Read())
							{
								string filePath = string.Empty;
								// Example: a row starting at 14:05:00 with Duration 59.6 gives
								// <yyyy>\<MMdd>\14\<yyyyMMdd>T140500Z$060.bin under
								// DataSourcePath, with the duration rounded to three digits.
								filePath = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\\{1:yyyy}\\{1:MMdd}\\{1:HH}\\{1:yyyyMMddTHHmmssZ}${2:000}.bin", DataSourcePath, reader["StartTime"], reader["Duration"]);
								if (!string.IsNullOrEmpty(filePath))
								{
									if (
										File.Exists(filePath)
										&& !retval.Contains(filePath)
										)
									{
										retval.Add(filePath);
									}
								}
							}
						}
					}
				}// if newCon <> null
			}//for
			return retval.ToArray();
		}
	}
}
