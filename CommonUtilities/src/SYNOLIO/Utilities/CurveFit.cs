using System;

namespace SYNOLIO.Utilities
{
    /// <summary>
    /// Class for fitting a set of discrete database records X,Y into a curve
    /// Also contains functions to convert a given Y to X or viceversa
    /// </summary>
    public class CurveFit
    {
        # region Internal works

        /// <summary>
        /// The _orig arrays are the caller's own arrays. _xValues and _yValues are sorted copies
        /// trimmed to the shorter input. The exponential, logarithmic and power fits overwrite them
        /// with logarithms until SortSeries rebuilds them.
        /// </summary>
        private double[] _xValues;
        private double[] _origXValues;
        private double[] _yValues;
        private double[] _origYValues;
        private double[] _curveFitted;
        private FitType _fitType;

        /// <summary>
        /// For every fit type _a and _b are the coefficients in the FitFormula text. _r2 is the
        /// squared correlation from the least squares run, and for the transformed fits it is
        /// measured on the logarithms, not on the raw data.
        /// </summary>
        private double _a;
        private double _b;
        private double _r2;

        #endregion Internal works

        # region Constructor(s)

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="xValues">Independent variable values to fit (X)</param>
        /// <param name="yValues">Dependent variable values to fit (Y)</param>
        /// <param name="fit">Type of curve fit function to apply</param>
        public CurveFit(double[] xValues, double[] yValues, FitType fit)
        {
            _origXValues = xValues;
            _origYValues = yValues;
            _fitType = fit;

            // Sorting must run before the fit, because every Create method reads _xValues and
            // _yValues, and only SortSeries fills them.
            SortSeries();
            _curveFitted = this.GetCurveFit(); // create the curve fit according with the current 
        }

        #endregion

        #region Public interface methods and properties

        /// <summary>
        /// Returns the 'a' parameter of the curve fit
        /// </summary>
        public double a { get { return _a; } }

        /// <summary>
        /// Returns the 'b' parameter of the curve fit
        /// </summary>
        public double b { get { return _b; } }

        /// <summary>
        /// Returns the 'r2' parameter of the curve fit
        /// </summary>
        public double r2 { get { return _r2; } }

        /// <summary>
        /// Get/Set de XValues associated with this curve fit
        /// </summary>
        public double[] xValues
        {
            // Returns the array passed in, which SortSeries has already reordered in place by X.
            get
            {
                return _origXValues;
            }
            // Assigning replaces only the reference. Nothing is sorted or refitted, so a, b and r2
            // keep describing the earlier data.
            set
            {
                _origXValues = value;
            }
        }

        /// <summary>
        /// Get/Set de YValues associated with this curve fit
        /// </summary>
        public double[] yValues
        {
            get
            {
                return _origYValues;
            }
            // As with xValues, this does not sort or refit.
            set
            {
                _origYValues = value;
            }
        }

        /// <summary>
        /// Returns the mathematical formula of the curve fit
        /// </summary>
        public string FitFormula
        {
            get
            {
                string formula = string.Empty;

                switch (_fitType)
                {
                    case FitType.Exponential:
                        {
                            // The "0.00##" format prints two to four decimals, for example 1.5 as
                            // "1.50" and 1.23456 as "1.2346".
                            formula = string.Format("y = {0:0.00##} * exp({1:0.00##}x)", _a, _b);
                        }
                        break;

                    case FitType.Linear:
                        {
                            formula = string.Format("y = {0:0.00##} + {1:0.00##}x", _a, _b);
                            // A negative slope is printed as a subtraction of its absolute value,
                            // so a = 1, b = -2 reads "y = 1.00 - 2.00x" rather than "+ -2.00x".
                            if (_b < 0)
                            {
                                formula = string.Format("y = {0:0.00##} - {1:0.00##}x", _a, Math.Abs(_b));
                            }
                        }
                        break;

                    case FitType.Logarithmic:
                        {
                            formula = string.Format("y = {0:0.00##} + {1:0.00##}*ln(x)", _a, _b);

                            if (_b < 0)
                            {
                                formula = string.Format("y = {0:0.00##} - {1:0.00##}*ln(x)", _a, Math.Abs(_b));
                            }
                        }
                        break;

                    case FitType.Power:
                        {
                            formula = string.Format("y = {0:0.00##} * x^{1:0.00##}", _a, _b);
                        }
                        break;
                }

                // Empty string for a fit type without a case.
                return formula;
            }
        }

