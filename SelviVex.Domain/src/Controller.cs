/*
 * Holds the coefficient arrays that ControllerGen fills: ECNRECU has rows indexed by input and
 * ECNRECY is indexed by A-polynomial term, and both start at zero because they are filled by
 * subtraction.
 */
namespace SelviVex.Domain
{
	/// <summary>
	/// Controller
	/// </summary>
	public sealed class Controller
	{
		private double[,] _ECNRECU = new double[Plant.MAX_MTX, 56];
		public double[,] ECNRECU
		{
			get 
			{
				return _ECNRECU;				
			}
			set
			{ 
				_ECNRECU = value;
			}
		}

		private double[] _ECNRECY = new double[Plant.MAX_NA + 1];
		public double[] ECNRECY
		{
			get 
			{
				return _ECNRECY;				
			}
			set
			{ 
				_ECNRECY = value;
			}
		}

	}
}
