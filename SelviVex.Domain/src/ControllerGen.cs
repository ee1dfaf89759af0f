/*
 * Turns the plant's A and B polynomials, N1, N2, NU and LAMBDA into controller coefficients,
 * passing every intermediate result through private arrays. DesignController runs four steps in a
 * fixed order, because each reads what the previous one stored. INICIALIZA clears and seeds the
 * arrays. CALCGYF builds Fj, Ej and Gj, CALCG1YgT inverts the NU by NU matrix GI to get gT, and
 * CALCECS combines these into a new Controller.
 */
#region Using directives


#endregion

namespace SelviVex.Domain
{
	/// <summary>
	///    This class will generate the controller parameters
	/// </summary>
	public sealed class ControllerGen
	{
		private long CHECK;

		#region Properties

		private Plant _planta;
		/// <summary>
		///    Gets or sets planta
		/// </summary>
		public Plant Planta
		{
			get
			{
				return _planta;
			}
			set
			{
				_planta = value;
			}
		}

		#endregion

		#region Declared Variables
		/// <summary>
		/// Mask used by the order-two inverse: INVERSA2 clears a row and a column, and BUSCRC_GI
		/// returns the first GI entry still marked true.
		/// </summary>
		private bool[,] BIJ = new bool[10,10];
		/// <summary>
		/// Row J holds the product of Ej[0..J] with a row of B, filled by accumulation, so each row
		/// must start at zero.
		/// </summary>
		private double[,] Gj = new double[50,105];
		private double[,] G1 = new double[50,59]; // VALORES Gj DE 1 A N2
		private double[,] Fj = new double[50,12];// DE 0 A NA+1
		private double[,] GHC = new double[50,11]; // DE 0 A NU !
		private double[] gT = new double[50]; //AUXILIARES CALC ECN CONTROLADOR
		private double[] Ej = new double[51];
		private double[] Ad = new double[12]; //NA+2
		private double[,] Bd = new double[10,58]; //NC+1
		private double[,] GI = new double[50,50];
		#endregion


		/// <summary>
		///   Gets a DigitARc Controller
		/// </summary>
		/// <param name="planta">
		///   Plant to be controlled
		/// </param>
		public ControllerGen( Plant planta )
		{
			_planta = planta;
		}


		#region CONTROLLER GENERATION: CALCULATES CONTROLLER ECNS
		/// <summary>
		///   This is the method  that generates the controller
		/// </summary>
		/// <returns>the controller</returns>
		public Controller DesignController()
		{
			INICIALIZA();
			CALCGYF();
			CALCG1YgT();
			return CALCECS();
		}

		/// <summary>
		/// When INTEGRAL is set, Ad is A times (1 - z^-1); otherwise it is A with a zero appended.
		/// For A = [1, -0.5] with NA = 1, the integral case gives Ad = [1, -1.5, 0.5].
		/// </summary>
		private void CALCAd()
		{
			// PREENCHE Ad EM FUNCAO DE PLANTA.A
			
			Ad[0] = _planta.A[0];
			if(_planta.INTEGRAL)
			{
				for(long i = 1; i <= _planta.NA; i++)
				{
					Ad[i] = _planta.A[i] - _planta.A[i-1];
				}
				Ad[ _planta.NA + 1 ] = -_planta.A[_planta.NA];
			}
			else
			{
				for(long i = 1; i <= _planta.NA; i++)
				{
					Ad[i] = _planta.A[i];
				}
				Ad[ _planta.NA + 1 ] = 0;
			}
		}

		/// <summary>
		/// Applies the same differencing as CALCAd to row IX-1 of B; IX is one-based.
		/// </summary>
		private void CALCBd( int IX )
		{

			Bd[IX-1,0] = _planta.B[IX-1,0];

			if(_planta.INTEGRAL)
			{
				for(long i = 1; i <= _planta.NB[IX-1]; i++)
				{
					Bd[IX-1,i] = _planta.B[IX-1,i] - _planta.B[IX-1,i-1];
				}
				Bd[IX-1, _planta.NB[IX-1] + 1 ] = -_planta.B[IX-1, _planta.NB[IX-1]];
			}
			else
			{
				for(long i = 1; i <= _planta.NB[IX-1]; i++)
				{
					Bd[IX-1,i] = _planta.B[IX-1,i];
				}
				Bd[IX-1, _planta.NB[IX-1] + 1 ] = 0;
			}

		}