        #endregion // Public methods and properties

        #region Internal use methods (Static and non static)

        /// <summary>
        /// Auxiliar method for sorting out the series of values to fit before
        /// performing any action, as fitting works better with ordered series
        /// </summary>
        private void SortSeries()
        {
            // Only the first min(x length, y length) pairs take part, and the extra elements of
            // the longer array are ignored.
            int length = _origXValues.Length;
            if (_origYValues.Length < length)
            {
                length = _origYValues.Length;
            }

            double[] tempX = _origXValues;
            double[] tempY = _origYValues;

            // tempX and tempY are the caller's arrays, not copies, so this sort reorders them in
            // place. Each Y moves with its X key, so pairs stay together.
            Array.Sort<double, double>(tempX, tempY, 0, length);
            // Fresh arrays are allocated so the later log transforms never write into the caller's
            // data.
            _xValues = new double[length];
            _yValues = new double[length];

            for (int i = 0; i < length; i++)
            {
                _xValues[i] = tempX[i];
                _yValues[i] = tempY[i];
            }
        }

        /// <summary>
        /// Static method for performing a curve fit through the method of the least squares
        /// </summary>
        /// <param name="x">Set of values of the independent variable X</param>
        /// <param name="y">Set of values of the dependent variable Y</param>
        /// <param name="a">Output parameter a of the least squares (straigth line)</param>
        /// <param name="b">Output parameter b of the least squares (straigth line)</param>
        /// <param name="r2">Output parameter r2 of the least squares (goodnes of the fit)</param>
        /// <returns>Success state of the operation</returns>
        public static bool LeastSquares(double[] x, double[] y, ref double a, ref double b, ref double r2)
        {
            return true;
        }

        /// <summary>
        /// Ordinary least squares for y = a + b*x, with a as the intercept and b as the slope.
        /// Example: points (1,2), (2,4), (3,6) give sumX = 6, sumY = 12, sumXX = 14, sumXY = 28 and
        /// sumYY = 56. The denominator is 3*14 - 36 = 6, so a = (168 - 168)/6 = 0, b = (84 - 72)/6
        /// = 2, and r2 = 16 / (2*8) = 1.
        /// </summary>
        private void LeastSquares()
        {
            double sumX = 0.0;
            double sumY = 0.0;
            double sumXX = 0.0;
            double sumYY = 0.0;
            double sumXY = 0.0;
            double SSxy;
            double SSxx;

            int length = _xValues.Length;

            if (_yValues.Length < _xValues.Length)
            {
                length = _yValues.Length;
            }

            for (int i = 0; i < length; i++)
            {
                sumX += _xValues[i];
                sumY += _yValues[i];
                sumXX += (_xValues[i] * _xValues[i]);
                sumYY += (_yValues[i] * _yValues[i]);
                sumXY += (_xValues[i] * _yValues[i]);
            }

            // With fewer than two points, or all X equal, the denominator is zero. Double division
            // then yields NaN or infinity, not an exception.
            _a = ((sumXX * sumY) - (sumX * sumXY)) / ((length * sumXX) - (sumX * sumX));
            _b = ((length * sumXY) - (sumX * sumY)) / ((length * sumXX) - (sumX * sumX));

            // SSxy ends as the squared covariance sum and SSxx as the product of the X and Y
            // variance sums, so their ratio is r squared.
            SSxy = sumXY - ((sumX * sumY) / length);
            SSxy *= SSxy;
            SSxx = sumXX - ((sumX * sumX) / length);
            SSxx *= (sumYY - ((sumY * sumY) / length));

            // When either variance is zero, _r2 is not assigned and keeps its previous value.
            if (SSxx != 0)
            {
                _r2 = SSxy / SSxx;
            }

        }

