/*
 * Holds the configuration shared by the log data sources: a property dictionary and a base folder
 * from which each source's subfolder is derived. The constructor takes BasePath from the
 * dictionary and requires SourceFile and TableName. The three data source properties create their
 * objects on first access and then return the same instance, each bound to this context.
 */
using System;
using System.Collections.Generic;

namespace SelviVex.Data
{
	public class WebServerLogsDataContext
	{
		public const string PropertyString_BasePath = "BasePath";
		public const string PropertyString_SourceFile = "SourceFile";
		public const string PropertyString_TableName = "TableName";

		readonly Dictionary<string, string> _properties;
		HeatLogsDataSource _heatLogsDataSource;
		WaveLogsDataSource _waveLogsDataSource;
		SourceImpedanceDataSource _sourceImpedanceDataSource;
		string _basePath = AppDomain.CurrentDomain.BaseDirectory;

		public WebServerLogsDataContext(Dictionary<string, string> properties)
		{
			// A missing BasePath key throws from the dictionary indexer before the other checks
			// run; when present, the value replaces the application base directory set as the
			// field's default.
			this.BasePath = properties[PropertyString_BasePath];
			if (!properties.ContainsKey(PropertyString_SourceFile))
				throw new System.Exception("PropertySourceFile not found");
			if (!properties.ContainsKey(PropertyString_TableName))
				throw new System.Exception("PropertyTableName not found");
			this._properties = properties;
		}

		public Dictionary<string, string> Properties
		{
			get { return this._properties; }
		}
		
		public string BasePath
		{
			get { return this._basePath; }
			private set
			{
				this._basePath = value;
			}
		}
		/// <summary>
		/// Each path is the base folder plus a fixed backslash-separated subfolder; only
		/// HeatLogsPath, WaveLogsPath and SourceImpedancePath are used by the data source classes.
		/// </summary>
		public string HeatLogsPath { get { return this._basePath + "\\HeatLogs"; } }
		public string WaveLogsPath { get { return this._basePath + "\\WaveLogs"; } }
		public string TwoSecLogsPath { get { return this._basePath + "\\TwoSecLogs"; } }
		public string UserHeatLogsPath { get { return this._basePath + "\\UserLogs\\HeatLogs"; } }
		public string UserWaveLogsPath { get { return this._basePath + "\\UserLogs\\WaveLogs"; } }
		public string SourceImpedancePath { get { return this._basePath + "\\SourceImpedance"; } }

		/// <summary>
		/// Объект управления BD_HL
		/// </summary>
		public LogsDataSource HeatLogsDataSource
		{
			get
			{
				if (this._heatLogsDataSource == null)
				{
					this._heatLogsDataSource = new HeatLogsDataSource(this);
				}
				return this._heatLogsDataSource;
			}
		}
		/// <summary>
		/// Объект управления BD_WL
		/// </summary>
		public LogsDataSource WaveLogsDataSource
		{
			get
			{
				if (this._waveLogsDataSource == null)
				{
					this._waveLogsDataSource = new WaveLogsDataSource(this);
				}
				return this._waveLogsDataSource;
			}
		}
		/// <summary>
		/// Объект управления BD_SI
		/// </summary>
		public SourceImpedanceDataSource SourceImpedance
		{
			get
			{
				if (this._sourceImpedanceDataSource == null)
				{
					this._sourceImpedanceDataSource = new SourceImpedanceDataSource(this);
				}
				return this._sourceImpedanceDataSource;
			}
		}
	}
}