		private void INICIALIZA()
		{

			Ej[0] = 1;

			CALCAd();
			CALCBd(1); // IX=1 É A PADRÃO
			
			// Clearing is needed because CALCGYF and CALCG1YgT add into Gj, gT and GI, and the
			// fields keep values from earlier designs.
			for(long i = 1; i <= 50; i++)
			{
				Ej[i] = 0;
				gT[i-1] = 0;
				for(long k = 0; k <= 55; k++)
				{
					Gj[(i-1),k] = 0;
				}
				for(long k = 0; k <= 10; k++)
				{
					Fj[(i-1),k] = 0;
				}
				for(long k = 0; k <= 10; k++)
				{
					GHC[(i-1),k] = 0;
				}
				for(long k = 0; k < 59; k++)
				{
					G1[(i-1),k] = 0;
				}
			}
			// INICIALIZA PREVIAMENTE GI ARRAY 10X10:
			for(long k1=1; k1<=10; k1++)
			{
				for(long k2=1; k2<=10; k2++)
				{
					GI[k1-1,k2-1]=0;
				}
			}
			
			// Fj row 0 is -Ad shifted left by one, so Ad = [1, -1.5, 0.5] gives Fj[0] = [1.5,
			// -0.5]; Gj row 0 is B row 0 because Ej[0] = 1.
			for(long i = 0; i <= _planta.NA; i++)
			{
				Fj[0,i] = -Ad[i+1];
			}
			for(long i = 0; i <= _planta.NB[0]; i++)
			{
				Gj[0,i] = _planta.B[0,i];
			}
		}


		// BUSCA ALGÉBRICA SUBSTIT. CÁLCULO DETERMINANTE,
		// PARA MATRIZ DE ORDEM 2 EXATA !
		private double BUSCRC_GI()
		{
			// Scans BIJ row by row over columns 1..NU and stops at the first true entry; in a 2 by
			// 2 mask with one row and one column cleared, that is the single opposite element.
			long NUM = 0;
			long NUM1 = 0;
			do
			{
				NUM = NUM + 1;
				NUM1 = 0;
				do
				{
					NUM1 = NUM1 + 1;
				} while(!( (NUM1 == _planta.NU) || BIJ[NUM-1,NUM1-1] ));
			} while(!BIJ[NUM-1,NUM1-1]);
			return GI[NUM-1,NUM1-1];
		}

		// SINAL DO COFATOR: Cij = (-1)i+j.Aij
		private double AIJ( long RX, long CX )
		{
			// Flips the sign RX+CX times, so RX = 1 and CX = 2 gives -1.
			double AUX1 = 1;
			for( long QX=1; QX <= (RX + CX); QX++)
			{
				AUX1 = -AUX1;
			}
			return AUX1;
		}

		// CALCULO DETERMINANTE - VERSAO RECURSIVA
		private double CALCDETS( double[,] MTXIN, long NI )
		// => NI EH A ORDEM DA MATRIZ.
		{
			double[,] AUX = new double[10,10];
			if(NI <= 0)
			{
				return 0;
			}
			if(NI == 1)
			{
				return MTXIN[0,0];
			}
			if(NI == 2)
			{
				return MTXIN[0,0]*MTXIN[1,1] - MTXIN[0,1]*MTXIN[1,0];
			}
			// Laplace expansion along the first row: AUX gets rows 2..NI without column KX, and
			// the signed minor is added.
			double DETS1 = 0;
			for(long KX=1; KX <= NI; KX++)
			{
				for(long JX=2; JX <= NI; JX++)
				{
					for(long IX=1; IX <= NI; IX++)
					{
						if(IX < KX) { AUX[JX-2,IX-1]=MTXIN[JX-1,IX-1 ]; }
						if(IX > KX) { AUX[JX-2,IX-2]=MTXIN[JX-1,IX-1 ]; }
					}
				}
				DETS1 = DETS1 + MTXIN[0,KX-1]*CALCDETS(AUX,NI-1)
												*AIJ(1,KX);
			}
			return DETS1;
		}

