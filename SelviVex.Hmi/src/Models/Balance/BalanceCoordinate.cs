/*
 * Plain data holder for one point: three short tap positions, X and Y coordinates, values in
 * numbered groups of three, and two frequency values. It has no logic, and any consistency between
 * the values is left to the code that fills it.
 */
namespace SelviVex.Hmi.Models.Balance
{
	public class BalanceCoordinate
	{
		#region propiedades
		public short FurnaceTap { get; set; }
		public short ReactorTap { get; set; }
		public short SubstationTap { get; set; }
		public double X { get; set; }
		public double Y { get; set; }
		public double MW1 { get; set; }
		public double MW2 { get; set; }
		public double MW3 { get; set; }
		public double V1 { get; set; }
		public double V2 { get; set; }
		public double V3 { get; set; }
		public double Z1 { get; set; }
		public double Z2 { get; set; }
		public double Z3 { get; set; }
		public double RWI1 { get; set; }
		public double RWI2 { get; set; }
		public double RWI3 { get; set; }
		public double RWIeu1 { get; set; }
		public double RWIeu2 { get; set; }
		public double RWIeu3 { get; set; }
		public double Freq { get; set; }
		public double FreqPct { get; set; }
		#endregion
	}
}
