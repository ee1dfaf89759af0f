/*
 * Records megawatt-hour values for up to twelve charges of a heat, selected by a 1-based charge
 * number, and at end of heat writes them into a collection that is exposed directly or serialized
 * as a DeliveryModel message.
 */
using System.IO;
using Kernel.Message;
using SelviVex.Diagnostics;
using SelviVex.Model;

namespace SelviVex.Win.Trends
{
	public class ChargeMwhMonitor
	{
		/// <summary>
		/// One-based charge number; _chargeIndex holds this minus one, so both start at the first
		/// slot.
		/// </summary>
		private int _actualCharge = 1;
		private int _chargeIndex = 0;
		private double[] _actualChargeMWh = new double[12];

		private Collection _lastChargeMWh = Misc.LastHeatChargesMWH;
		public Collection LastHeatChargesMwh
		{
			get
			{
				return _lastChargeMWh;
			}
		}

		public byte[] LastHeatChargesMwhBin
		{
			get
			{
				Composite message = new Composite("DeliveryModel");
				message.Properties.Add("Path", this._lastChargeMWh.Name);
				message.Add("Model", this._lastChargeMWh);
				return MessageHandler.Serialize(message);
			}
		}

		internal ChargeMwhMonitor()
		{
			// set all the chargeMWH values to 150 initially
			for (int ii = 0; ii < 12; ii++)
			{
				_actualChargeMWh[ii] = 150.0;
			}
		}

		public void SetActualCharge(int value)
		{
			if (value != _actualCharge)
			{
				// Numbers outside 1 to 12 are ignored, so the index stays inside the 12-element
				// array; for example, 13 keeps the current charge.
				if (value > 0 && value <= 12)
				{
					_actualCharge = value;
					_chargeIndex = value - 1;
				}

			}
		}
		public void SetChargeMwh(double value)
		{
			// Readings of 1.0 or below are dropped, so the slot keeps its earlier value, initially
			// 150.
			if (value > 1.0)
			{
				_actualChargeMWh[_chargeIndex] = value;
			}
		}

		public void EndOfHeat()
		{
			// copy the mwh data to the last heat charges
			for (int ii = 0; ii < 12; ii++)
			{
				// Slot 0 is stored under Charge1 and slot 11 under Charge12. The array is not
				// reset afterwards.
				_lastChargeMWh["Charge" + (ii + 1).ToString()] = _actualChargeMWh[ii];
			}

		}

	}

}