		// INVERSA DE GI PELA MATRIZ ADJUNTA (COFATORES)
		private void INVERSA2( long NI )
		{
			double[,] MAUX = new double[10,10];
			double[,] AUX = new double[10,10];

			// GI is divided by s, its largest entry above 0.01, before cofactors are taken.
			// Inverting GI/s gives s times the inverse, so the final loop divides by s again.
			double NUM00 = 0.01;
			CHECK = 0;

			// NORMALIZA GI PELO MAIOR ELEMENTO
			for( long IZX=1; IZX <= NI; IZX++)
			{
				for( long JZX=1; JZX <= NI; JZX++)
				{
					BIJ[IZX-1,JZX-1] = true;
					if( GI[IZX-1,JZX-1] > NUM00 ) { NUM00 = GI[IZX-1,JZX-1]; }
				}
			}
			for( long NUMX=1; NUMX <= NI; NUMX++)
			{
				for( long JX2=1; JX2 <= NI; JX2++)
				{
					GI[NUMX-1,JX2-1] = GI[NUMX-1,JX2-1]/NUM00;
				}
			}
			double DET1;
			for(long IX=1; IX <= NI; IX++)
			{
				for(long JX4=1; JX4 <= NI; JX4++)
				{
					if( NI > 2 )
					{
						for(long KX=1; KX <= NI; KX++)
						{
							for(long LX=1; LX <= NI; LX++)
							{
								if(KX < IX & LX < JX4) { MAUX[KX-1,LX-1]=GI[KX-1,LX-1]; }
								if(KX > IX & LX < JX4) { MAUX[KX-2,LX-1]=GI[KX-1,LX-1]; }
								if(KX < IX & LX > JX4) { MAUX[KX-1,LX-2]=GI[KX-1,LX-1]; }
								if(KX > IX & LX > JX4) { MAUX[KX-2,LX-2]=GI[KX-1,LX-1]; }
							}
						}
						AUX[JX4-1,IX-1] = CALCDETS(MAUX,NI-1)*AIJ(IX,JX4);
						CHECK++;
					}
					if(NI == 2)
					{
						// With IX = 1 and JX4 = 1, BUSCRC_GI returns GI[1,1]; the mask is then
						// restored for the next entry.
						for( long VX=1; VX <= 2; VX++)
						{
							BIJ[IX-1,VX-1] = false;
							BIJ[VX-1,JX4-1] = false;
						}
						AUX[JX4-1,IX-1] = BUSCRC_GI()*AIJ(IX,JX4);
						for(long NX=1; NX <= NI; NX++)
						{
							BIJ[IX-1,NX-1] = true;
							BIJ[NX-1,JX4-1] = true;
						}
					}
					if(NI == 1)
					{
						AUX[IX-1,JX4-1] = 1;
					}
				}
			}
			DET1 = CALCDETS(GI,NI);
			for(long IN=1; IN <= NI; IN++)
			{
				for(long JN=1; JN <= NI; JN++)
				{
					AUX[IN-1,JN-1] = AUX[IN-1,JN-1]/DET1;
					GI[IN-1,JN-1] = AUX[IN-1,JN-1]/NUM00;
				}
			}
		}
		#endregion
		
		#region CONTROLLER GENERATION: CALCULATES INNOVATION INTERVALS
		private void CALCGYF()
		{
			//**************************************************************
			// GENERATION ALGORITHM 
			//**************************************************************
			// CALCULATES FUTURE INNOVATION INTERVALS
			// BY USING THE DIOPHANTINE EQUATION: 1 = Ej*A + z^(-J)Fj
			for( long J=1; J < _planta.N2; J++)
			{
				// The previous row is shifted left and Ad times its leading term is subtracted,
				// and that leading term becomes Ej[J]. With Fj[0] = [1.5, -0.5] and Ad = [1, -1.5,
				// 0.5], this gives Fj[1] = [1.75, -0.75] and Ej[1] = 1.5.
				for( long I=0; I <= _planta.NA; I++)
				{
					Fj[J,I] = Fj[J-1,I+1] - Ad[I+1]*Fj[J-1,0];
				}
				Ej[J] = Fj[J-1,0];

				for( long I=0; I <= J; I++)
				{
					for( long I1=0; I1 <= _planta.NB[0]; I1++)
					{
						Gj[J,I+I1] = Gj[J,I+I1] + Ej[I]*_planta.B[0,I1];
					}
				}
			}
		}
		
