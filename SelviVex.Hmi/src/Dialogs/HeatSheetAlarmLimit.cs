namespace SelviVex.Hmi.Dialogs
{
	
	using System;

	#region Heat Setup Alarm Limit
	public class HeatSheetAlarmLimit
	{

		private string _variablePath;
		private double _criticalLow;
		private double _normalLow;
		private double _normalHigh;
		private double _criticalHigh;
		private double _criticalLowV2;
		private double _normalLowV2;
		private double _normalHighV2;
		private double _criticalHighV2;

		private double _actualValue;
		private double _actualValueV2;
		private System.Drawing.Color _codeColor=System.Drawing.Color.DarkGreen;
		private System.Drawing.Color _codeColorV2 = System.Drawing.Color.DarkGreen;
		/// <summary>
		/// Placeholders {0} to {9} must stay in step with the argument order in ToXML. The single
		/// quotes around each attribute value must survive String.Format unchanged.
		/// </summary>
		private string _xmlFormat = "<HeatSheetAlarmLimit CriticalLow='{0}' NormalLow='{1}' NormalHigh='{2}' CriticalHigh='{3}' CriticalLowV2='{4}' NormalLowV2='{5}' NormalHighV2='{6}' CriticalHighV2='{7}' ContainsBothValues='{8}'>{9}</HeatSheetAlarmLimit>";
		private bool _containsBothValues;


		// for setup dashboard from heat sheet
		public HeatSheetAlarmLimit(string varPath, double criticalLow,double normalLow,double normalHigh,double criticalHigh,double actualValue)
		{
			_variablePath = varPath;
			_criticalLow = criticalLow;
			_normalLow = normalLow;
			_normalHigh= normalHigh;
			_criticalHigh = criticalHigh;
			_actualValue = actualValue;
			//defaults for second half.
			_criticalLowV2 = -100000;
			_normalLowV2 = -100000;
			_normalHighV2= 100000;
			_criticalHighV2 = 100000;
			_actualValueV2 = 0;
		}
		//introduced a constructor without actual values. Problem: XML processing done now (from other dialogs) has no actual Variables.
		public HeatSheetAlarmLimit(string varPath, double criticalLow,double normalLow,double normalHigh,double criticalHigh)
		{
			_variablePath = varPath;
			_criticalLow = criticalLow;
			_normalLow = normalLow;
			_normalHigh= normalHigh;
			_criticalHigh = criticalHigh;
			// A reading of 0 is then judged against the limits as given, so it can show yellow or
			// red until ActualValue is set.
			_actualValue = 0;
			//defaults for second half.
			_criticalLowV2 = -100000;
			_normalLowV2 = -100000;
			_normalHighV2= 100000;
			_criticalHighV2 = 100000;
			_actualValueV2 = 0;
		}
		// consturctor for setup dashboard from heat sheet when both variables are being used on the same setup
		public HeatSheetAlarmLimit(string varPath, double criticalLow,double normalLow,double normalHigh,double criticalHigh, double actualValue, double criticalLowV2, double normalLowV2,double normalHighV2,double criticalHighV2, double actualValueV2)
		{
			_variablePath = varPath;
			_criticalLow = criticalLow;
			_normalLow = normalLow;
			_normalHigh= normalHigh;
			_criticalHigh = criticalHigh;
			_actualValue = actualValue;
			_criticalLowV2 = criticalLowV2;
			_normalLowV2 = normalLowV2;
			_normalHighV2 = normalHighV2;
			_criticalHighV2 = criticalHighV2;
			_actualValueV2 = actualValueV2;
			// This is the flag ToXML writes as "y" and that tells readers the V2 limits apply.
			_containsBothValues = true;
		}
		//introduced a constructor to support use of both variables without actual Values. Here also, XML processing has to support the update of two variables
		public HeatSheetAlarmLimit(string varPath, double criticalLow,double normalLow,double normalHigh,double criticalHigh, double criticalLowV2, double normalLowV2,double normalHighV2,double criticalHighV2)
		{
			_variablePath = varPath;
			_criticalLow = criticalLow;
			_normalLow = normalLow;
			_normalHigh= normalHigh;
			_criticalHigh = criticalHigh;
			_actualValue = 0;
			_criticalLowV2 = criticalLowV2;
			_normalLowV2 = normalLowV2;
			_normalHighV2 = normalHighV2;
			_criticalHighV2 = criticalHighV2;
			_actualValueV2 = 0;
			_containsBothValues = true;
		}
		// overloaded constructor
		public HeatSheetAlarmLimit(string varPath)
		{
			_variablePath = varPath;
			//default values so that there are no alarms for this variable as the alarm values are not initialized through the contructor
			_criticalLow = -100000;
			_normalLow = -100000;
			_normalHigh= 100000;
			_criticalHigh = 100000;
			_actualValue = 0;
			_criticalLowV2 = -100000;
			_normalLowV2 = -100000;
			_normalHighV2= 100000;
			_criticalHighV2 = 100000;
			_actualValueV2 = 0;
		}
		// overloaded constructor
		public HeatSheetAlarmLimit(string varPath, bool useBothValues)
		{
			_variablePath = varPath;
			//default values so that there are no alarms for this variable as the alarm values are not initialized through the contructor
			_criticalLow = -100000;
			_normalLow = -100000;
			_normalHigh= 100000;
			_criticalHigh = 100000;
			_actualValue = 0;
			_criticalLowV2 = -100000;
			_normalLowV2 = -100000;
			_normalHighV2= 100000;
			_criticalHighV2 = 100000;
			_actualValueV2 = 0;
			// The V2 limits keep their wide defaults, so with useBothValues true the second
			// reading shows green until its limits are set.
			_containsBothValues = useBothValues;
		}

		//accessors
		public string Var { get {return _variablePath;} set{_variablePath = value;}}
		public double CriticalLow {get {return _criticalLow;}set{_criticalLow = value;}}
		public double NormalLow {get {return _normalLow;}set{_normalLow = value;}}
		public double NormalHigh {get{return _normalHigh;}set{_normalHigh = value;}}
		public double CriticalHigh {get {return _criticalHigh;}set{_criticalHigh = value;}}
		public double ActualValue {get {return _actualValue;}set{_actualValue = value;}}
		// read only property
		public System.Drawing.Color ColorCode
		{
			get
			{
				// Yellow needs the reading strictly between a critical and a normal limit.
				// Example: CriticalLow 10, NormalLow 20: a reading of 15 is yellow, 10 is red, 20
				// is green.
				if ( (CriticalLow < ActualValue && ActualValue < NormalLow)
					|| (CriticalHigh > ActualValue && ActualValue > NormalHigh) )
				{
					_codeColor = System.Drawing.Color.Yellow;
				}
				else if ( ActualValue <= CriticalLow || ActualValue >= CriticalHigh )
				{
					_codeColor = System.Drawing.Color.Red;
				}
				else
				{
					// Also the result for NaN, since every comparison with NaN is false.
					_codeColor = System.Drawing.Color.DarkGreen;
				}
				// The colour is recalculated on every read, so it follows later changes to the
				// limits or the reading.
				return _codeColor;
			}
		}
		public double CriticalLowV2 {get {return _criticalLowV2;}set{_criticalLowV2 = value;}}
		public double NormalLowV2 {get {return _normalLowV2;}set{_normalLowV2 = value;}}
		public double NormalHighV2 {get{return _normalHighV2;}set{_normalHighV2 = value;}}
		public double CriticalHighV2 {get {return _criticalHighV2;}set{_criticalHighV2 = value;}}
		public double ActualValueV2 {get {return _actualValueV2;}set{_actualValueV2 = value;}}
		// read only property
		public System.Drawing.Color ColorCodeV2
		{
			get
			{
				if ( (CriticalLowV2 < ActualValueV2 && ActualValueV2 < NormalLowV2)
					|| (CriticalHighV2 > ActualValueV2 && ActualValueV2 > NormalHighV2) )
				{
					_codeColorV2 = System.Drawing.Color.Yellow;
				}
				else if ( ActualValueV2 <= CriticalLowV2 || ActualValueV2 >= CriticalHighV2 )
				{
					_codeColorV2 = System.Drawing.Color.Red;
				}
				else
				{
					_codeColorV2 = System.Drawing.Color.DarkGreen;
				}
				return _codeColorV2;
			}
		}
		/// <summary>
		/// Use V2 variables in addition to default (V1) variables
		/// </summary>
		public bool ContainsBothValues
		{ 
			get
			{
				return _containsBothValues;
			}
		}

		public string ToXML
		{
			get
			{
				// The limits are written with the invariant culture, so they keep a decimal point
				// as the readers expect. Var is inserted as element text without
				// escaping, so a path containing '<' or '&' produces malformed XML. The V2 limits
				// are always written, even when ContainsBothValues is "n".
				return String.Format(System.Globalization.CultureInfo.InvariantCulture,_xmlFormat,CriticalLow,NormalLow,NormalHigh,CriticalHigh,CriticalLowV2,NormalLowV2,NormalHighV2,CriticalHighV2,ContainsBothValues?"y":"n",Var);
			}
		}
	}
	#endregion

}
