/*
 * Holds the settings of one power-curve variable as public, mutable fields and computes nothing
 * from them; the fields are set by the positional constructor or by direct assignment afterwards.
 */
using System;

namespace SelviVex.Hmi.Models.PowerCurves
{
    class PowerCurveVariable
    {
        public string Name;
        public String VarsConfigName;
        public string SeriesName;
        public string AggregationName;
        public string Expression;
        public bool IsThreePhase;
        public double ScalingMultiplier;
        public string BaseVariable;
        public bool IsBaseVariable;
        
        /// <summary>
        /// Copies each argument into the field of the same name with no checks, so null strings and
        /// any multiplier, zero or negative included, are stored as given.
        /// </summary>
        public PowerCurveVariable(string name, string varsConfigName, string seriesName, 
            string aggregationName, string expression, bool isThreePhase, double scalingMultiplier, 
            string baseVariable, bool isBaseVariable)
        {
            Name = name;
            VarsConfigName = varsConfigName;
            SeriesName = seriesName;
            AggregationName = aggregationName;
            Expression = expression;
            IsThreePhase = isThreePhase;
            ScalingMultiplier = scalingMultiplier;
            BaseVariable = baseVariable;
            IsBaseVariable = isBaseVariable;
        }
    }
}
