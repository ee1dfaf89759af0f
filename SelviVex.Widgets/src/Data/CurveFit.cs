using System;
using System.Globalization;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// A named curve fit over two series (written from its callers): the fitting itself is done by
    /// CommonUtilities' SYNOLIO.Utilities.CurveFit; this gives it the chart's series, name and fit types.
    /// </summary>
    public class CurveFit
    {
        private SYNOLIO.Utilities.CurveFit _fit;
        private readonly SYNOLIO.Utilities.FitType _type;

        public CurveFit(string curveName, ISerie xValues, ISerie yValues, FitType fitType)
        {
            CurveName = curveName;
            this.xValues = xValues;
            this.yValues = yValues;
            // Linear2 and TemperatureResistance are both fitted as the straight line y = a + b*x.
            _type = (fitType == FitType.Linear2 || fitType == FitType.TemperatureResistance)
                ? SYNOLIO.Utilities.FitType.Linear
                : (SYNOLIO.Utilities.FitType)Enum.Parse(typeof(SYNOLIO.Utilities.FitType), fitType.ToString());
        }

        public string CurveName { get; private set; }
        public ISerie xValues { get; private set; }
        public ISerie yValues { get; private set; }
        /// <summary>Z values that go with the fitted points (none unless set).</summary>
        public ISerie zValues { get; set; }

        /// <summary>X values of the last fit in ascending order.</summary>
        public Serie SortedXValues { get; private set; }

        public string FitFormula { get { return Fit().FitFormula; } }

        /// <summary>Coefficient b of the fit (the slope of a straight line).</summary>
        public double b { get { return Fit().b; } }

        /// <summary>Goodness of the fit (r2 of the least squares).</summary>
        public double r2 { get { return Fit().r2; } }

        public double GetY(double x) { return Fit().GetY(x); }
        public double GetX(double y) { return Fit().GetX(y); }

        /// <summary>The fitted Y of the own series, at SortedXValues.</summary>
        public Serie GetCurveFit()
        {
            return GetCurveFit(xValues, yValues, zValues);
        }

        /// <summary>Fits y over x and returns the fitted Y at the sorted X (also kept in SortedXValues); z goes along unchanged.</summary>
        public Serie GetCurveFit(ISerie x, ISerie y, ISerie z)
        {
            int n = Math.Min(x.Count, y.Count);
            double[] xs = new double[n], ys = new double[n];
            for (int i = 0; i < n; i++) { xs[i] = x[i]; ys[i] = y[i]; }
            _fit = new SYNOLIO.Utilities.CurveFit(xs, ys, _type);
            double[] fitted = _fit.GetCurveFit();
            double[] sortedX = (double[])xs.Clone();
            Array.Sort(sortedX);
            SortedXValues = new Serie("x", Math.Max(1, n));
            SortedXValues.Add(sortedX);
            Serie result = new Serie(CurveName, Math.Max(1, fitted.Length));
            result.Add(fitted);
            return result;
        }

        private SYNOLIO.Utilities.CurveFit Fit()
        {
            if (_fit == null) GetCurveFit();
            return _fit;
        }
    }
}
