#region Using


#endregion

namespace SelviVex.Domain
{
	/// <summary>
	/// Plant
	/// </summary>
	public sealed class Plant
	{
		public const int MIN_N = 1;
		/// <summary>
		/// Horizons N1..N2 must stay within MIN_N..MAX_N; ControllerGen arrays have 50 rows.
		/// </summary>
		public const int MAX_N = 50;
		public const int MAX_NB = 5;
		/// <summary>
		/// A gets MAX_NA + 2 slots so the integrated form can hold one extra coefficient.
		/// </summary>
		public const int MAX_NA = 10;
		public const int MAX_NC = 4;
		/// <summary>
		/// B has MAX_MTX rows, one per input; row 0 is the main input and rows 1..NC the others.
		/// </summary>
		public const int MAX_MTX = 10;
		public const int MAX_DELAY = 50;
		public const int MAX_NU = 10;

		#region Properties

		#region NA, NB, NC

		private int _na = 1;
		/// <summary>
		///	Gets or sets na
		/// </summary>
		public int NA
		{
			get
			{
				return _na;
			}
			set
			{
				_na = value;
			}
		}

		private int _nc;
		/// <summary>
		///	Gets or sets nc
		/// </summary>
		public int NC
		{
			get
			{
				return _nc;
			}
			set
			{
				_nc = value;
			}
		}

		/// <summary>
		/// NB is sized MAX_NB, so NC + 1 must not exceed that.
		/// </summary>
		private int[] _nb = new int[MAX_NB];
		/// <summary>
		///	Gets or sets nb
		/// </summary>
		public int[] NB
		{
			get
			{
				return _nb;
			}
			set
			{
				_nb = value;
			}
		}
		#endregion

		#region Matrices

		private double[,] _B = new double[MAX_MTX,56]; private double[] _A = new double[MAX_NA + 2];
		/// <summary>
		///	Gets or sets A
		/// </summary>
		public double[] A
		{
			get
			{
				return _A;
			}
			set
			{
				_A = value;
			}
		}

		/// <summary>
		///	Gets or sets B
		/// </summary>
		public double[,] B
		{
			get
			{
				return _B;
			}
			set
			{
				_B = value;
			}
		}
		#endregion

		#region Control Parameters

		private double _LAMBDA;
		/// <summary>
		///	Gets or sets Lambda
		/// </summary>
		public double LAMBDA
		{
			get
			{
				return _LAMBDA;
			}
			set
			{
				_LAMBDA = value;
			}
		}

		private bool _INTEGRAL;
		/// <summary>
		///	Gets or sets integral
		/// </summary>
		public bool INTEGRAL
		{
			get
			{
				return _INTEGRAL;
			}
			set
			{
				_INTEGRAL = value;
			}
		}

		/// <summary>
		/// NU also sets the order of the matrix inverted in ControllerGen, so it must not exceed
		/// MAX_NU.
		/// </summary>
		private int _NU = 1;
		/// <summary>
		///	Gets or sets nu
		/// </summary>
		public int NU
		{
			get
			{
				return _NU;
			}
			set
			{
				_NU = value;
			}
		}

		private int _N1 = 1;
		/// <summary>
		///	Gets or sets n1
		/// </summary>
		public int N1
		{
			get
			{
				return _N1;
			}
			set
			{
				_N1 = value;
			}
		}

		/// <summary>
		/// N2 defaults to 25 and must be at least N1.
		/// </summary>
		private int _N2 = 25;
		/// <summary>
		///	Gets or sets n2
		/// </summary>
		public int N2
		{
			get
			{
				return _N2;
			}
			set
			{
				_N2 = value;
			}
		}
		#endregion
		#endregion

		public Plant()
		{
			// A is monic: its leading coefficient is fixed at 1.
			A[0] = 1;
		}
	}
}