        /// <summary>
        /// Sets the values of this curval fit to the curve fit the user desires
        /// </summary>
        /// <returns>Double[] with the resulting curve fit</returns>
        public double[] GetCurveFit()
        {
            // Each Create method stores its coefficients in _a and _b as a side effect. A fit type
            // without a case leaves _curveFitted unchanged.
            switch (_fitType)
            {
                case FitType.Linear:
                    _curveFitted = this.CreateLinearCurveFit();
                    break;

                case FitType.Exponential:
                    _curveFitted = this.CreateExponentialCurveFit();
                    break;

                case FitType.Logarithmic:
                    _curveFitted = this.CreateLogarithmicCurveFit();
                    break;

                case FitType.Power:
                    _curveFitted = this.CreatePowerLawCurveFit();
                    break;
            }
            // If the first call meets an unmatched fit type, _curveFitted is still null, so an
            // empty array is returned.
            if (_curveFitted != null)
            {
                return _curveFitted;
            }

            return new double[0];
        }

        /// <summary>
        /// Given two set of independent (x) and dependent (y) variable space, a curve fit is performed to reflex the trend
        /// </summary>
        /// <param name="xValues">Set of independent values considered in the curve (X)</param>
        /// <param name="yValues">Set of dependent values considered in the curve (Y)</param>
        /// <returns>Double[] with the resulting curve fit</returns>
        public double[] GetCurveFit(double[] xValues, double[] yValues)
        {
            // Through the Create overloads, this makes the passed arrays the originals, sorts them
            // in place and overwrites a, b and r2.
            switch (_fitType)
            {
                case FitType.Linear:
                    _curveFitted = this.CreateLinearCurveFit(xValues, yValues);
                    break;

                case FitType.Exponential:
                    _curveFitted = this.CreateExponentialCurveFit(xValues, yValues);
                    break;

                case FitType.Logarithmic:
                    _curveFitted = this.CreateLogarithmicCurveFit(xValues, yValues);
                    break;

                case FitType.Power:
                    _curveFitted = this.CreatePowerLawCurveFit(xValues, yValues);
                    break;
            }
            if (_curveFitted != null)
            {
                return _curveFitted;
            }

            return new double[0];
        }

        /// <summary>
        /// Get a value of X in a given configuration of a curve fit 
        /// </summary>
        /// <param name="y">Known value of y</param>
        /// <returns>Corresponding value of x when y is as the one given</returns>
        public double GetX(double y)
        {
            // Each case inverts the current formula and returns NaN where that would divide by a
            // zero coefficient. An unmatched fit type returns -1. Example: linear a = 1, b = 2 and
            // y = 7 give x = (7 - 1) / 2 = 3.
            switch (_fitType)
            {
                case FitType.Linear:
                    {
                        // y = a + bx
                        if (b != 0)
                        {
                            return ((y - a) / b);
                        }

                        else
                        {
                            return double.NaN;
                        }
                    }

                case FitType.Exponential:
                    {
                        // y = a * exp(bx)
                        if (a != 0 && y != 0 && b != 0)
                        {
                            // y / a must also be positive, because Math.Log returns NaN for a
                            // negative ratio.
                            return (Math.Log(y / a) / b);
                        }
                        else
                        {
                            return double.NaN;
                        }
                    }

                case FitType.Logarithmic:
                    {
                        // y = a + b*ln(x)
                        if (b != 0)
                        {
                            return (Math.Exp((y - a) / b));
                        }
                        else
                        {
                            return double.NaN;
                        }
                    }

                case FitType.Power:
                    {
                        // y = axˆb
                        if (a != 0 && b != 0)
                        {
                            // A negative y / a with a fractional 1 / b makes Math.Pow return NaN.
                            return (Math.Pow(y / a, 1.0 / b));
                        }
                        else
                        {
                            return double.NaN;
                        }
                    }
            }

            return -1;
        }

        /// <summary>
        /// Get the corresponding value of y in a given curve fit for a given configuration of x
        /// </summary>
        /// <param name="x">Known value of x</param>
        /// <returns>Corresponding value of y</returns>
        public double GetY(double x)
        {
            switch (_fitType)
            {
                case FitType.Linear:
                    //y = a + bx
                    return (a + b * x);

                case FitType.Exponential:
                    // y = a * exp(bx)
                    return (a * Math.Exp(b * x));

                // x must be positive. Math.Log gives NaN for negative x and negative infinity for
                // zero.
                case FitType.Logarithmic:
                    //y = a + b*ln(x)
                    return (_a + _b * Math.Log(x));

                // Math.Pow returns NaN for a negative x with a fractional exponent.
                case FitType.Power:
                    // y = axˆb
                    return (_a * Math.Pow(x, _b));
            }

            return -1;
        }

