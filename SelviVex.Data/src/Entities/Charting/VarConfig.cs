/*
 * Holds the display settings of one charted variable: whether its axis range is automatic, its
 * limits and step, its number format, its units, whether it sits on the Y2 axis, and a frequency
 * filter. Every setter raises ConfigurationChange through Notify unless notifications are
 * suspended, so a caller changing several settings can wrap them in SuspendNotifications and
 * ResumeNotifications to get one event. The settings round-trip through a binary stream
 * (Serialize/Unserialize) and through a ';'-separated string (ToString/Parse), and can be copied
 * from any IVarConfigurable.
 */
using System;
using System.IO;
using CommonUtilities;
using System.Globalization;

namespace SelviVex.Data.Entities.Charting
{
	[Serializable]
	public class VarConfig : IVarConfigurable, ICloneable
	{
		public event EventHandler ConfigurationChange = null;
		string _id;
		/// <summary>
		/// All constructors chain to the eight-argument one, which overwrites these initial values,
		/// so only _freqFilter and _suspendNotify keep theirs.
		/// </summary>
		bool _auto = true;
		double _minLimit = 0;
		double _maxLimit = 100;
		double _stepValue = 0.5;
		string _format = "0.00";
		/// <summary>
		/// No constructor, SetConfiguration, Serialize or ToString touches this, so copies, clones
		/// and parsed or unserialized instances start at 0.
		/// </summary>
		double _freqFilter = 0.0;
		bool _isY2Axis = false;
		string _units = string.Empty;
		bool _suspendNotify = false;

		public string Id
		{
			get { return _id; }
		}

		public bool Auto
		{
			get { return _auto; }
			set
			{
				_auto = value;
				Notify();
			}
		}
		public double MinLimit
		{
			get { return _minLimit; }
			set
			{
				_minLimit = value;
				Notify();
			}
		}

		public double MaxLimit
		{
			get { return _maxLimit; }
			set
			{
				_maxLimit = value;
				Notify();
			}
		}

		public double StepValue
		{
			get { return _stepValue; }
			set
			{
				_stepValue = value;
				Notify();
			}
		}

		public string Format
		{
			get { return _format; }
			set
			{
				_format = value;
				Notify();
			}
		}

		public string Units
		{
			get { return _units; }
			set
			{
				_units = value;
				Notify();
			}
		}

		public double FreqFilter
		{
			get { return _freqFilter; }
			set
			{
				// Only values in (0, 1000] are kept; anything else, including negatives and NaN,
				// becomes 0. Example: 1500 stores 0, and 250 stores 250.
				if (value > 0 && value <= 1000) _freqFilter = value;
				else _freqFilter = 0;
				Notify();
			}
		}
		
		public bool IsY2Axis
		{
			get { return _isY2Axis; }
			set
			{
				_isY2Axis = value;
				Notify();
			}
		}

		public VarConfig(string id, double minLimit, double maxLimit, double stepValue, string format, string units)
			: this(id, false, minLimit, maxLimit, stepValue, format, units)
		{ }

		public VarConfig(string id)
			: this(id, true, 0, 100, 0, "0.00", string.Empty)
		{ }

		public VarConfig(string id, bool auto, double minLimit, double maxLimit, double stepValue, string format, string units)
			: this(id, auto, minLimit, maxLimit, stepValue, format, false, units)
		{ }

		public VarConfig(string id, bool auto, double minLimit, double maxLimit, double stepValue, string format, bool isY2Axis, string units)
		{
			_id = id;
			_auto = auto;
			_minLimit = minLimit;
			_maxLimit = maxLimit;
			_stepValue = stepValue;
			_format = format;
			_isY2Axis = isY2Axis;
			_units = units;
		}

		/// <summary>
		/// IsY2Axis is taken from copyConfig along with the other settings; Clone
		/// inherits this.
		/// </summary>
		public VarConfig(string id, IVarConfigurable copyConfig)
			: this(id, copyConfig.Auto, copyConfig.MinLimit, copyConfig.MaxLimit, copyConfig.StepValue, copyConfig.Format, copyConfig.IsY2Axis, copyConfig.Units)
		{ }

