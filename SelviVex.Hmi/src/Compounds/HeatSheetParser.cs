using System;

using Kernel.Message;

namespace SelviVex.Hmi.Compounds
{
	/// <summary>
	/// Class to parse the HeatSheet, making the HeatSheet compatable across Interface versions
	/// </summary>
	public class HeatSheetParser
	{
		/// <summary>
		/// The composite containing all HeatSheet data
		/// </summary>
		private Composite _heatSheetComposite;

		/// <summary>
		/// Parameterized constructor
		/// </summary>
		/// <param name="composite"></param>
		public HeatSheetParser(Composite composite)
		{
			_heatSheetComposite = composite;
		}

		/// <summary>
		/// Gets the start time of the heat
		/// </summary>
		public DateTime HeatStartTime
		{
			get
			{
				// With no record loaded, each getter returns a default (DateTime.MinValue or 0)
				// instead of throwing.
				if (_heatSheetComposite != null)
				{
					// Every General and Electrical read assumes the section exists; "as" yields
					// null for a missing or mistyped section, and the indexer then throws rather
					// than falling back to the default.
					Collection generalData = _heatSheetComposite["General"] as Collection;
					// The direct cast requires "TimeStamp" to be stored as a DateTime.
					return (DateTime)generalData["TimeStamp"];
				}
				return DateTime.MinValue;
			}
		}

		/// <summary>
		/// Gets the end time of the heat
		/// </summary>
		public DateTime HeatEndTime
		{
			get
			{
				if (_heatSheetComposite != null)
				{
					Collection generalData = _heatSheetComposite["General"] as Collection;
					if (generalData.ContainsKey("EndTimeStamp"))
					{
						return (DateTime)generalData["EndTimeStamp"];
					}
					else
					{
						// Older records lack "EndTimeStamp", so the end is derived from the start
						// plus the tap-to-tap minutes, e.g. a 10:00 start and 55.5 gives 10:55:30.
						return this.HeatStartTime.AddMinutes((double)generalData["TapToTap"]);
					}
				}
				return DateTime.MinValue;
			}
		}

		/// <summary>
		/// Gets the Power On time for the current heat
		/// </summary>
		public double PowerOn
		{
			get
			{
				if (_heatSheetComposite != null)
				{
					Collection generalData = _heatSheetComposite["General"] as Collection;
					return (Convert.ToDouble(generalData["PowerOn"]));
				}
				return 0;
			}
		}

		/// <summary>
		/// Time of Power Off for the current heat
		/// </summary>
		public double PowerOff
		{
			get
			{
				if (_heatSheetComposite != null)
				{
					Collection generalData = _heatSheetComposite["General"] as Collection;
					return (Convert.ToDouble(generalData["PowerOff"]));
				}
				return 0;
			}
		}

		/// <summary>
		/// Time between heats
		/// </summary>
		public double Turnaround
		{
			get
			{
				if (_heatSheetComposite != null)
				{
					Collection generalData = _heatSheetComposite["General"] as Collection;
					return (Convert.ToDouble(generalData["Turnaround"]));
				}
				return 0;
			}
		}

		/// <summary>
		/// Gets the Value for KwH/Ton
		/// </summary>
		public double KWHTon
		{
			get
			{
				if (_heatSheetComposite != null)
				{
					Collection electricalData = _heatSheetComposite["Electrical"] as Collection;
					return (Convert.ToDouble(electricalData["EnergyPerChargeTon"]));
				}
				return 0;
			}
		}

		/// <summary>
		/// Gets the MW H
		/// </summary>
		public double MWH
		{
			get
			{
				if (_heatSheetComposite != null)
				{
					Collection electricalData = _heatSheetComposite["Electrical"] as Collection;
					return (Convert.ToDouble(electricalData["EnergyPerHeat"]));
				}
				return 0;
			}
		}

		/// <summary>
		/// Gets the HeatTap number
		/// </summary>
		public long HeatNumber
		{
			get
			{
				if (_heatSheetComposite != null)
				{
					// The heat number comes from the composite's properties, not from the General
					// section.
					return (Convert.ToInt64(_heatSheetComposite.Properties["HeatID"])); 
				}
				return 0;
			}
		}

		/// <summary>
		/// Time between two heats
		/// </summary>
		public double TapToTap
		{
			get
			{
				if (_heatSheetComposite != null)
				{
					Collection generalData = _heatSheetComposite["General"] as Collection;
					// A direct cast, unlike the Convert calls elsewhere, so the stored value must
					// already be a boxed double; an int or string here throws
					// InvalidCastException.
					return (double)generalData["TapToTap"];
				}
				return 0;
			}
		}
	}
}
