using System;

namespace SYNOLIO.Utilities
{
    /// <summary>
    /// Class to implement aggregate mathematical functions
    /// </summary>
    public class AggregateMathFunctions
    {
        #region Internal methods 

        /// <summary>
        /// Sums passed values
        /// </summary>
        /// <param name="serie">Set of decimal values to handle</param>
        /// <returns>Sum of the given values</returns>
        public static double Sum(double[] serie)
        {
            // An empty series returns NaN rather than 0, so "no data" differs from a zero total.
            if (serie.Length.Equals(0))
            {
                return double.NaN;
            }

            double returnValue = 0;
            double serieDecimal;

            foreach (double i in serie)
            {
                serieDecimal = (double)i;
                returnValue = returnValue + serieDecimal;
            }

            return returnValue;
        }

        /// <summary>
        /// Average of passed values
        /// </summary>
        /// <param name="serie">Set of decimal values to handle</param>
        /// <returns>Average of the given values</returns>
        public static double Average(double[] serie)
        {
            if (serie.Length.Equals(0))
            {
                return double.NaN;
            }

            double returnValue = 0;
            double serieDecimal;

            foreach (double i in serie)
            {
                serieDecimal = (double)i;
                returnValue = returnValue + serieDecimal;
            }
            // Divides by the full length, which the check above guarantees is non-zero.
            returnValue = returnValue / serie.Length;

            return returnValue;
        }

        /// <summary>
        /// Maximum of passed values
        /// </summary>
        /// <param name="serie">Set of decimal values to handle</param>
        /// <returns>Max of the given values</returns>
        public static double Max(double[] serie)
        {
            if (serie.Length.Equals(0))
            {
                return double.NaN;
            }

            // Starting from the most negative finite double lets any finite element replace it.
            // NaN elements never win the comparison.
            double returnValue = double.MinValue;
            double serieDecimal;

            foreach (double i in serie)
            {
                serieDecimal = (double)i;
                returnValue = serieDecimal > returnValue ? serieDecimal : returnValue;
            }

            return returnValue;
        }

        /// <summary>
        /// Minimum of passed values
        /// </summary>
        /// <param name="serie">Set of decimal values to handle</param>
        /// <returns>Min of given values</returns>
        public static double Min(double[] serie)
        {
            if (serie.Length.Equals(0))
            {
                return double.NaN;
            }

            // Mirror of Max, starting from the largest finite double.
            double returnValue = double.MaxValue;
            double serieDecimal;

            foreach (double i in serie)
            {
                serieDecimal = (double)i;
                returnValue = serieDecimal < returnValue ? serieDecimal : returnValue;
            }

            return returnValue;
        }

        /// <summary>
        /// Last of passed values
        /// </summary>
        /// <param name="serie">Set of decimal values to handle</param>
        /// <returns>Last of given values</returns>
        public static double Last(double[] serie)
        {
            if (serie.Length == 0)
            {
                return double.NaN;
            }

            return serie[serie.Length - 1];
        }

        /// <summary>
        /// Walks backwards from the newest value and returns the first earlier value that exceeds
        /// its successor by at least umbralPct of itself. That is the value reached just before a
        /// counter drop. umbralPct is a fraction: with {10, 20, 30, 2, 5} and 0.5, 30 - 2 = 28 is
        /// at least 15, so 30 is returned.
        /// </summary>
        public static double LastBeforeReset(double[] serie, double umbralPct)
        {
            double returnValue = double.NaN;

            if (serie.Length == 0)
            {
                return returnValue;
            }

            int i = serie.Length;
            double refValue = serie[--i];

            for (i--; i >= 0; i--)
            {
                double temp = serie[i];
                double diff = temp - refValue;
                // A forward rise gives a non-positive difference and is never taken as a reset.
                if (diff > 0 && diff >= (temp * umbralPct))
                {
                    returnValue = temp;
                    break;
                }
                refValue = temp;
            }

            return returnValue;
        }
        #endregion // internal use methods

        #region Predefined methods
        /// <summary>
        /// Public enumeration
        /// </summary>
        public enum AggregateFuntionType : int
        {
            /// <summary>
            /// Explicit values keep each member's integer fixed even if members are reordered.
            /// </summary>
            Count = 0,
            Sum = 1,
            Avg = 2,
            Max = 3,
            Min = 4,
            Last = 5,
            First = 6
        }

        /// <summary>
        /// Delegate function to handle
        /// </summary>
        /// <param name="serie">Set of decimal values to handle</param>
        /// <returns>Done operation of desired type</returns>
        public delegate double AggregateFunctionHandler(double[] serie);
        #endregion // Predefined methods
    }
}
