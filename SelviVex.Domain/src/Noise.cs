using System;

namespace SelviVex.Domain
{
    /// <summary>
    /// Pseudo Random noise Generator
    /// </summary>
    /// <remarks>
    /// Algorithem from numerical recips....
    /// </remarks>
    public class Noise
    {
        //WhiteNoise consts
        private const int IA=16807;
        /// <summary>
        /// Park-Miller modulus 2^31 - 1; IQ and IR let Schrage's method compute IA*idum mod IM
        /// without overflow.
        /// </summary>
        private const int IM=2147483647;
        private const double AM=1.0/IM;
        private const int IQ=127773;
        private const int IR=2836;
        private const int NTAB=32;
        private const int NDIV=(1+(IM-1)/NTAB);
        private const double EPS=1.2e-7;
        private const double RNMX=(1.0-EPS);

		private int _iset;
        private double _gset;
		/// <summary>
		/// _iy and _iv are static and shared by all instances, while _idum is per instance.
		/// </summary>
		private static long _iy;
		private long _idum = -1;
		private static long[] _iv = new long[NTAB];

        public Noise()
        {
            // With _idum at -1, this first call seeds the shuffle table.
            ran1();
        }

        /// <summary>
        /// Generates a gausian noise deviation
        /// </summary>
        /// <returns></returns>
        public double NextGaussian()
        {
            return WhiteNoise();
        }

        /// <summary>
        /// Generates a gausian noise deviation
        /// </summary>
        /// <param name="mean"></param>
        /// <param name="stdDeviation"></param>
        /// <returns></returns>
        public double NextGaussian(double mean, double stdDeviation)
        {
            return mean + stdDeviation * NextGaussian();
        }

        /// <summary>
        /// Gemerates a uniform noise deviation
        /// </summary>
        /// <returns></returns>
        public double NextUniform()
        {
            return ran1();
        }

        /// <summary>
        /// Generates a uniform noise deviation
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public double NextUniform(double min, double max)
        {
            return min + (max - min) * NextUniform();
        }

        /// <summary>
        /// Noise generator using polar co-ordinates
        /// </summary>
        /// <returns></returns>
        private double WhiteNoise()
        {
            if (_iset == 0)
            {
                double fac, rsq, v1, v2;
                do {
                    //pick two uniform deviates in the square -1 to 1
                    v1=2.0*ran1()-1.0;
                    v2=2.0*ran1()-1.0;
                    rsq=v1*v1+v2*v2; //see if they are in the circle
                } while (rsq >= 1.0 || Math.Abs(rsq) <= EPS);
                fac=Math.Sqrt((-2.0)*Math.Log(rsq)/rsq); //use deviates
                // The Box-Muller polar form yields two deviates per pass; the second is cached for
                // the next call.
                _gset=v1*fac; //first saved for use later
                _iset=1; //set flag
                return v2*fac;
            }
            _iset=0;
            return _gset; //return saved deviate
        }


        //Random Number Generation routine

        /// <summary>
        /// Ran1 random number generator from numerical reci[e wich provides a psuedo
        ///  random number in the range 0 to 1
        /// </summary>
        /// <returns></returns>
        private double ran1()
        {
            long i, k;

            if (_idum <= 0 || _iy == 0)
            {
                // A negative or zero seed is turned positive, with 1 as the minimum, so the
                // generator never stays at zero.
                if (-_idum < 1)
                    _idum=1; //be sure to prevent idum;
                else
                    _idum=-_idum;
                // Eight warm-up steps run before the 32 table entries are filled.
                for (i=NTAB+7;i>=0;i--)
                {
                    k=_idum/IQ;
                    _idum=IA*(_idum-k*IQ)-IR*k;
                    if (_idum < 0)
                        _idum += IM;
                    if (i < NTAB)
                        _iv[i]=_idum;
                }
                _iy=_iv[0];
            }
            k=_idum/IQ;
            _idum=IA*(_idum-k*IQ)-IR*k;
            if (_idum < 0)
                _idum+=IM;
            // The previous output picks the table slot to swap, breaking up serial correlation;
            // NDIV keeps i within 0..31.
            i=(int)(_iy/NDIV);
            _iy=_iv[i];
            _iv[i]=_idum;
            double temp;
            // Capped at RNMX so the result never reaches 1.0.
            if ((temp=AM*_iy) > RNMX)
                return RNMX; //No endpoints wanted
            else
                return temp;
        }
    }
}