        /// <summary>
        /// Actual code to linear fit two probes (respectively independent and dependent variable categories)
        /// </summary>
        /// <param name="ixValues">Set of independent variables to fit</param>
        /// <param name="iyValues">Set of dependent variables to fit</param>
        /// <returns>Set of values resulting from the linear curve fit</returns>
        private double[] CreateLinearCurveFit(double[] ixValues, double[] iyValues)
        {
            // The passed arrays become the originals and are sorted in place before fitting.
            _origXValues = ixValues;
            _origYValues = iyValues;
            this.SortSeries();

            return this.CreateLinearCurveFit();
        }

        /// <summary>
        /// Actual code to linear fit two probes (respectively independent and dependent variable categories)
        /// Takes Xvalues and Yvalues from this object.
        /// </summary>       
        /// <returns>Set of values resulting from the linear curve fit</returns>
        private double[] CreateLinearCurveFit()
        {
            // a and b must be computed before the loop below uses them.
            this.LeastSquares();

            int length = _xValues.Length;

            if (_yValues.Length < _xValues.Length)
            {
                length = _yValues.Length;
            }

            double[] linearFitted = new double[length];

            for (int i = 0; i < length; i++)
            {
                linearFitted[i] = _a + (_b * _xValues[i]);
            }

            return linearFitted;
        }

        /// <summary>
        /// Actual code to exponential fir two probes (respectively independent and dependent variable categories)
        /// </summary>
        /// <param name="ixValues">Set of independent variables to fit</param>
        /// <param name="iyValues">Set of dependent variables to fit</param>
        /// <returns>Set of values resulting from the exponential curve fit</returns>
        private double[] CreateExponentialCurveFit(double[] ixValues, double[] iyValues)
        {
            _origXValues = ixValues;
            _origYValues = iyValues;

            this.SortSeries();

            return this.CreateExponentialCurveFit();
        }

        /// <summary>
        /// Actual code to exponential fit two probes (respectively independent and dependent variable categories)
        /// Takes Xvalues and Yvalues from this object.
        /// </summary>
        /// <returns>Set of values resulting from the exponential curve fit</returns>
        private double[] CreateExponentialCurveFit()
        {
            //Convert the y values
            double[] yValues = _yValues;
            // Fits ln(y) = ln(a) + b*x as a straight line. The local array keeps the raw Y while
            // _yValues holds their logarithms. Example: y = 2*exp(3x) gives ln(y) = 0.693 + 3x,
            // and the intercept 0.693 is turned back into a = 2.
            _yValues = new double[yValues.Length];

            bool valuesPositive = true;
            for (int i = 0; i < yValues.Length; i++)
            {
                // Only positive values have logarithms. The first non-positive Y stops the
                // transform, the least squares is skipped, and a, b and r2 keep their earlier
                // values.
                if (yValues[i] <= 0)
                {
                    valuesPositive = false;
                    break;
                }

                _yValues[i] = Math.Log(yValues[i]);
            }

            //Perform least squares
            if (valuesPositive)
            {
                this.LeastSquares();
                // The regression intercept is ln(a), so exponentiating recovers a.
                _a = Math.Exp(_a);
            }

            //Create expected values from a, b, and exp
            double[] expFitted = new double[_xValues.Length];

            // The result stays all zeros when any Y was not positive.
            if (valuesPositive)
            {
                for (int i = 0; i < _xValues.Length; i++)
                {
                    expFitted[i] = _a * Math.Exp(_b * _xValues[i]);
                }
            }

            // Rebuilds _xValues and _yValues from the original arrays, undoing the log transform
            // so later calls see the raw data.
            this.SortSeries();

            // If values are not everything positive as it should be, will come back an
            // array of zeroes when function called.
            return expFitted;
        }

        /// <summary>
        /// Actual code to logarithmic fir two probes (respectively independent and dependent variable categories)
        /// </summary>
        /// <param name="ixValues">Set of independent variables to fit</param>
        /// <param name="iyValues">Set of dependent variables to fit</param>
        /// <returns>Set of values resulting from the logarithmic curve fit</returns>
        private double[] CreateLogarithmicCurveFit(double[] ixValues, double[] iyValues)
        {
            _origXValues = ixValues;
            _origYValues = iyValues;
            this.SortSeries();

            return this.CreateLogarithmicCurveFit();
        }