		/// <summary>
		/// Reuses the Ej values left by CALCGYF, so it must run after CALCGYF.
		/// </summary>
		private void CALCGjCOMP( long IX )
		{
			for( long I = 0; I <= _planta.NB[IX-1]; I++)
			{
				Gj[0,I] = _planta.B[IX-1,I];
			}
			// Rows 1 and above are cleared first, so values left by the previous input are
			// discarded.
			for( long J = 1; J < _planta.N2; J++)
			{
				for( long K = 0; K <= J + _planta.NB[IX-1]; K++)
				{
					Gj[J,K] = 0;
				}
				for( long I = 0; I <= J; I++)
				{
					for( long I1 = 0; I1 <= _planta.NB[IX-1]; I1++)
					{
						Gj[J,I+I1] = Gj[J,I+I1] + Ej[I]*_planta.B[IX-1,I1];
					}
				}
			}
		}

		
		#endregion

		#region CONTROLLER GENERATION: CALCULATES LAMBDA * THETA TRANSPOSED
		private void CALCG1YgT()
		{
			// Column i of row j-1 equals Gj[j-1-i, j-1-i], so row 3 is [Gj[2,2], Gj[1,1],
			// Gj[0,0]].
			for( long j = 1; j <= _planta.N2; j++)
			{
				for( long i = 0; i <= _planta.NU - 1; i++)
				{
					if(i == 0) 
					{ 
						G1[j-1,i] = Gj[j-1,j-1]; 
					}
					else if(i < j ) 
					{ 
						G1[j-1,i] = G1[j-2,i-1]; 
					}
					else 
					{ 
						G1[j-1,i] = 0; 
					}
				}
			}
			// The off-diagonal sums rely on GI having been zeroed by INICIALIZA.
			for( long I = 1; I <= _planta.NU; I++)
			{
				for( long J = 1; J <= _planta.NU; J++)
				{
					if(I == J) 
					{ 
						GI[I-1,J-1] = _planta.LAMBDA; 
					}
					for( long K = _planta.N1; K <= _planta.N2; K++)
					{
						GI[I-1,J-1] = GI[I-1,J-1] + G1[K-1,I-1]*G1[K-1,J-1];
					}
				}
			}
			INVERSA2(_planta.NU);
			// gT holds the first row of the inverse times G1 for J in N1..N2; other entries stay
			// zero.
			for( long J = _planta.N1; J <= _planta.N2; J++)
			{
				for( long I = 1; I <= _planta.NU; I++)
				{
					gT[J-1] = gT[J-1] + GI[0,I-1]*G1[J-1,I-1];
				}
			}
		}
		#endregion
		
		private Controller CALCECS()
		{
			Controller controlador = new Controller();
			// Input 0 is handled first because CALCGjCOMP below overwrites Gj. Entries past index
			// N-1 fill ECNRECU columns starting at 1.
			for( long N = _planta.N1; N <= _planta.N2; N++)
			{
				for( long J = 1; J < _planta.NB[0] + N; J++)
				{
					if(J >= N)
					{
						controlador.ECNRECU[0,J-N+1] = controlador.ECNRECU[0,J-N+1] 
							- gT[N-1]*Gj[N-1,J];
					}
				}
				for( long I = 0; I <= _planta.NA; I++)
				{
					controlador.ECNRECY[I] = controlador.ECNRECY[I] - gT[N-1]*Fj[N-1,I];
				}
			}

			// For each further input, Gj is rebuilt and its ECNRECU row is filled starting at
			// column 0.
			for( int IX=2; IX <= _planta.NC+1; IX++)
			{
				CALCBd(IX);
				CALCGjCOMP(IX);
				for( long N = _planta.N1; N <= _planta.N2; N++)
				{
					for( long J = 1; J <= _planta.NB[IX-1] + N; J++)
					{
						if(J >= N)
						{
							controlador.ECNRECU[IX-1,J-N] = controlador.ECNRECU[IX-1,J-N]
								- gT[N-1]*Gj[N-1,J-1];
						}
					}
				}
			}
			return controlador;
		}
	}
}