		/// <summary>
		/// Copies everything except the id and FreqFilter, writing the fields directly so listeners
		/// get one ConfigurationChange instead of seven.
		/// </summary>
		public void SetConfiguration(IVarConfigurable varConfig)
		{
			_auto = varConfig.Auto;
			_minLimit = varConfig.MinLimit;
			_maxLimit = varConfig.MaxLimit;
			_stepValue = varConfig.StepValue;
			_format = varConfig.Format;
			_isY2Axis = varConfig.IsY2Axis;
			_units = varConfig.Units;
			Notify();
		}

		public void Notify()
		{
			// Setters reach this even when the assigned value equals the old one.
			if (!_suspendNotify && ConfigurationChange != null) ConfigurationChange(this, EventArgs.Empty);
		}

		public void SuspendNotifications()
		{
			_suspendNotify = true;
		}

		/// <summary>
		/// Raises one event even if nothing changed while suspended; suspension does not nest, so
		/// one call here resumes after any number of SuspendNotifications calls.
		/// </summary>
		public void ResumeNotifications()
		{
			_suspendNotify = false;
			Notify();
		}

		/// <summary>
		/// The writer is not disposed, so the stream stays open for the caller; the field order
		/// here must match Unserialize exactly.
		/// </summary>
		public void Serialize(Stream stream)
		{
			BinaryWriter w = new BinaryWriter(stream);
			w.Write(Id);
			w.Write(Auto);
			w.Write(MinLimit);
			w.Write(MaxLimit);
			w.Write(StepValue);
			w.Write(Format);
			w.Write(IsY2Axis);
			w.Write(Units);
			w.Flush();
		}

		/// <summary>
		/// Reads in the order Serialize writes; the setters raise no events because the new object
		/// has no subscribers yet.
		/// </summary>
		public static VarConfig Unserialize(Stream stream)
		{
			BinaryReader r = new BinaryReader(stream);
			VarConfig vcm = new VarConfig(r.ReadString());
			vcm.Auto = r.ReadBoolean();
			vcm.MinLimit = r.ReadDouble();
			vcm.MaxLimit = r.ReadDouble();
			vcm.StepValue = r.ReadDouble();
			vcm.Format = r.ReadString();
			vcm.IsY2Axis = r.ReadBoolean();
			vcm.Units = r.ReadString();
			return vcm;
		}

		/// <summary>
		/// Booleans and doubles use InvariantCulture here, matching Parse. A ';' inside
		/// Format or Units shifts the fields.
		/// </summary>
		public override string ToString()
		{
			string s = this.Id;
			s += string.Format(CultureInfo.InvariantCulture, ";{0};{1};{2};{3};{4};{5};{6}", _auto, _minLimit, _maxLimit, _stepValue, _format, _isY2Axis, _units);
			return s;
		}

		public static VarConfig Parse(string str)
		{
			// At least seven fields are required or the indexing throws; the eighth, units, is
			// optional and defaults to empty, and any further fields are ignored. Example:
			// "T1;False;0;100;0.5;0.00;True;bar" gives a manual Y2 axis from 0 to 100.
			string[] values = str.Split(';');
			string id = values[0];
			string sAutoLog = values[1];
			string sMinLimit = values[2];
			string sMaxLimit = values[3];
			string sStepValue = values[4];
			string format = values[5];
			string sIsY2 = values[6];
			string units = string.Empty;
			if (values.Length > 7) units = values[7];

			return new VarConfig(id,
				Convert.ToBoolean(sAutoLog, CultureInfo.InvariantCulture),
				Convert.ToDouble(sMinLimit, CultureInfo.InvariantCulture), 
				Convert.ToDouble(sMaxLimit, CultureInfo.InvariantCulture), 
				Convert.ToDouble(sStepValue, CultureInfo.InvariantCulture), 
				format,
				Convert.ToBoolean(sIsY2, CultureInfo.InvariantCulture),
				units);
		}
		#region IVarConfigurable Members


		public IVarConfigurable Copy()
		{
			return (IVarConfigurable)this.Clone();
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// The copy has no event subscribers and starts unsuspended; Copy returns this same object
		/// typed as IVarConfigurable.
		/// </summary>
		public object Clone()
		{
			return new VarConfig(_id, this);
		}

		#endregion
	}
}