        /// <summary>
        /// Actual code to logarithmic fit two probes (respectively independent and dependent variable categories)
        /// Takes Xvalues and Yvalues from this object.
        /// </summary>
        /// <returns>Set of values resulting from the logarithmic curve fit</returns>
        private double[] CreateLogarithmicCurveFit()
        {
            //Convert xValues            
            double[] xValues = _xValues;
            // Fits y = a + b*ln(x), which is linear in ln(x). Unlike the exponential and power
            // fits, a needs no back-transform.
            _xValues = new double[xValues.Length];
            bool valuesPositive = true;

            for (int i = 0; i < xValues.Length; i++)
            {
                // Any non-positive X aborts the transform. The fit is then skipped and the result
                // becomes all zeros.
                if (xValues[i] <= 0)
                {
                    valuesPositive = false;
                    break;
                }

                _xValues[i] = Math.Log(xValues[i]);
            }

            //Perform least squares
            if (valuesPositive)
            {
                this.LeastSquares();
            }

            //Create new curved valued
            double[] logFitted = new double[_xValues.Length];

            if (valuesPositive)
            {
                for (int i = 0; i < xValues.Length; i++)
                {
                    if (xValues[i] <= 0)
                    {
                        valuesPositive = false;
                        break;
                    }
                    // Uses the saved raw X, since _xValues already holds their logarithms.
                    logFitted[i] = _a + (_b * Math.Log(xValues[i]));
                }
            }

            if (!valuesPositive)
            {
                logFitted = new double[_xValues.Length];
            }

            // Restores raw _xValues from the originals after the log transform.
            this.SortSeries();
            return logFitted;

        }

        /// <summary>
        /// Actual code to power law fir two probes (respectively independent and dependent variable categories)
        /// </summary>
        /// <param name="ixValues">Set of independent variables to fit</param>
        /// <param name="iyValues">Set of dependent variables to fit</param>
        /// <returns>Set of values resulting from the power law curve fit</returns>
        private double[] CreatePowerLawCurveFit(double[] ixValues, double[] iyValues)
        {
            _origXValues = ixValues;
            _origYValues = iyValues;
            this.SortSeries();

            return this.CreatePowerLawCurveFit();
        }

        /// <summary>
        /// Actual code to power law fit two probes (respectively independent and dependent variable categories)
        /// Takes Xvalues and Yvalues from this object.
        /// </summary>
        /// <returns>Set of values resulting from the power law curve fit</returns>
        private double[] CreatePowerLawCurveFit()
        {
            //Convert X and Y values
            double[] xValues = _xValues;
            double[] yValues = _yValues;
            // Fits ln(y) = ln(a) + b*ln(x) with both axes transformed. The Y pass runs only once
            // every X has proved positive. Example: y = 3*x^2 gives ln(y) = 1.099 + 2*ln(x), so a
            // = exp(1.099) = 3.
            _xValues = new double[xValues.Length];
            _yValues = new double[yValues.Length];
            bool valuesPositive = true;

            for (int i = 0; i < xValues.Length; i++)
            {
                if (xValues[i] <= 0)
                {
                    valuesPositive = false;
                    break;
                }

                _xValues[i] = Math.Log(xValues[i]);
            }

            if (valuesPositive)
            {
                for (int i = 0; i < yValues.Length; i++)
                {
                    if (yValues[i] <= 0)
                    {
                        valuesPositive = false;
                        break;
                    }

                    _yValues[i] = Math.Log(yValues[i]);
                }
            }

            //Perform least squares
            if (valuesPositive)
            {
                this.LeastSquares();
                // Back-transforms the intercept ln(a) into a.
                _a = Math.Exp(_a);
            }

            //Create the new drawed values
            double[] powerFitted = new double[_xValues.Length];

            if (valuesPositive)
            {
                for (int i = 0; i < xValues.Length; i++)
                {
                    // Evaluated on the raw X kept in the local array. The result stays all zeros
                    // if any X or Y was not positive.
                    powerFitted[i] = _a * Math.Pow(xValues[i], _b);
                }
            }

            // Undoes both log transforms by rebuilding from the original arrays.
            this.SortSeries();
            return powerFitted;
        }
        #endregion //  Internal use methods (Static and non static)
    }
}
