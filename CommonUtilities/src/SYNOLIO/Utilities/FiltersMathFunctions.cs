using System;
using System.Diagnostics.Contracts;

namespace SYNOLIO.Utilities
{
    /// <summary>
    /// Class that contains shared math formulas
    /// used by signal processing filters
    /// </summary>
    public static class FiltersMathFunctions
    {
        /// <summary>
        /// low pass smoothing factor alpha calculation
        /// </summary>
        /// <param name="freqFilter">
        /// filter frq in Hz to calculate alpha
        /// </param>
        /// <param name="samplingFreq">
        /// sampling frq in Hz to calculate alpha
        /// </param>
        /// <returns> 
        /// the value of the filter smooting factor alpha
        /// </returns>
        public static double CalculateAlpha(
            double freqFilter,
            double samplingFreq) {

            // A filter frequency near zero, or a sampling frequency that is zero or negative,
            // gives positive infinity instead of a factor.
            if (Math.Abs(freqFilter) < Epsilon ||
                samplingFreq < Epsilon) {
                return Double.PositiveInfinity;
            }
            else {
                // Example: 1 Hz at 100 Hz sampling gives 1 - e^(-0.0628), about 0.061. Alpha stays
                // between 0 and 1 while the filter frequency is positive.
                return 1 - Math.Exp(
                    -2 * Math.PI * freqFilter / samplingFreq);
            }
        }

        public const double FEpsilon = 1E-5;
        public const double Epsilon = 1E-6;
    }
}
