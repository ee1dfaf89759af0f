// Stand-in for the customised ZedGraph the charts were written against (not served here): the range
// selection of a chart and the statistics and Fourier transforms of the curves inside it, written from
// their callers (the HMI's Statistics dialog) on top of the served ZedGraph 5.2.1. Not ZedGraph's source.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZedGraph
{
    /// <summary>A selected band of the chart, between the pixel points Pt1 and Pt2 (their X bound it).</summary>
    public class RangeSelection
    {
        public RangeSelection() { }

        public RangeSelection(GraphPane pane, PointF pt1, PointF pt2)
        {
            Pane = pane;
            Pt1 = pt1;
            Pt2 = pt2;
        }

        /// <summary>The pane the band lies on; null means the chart's first pane.</summary>
        public GraphPane Pane { get; set; }
        public PointF Pt1 { get; set; }
        public PointF Pt2 { get; set; }
        public PointF[] Pt { get { return new[] { Pt1, Pt2 }; } }
        public bool IsVisible { get; set; } = true;
        public bool IsEditable { get; set; } = true;

        /// <summary>The X scale values of the band's ends on the pane, lower first.</summary>
        public void GetX(GraphPane pane, out double x1, out double x2)
        {
            double a, b, y;
            pane.ReverseTransform(Pt1, out a, out y);
            pane.ReverseTransform(Pt2, out b, out y);
            x1 = Math.Min(a, b);
            x2 = Math.Max(a, b);
        }
    }

    /// <summary>Numbers of a complex spectrum.</summary>
    public struct Complex
    {
        public Complex(double real, double imaginary) { Real = real; Imaginary = imaginary; }
        public double Real;
        public double Imaginary;
        public double SquaredMagnitude() { return Real * Real + Imaginary * Imaginary; }
        public double Magnitude() { return Math.Sqrt(SquaredMagnitude()); }
        public double Power() { return SquaredMagnitude(); }
        public double Phase() { return Math.Atan2(Imaginary, Real); }
        public static Complex operator +(Complex a, Complex b) { return new Complex(a.Real + b.Real, a.Imaginary + b.Imaginary); }
        public static Complex operator -(Complex a, Complex b) { return new Complex(a.Real - b.Real, a.Imaginary - b.Imaginary); }
        public static Complex operator *(Complex a, Complex b) { return new Complex(a.Real * b.Real - a.Imaginary * b.Imaginary, a.Real * b.Imaginary + a.Imaginary * b.Real); }
        public static Complex operator /(Complex a, Complex b)
        {
            double d = b.SquaredMagnitude();
            return new Complex((a.Real * b.Real + a.Imaginary * b.Imaginary) / d, (a.Imaginary * b.Real - a.Real * b.Imaginary) / d);
        }
    }

    /// <summary>
    /// Statistics of the curves of a chart inside its RangeSelection: per curve the values at the
    /// ends, minimum, maximum, mean, balance (the mean's deviation in % from the mean of all curves),
    /// RMS, standard deviation, variation (end minus start) and rate of change (per second on a date
    /// axis), plus the Fourier helpers the Statistics dialog uses.
    /// </summary>
    public class GraphStatistics
    {
        public enum SignalWindowFuncType { Off, Hanning, Hamming, Blackman, Triangular, FlatTop }

        public struct StatisticVar
        {
            public string title;
            public double value1, value2, min, max, mean, balance, rms, sDev, variation, rateOfChange;
            public int samples;
            public Complex[] fourier;
        }

        public class FourierChartOptions
        {
            public FourierChartOptions() { }
            public FourierChartOptions(FourierChartOptions rhs)
            {
                windowType = rhs.windowType; removeLinearTrend = rhs.removeLinearTrend;
                subtractMean = rhs.subtractMean; zeroPadding = rhs.zeroPadding;
            }
            public SignalWindowFuncType windowType = SignalWindowFuncType.Off;
            public bool removeLinearTrend;
            public bool subtractMean;
            public bool zeroPadding;

            public override bool Equals(object obj)
            {
                var o = obj as FourierChartOptions;
                return o != null && o.windowType == windowType && o.removeLinearTrend == removeLinearTrend &&
                       o.subtractMean == subtractMean && o.zeroPadding == zeroPadding;
            }

            public override int GetHashCode() { return (int)windowType ^ (removeLinearTrend ? 2 : 0) ^ (subtractMean ? 4 : 0) ^ (zeroPadding ? 8 : 0); }
        }

        private RangeSelection _range;

        public GraphStatistics(ZedGraphControl graph) { Graph = graph; }

        public ZedGraphControl Graph { get; private set; }
        public Dictionary<CurveItem, StatisticVar> Statistics { get; } = new Dictionary<CurveItem, StatisticVar>();
        public FourierChartOptions FTOptions { get; set; } = new FourierChartOptions();
        /// <summary>Most samples any curve has in the range.</summary>
        public int NSamples { get; private set; }
        public double X1 { get; private set; }
        public double X2 { get; private set; }

        /// <summary>The range the statistics are about; setting it recalculates them.</summary>
        public RangeSelection RangeSelection
        {
            get { return _range; }
            set { _range = value; Calculate(); }
        }

        private GraphPane Pane { get { return _range != null && _range.Pane != null ? _range.Pane : Graph.GraphPane; } }
        private bool IsDate { get { return Pane.XAxis.Scale.IsDate; } }

        /// <summary>Recalculates every curve's statistics for the current range.</summary>
        public void Calculate()
        {
            Statistics.Clear();
            NSamples = 0;
            if (_range == null) return;
            GraphPane pane = Pane;
            double x1, x2;
            _range.GetX(pane, out x1, out x2);
            X1 = x1; X2 = x2;
            double span = IsDate ? (x2 - x1) * 86400.0 : x2 - x1;
            foreach (CurveItem c in pane.CurveList)
            {
                double[] y;
                int n = GetYValidValues(pane, c, out y);
                if (n == 0) continue;
                var s = new StatisticVar { title = c.Label.Text, samples = n, min = double.MaxValue, max = double.MinValue };
                double sum = 0, sum2 = 0;
                foreach (double v in y) { sum += v; sum2 += v * v; s.min = Math.Min(s.min, v); s.max = Math.Max(s.max, v); }
                s.mean = sum / n;
                s.rms = Math.Sqrt(sum2 / n);
                s.sDev = Math.Sqrt(Math.Max(0, sum2 / n - s.mean * s.mean));
                s.value1 = y[0]; s.value2 = y[n - 1];
                s.variation = s.value2 - s.value1;
                s.rateOfChange = span > 0 ? s.variation / span : 0;
                Statistics[c] = s;
                NSamples = Math.Max(NSamples, n);
            }
            double all = 0;
            foreach (StatisticVar s in Statistics.Values) all += s.mean;
            all = Statistics.Count > 0 ? all / Statistics.Count : 0;
            foreach (CurveItem c in new List<CurveItem>(Statistics.Keys))
            {
                StatisticVar s = Statistics[c];
                s.balance = all != 0 ? (s.mean - all) / all * 100.0 : 0;
                Statistics[c] = s;
            }
        }

        /// <summary>The curve's valid Y values (not missing) whose X lies in the range; returns their count.</summary>
        public int GetYValidValues(GraphPane pane, CurveItem curve, out double[] y)
        {
            var l = new List<double>();
            double x1 = X1, x2 = X2;
            if (_range != null) _range.GetX(pane, out x1, out x2);
            for (int i = 0; i < curve.Points.Count; i++)
            {
                PointPair p = curve.Points[i];
                if (p.X < x1 || p.X > x2 || p.IsInvalid) continue;
                l.Add(p.Y);
            }
            y = l.ToArray();
            return y.Length;
        }

        public TimeSpan GetXDeltaAsTimeSpan()
        {
            return IsDate ? TimeSpan.FromDays(X2 - X1) : TimeSpan.FromSeconds(X2 - X1);
        }

        public string GetX1AsString(string pattern) { return XString(X1, pattern); }
        public string GetX2AsString(string pattern) { return XString(X2, pattern); }

        public string GetXDeltaAsString(string pattern)
        {
            return IsDate ? new DateTime(GetXDeltaAsTimeSpan().Ticks).ToString(pattern) : (X2 - X1).ToString(pattern);
        }

        private string XString(double x, string pattern)
        {
            return IsDate ? XDate.XLDateToDateTime(x).ToString(pattern) : x.ToString(pattern);
        }

        #region Fourier helpers

        public static bool IsPowOf2(int n) { return n > 0 && (n & (n - 1)) == 0; }

        public static int RoundUpPowOf2(int n) { int p = 1; while (p < n) p <<= 1; return p; }

        public static int RoundDownPowOf2(int n) { int p = 1; while (p * 2 <= n) p <<= 1; return n < 1 ? 0 : p; }

        public static void RemoveMean(ref double[] y)
        {
            if (y.Length == 0) return;
            double m = 0;
            foreach (double v in y) m += v;
            m /= y.Length;
            for (int i = 0; i < y.Length; i++) y[i] -= m;
        }

        public static void RemoveTrendLine(ref double[] y, double[] trend)
        {
            for (int i = 0; i < y.Length && i < trend.Length; i++) y[i] -= trend[i];
        }

        /// <summary>Multiplies the samples by the window (coefficients, when given, are used instead).</summary>
        public static void ApplyWindow(ref double[] y, SignalWindowFuncType type, double[] coefficients)
        {
            int n = y.Length;
            for (int i = 0; i < n; i++)
            {
                double w = coefficients != null && i < coefficients.Length ? coefficients[i] : Window(type, i, n);
                y[i] *= w;
            }
        }

        private static double Window(SignalWindowFuncType type, int i, int n)
        {
            if (n < 2) return 1;
            double a = 2 * Math.PI * i / (n - 1);
            switch (type)
            {
                case SignalWindowFuncType.Hanning: return 0.5 - 0.5 * Math.Cos(a);
                case SignalWindowFuncType.Hamming: return 0.54 - 0.46 * Math.Cos(a);
                case SignalWindowFuncType.Blackman: return 0.42 - 0.5 * Math.Cos(a) + 0.08 * Math.Cos(2 * a);
                case SignalWindowFuncType.Triangular: return 1 - Math.Abs((i - (n - 1) / 2.0) / ((n - 1) / 2.0));
                case SignalWindowFuncType.FlatTop: return 1 - 1.93 * Math.Cos(a) + 1.29 * Math.Cos(2 * a) - 0.388 * Math.Cos(3 * a) + 0.032 * Math.Cos(4 * a);
                default: return 1;
            }
        }

        /// <summary>Radix-2 FFT of the first n samples, truncated or (zeroPadding) padded to a power of two.</summary>
        public static Complex[] FFT(double[] y, double[] x, int n, bool zeroPadding)
        {
            n = Math.Min(n, y.Length);
            int m = zeroPadding ? RoundUpPowOf2(n) : RoundDownPowOf2(n);
            if (m < 1) return null;
            var a = new Complex[m];
            for (int i = 0; i < m; i++) a[i] = new Complex(i < n ? y[i] : 0, 0);
            for (int i = 1, j = 0; i < m; i++)
            {
                int bit = m >> 1;
                for (; (j & bit) != 0; bit >>= 1) j ^= bit;
                j ^= bit;
                if (i < j) { Complex t = a[i]; a[i] = a[j]; a[j] = t; }
            }
            for (int len = 2; len <= m; len <<= 1)
            {
                double ang = -2 * Math.PI / len;
                var wl = new Complex(Math.Cos(ang), Math.Sin(ang));
                for (int i = 0; i < m; i += len)
                {
                    var w = new Complex(1, 0);
                    for (int k = 0; k < len / 2; k++)
                    {
                        Complex u = a[i + k], v = a[i + k + len / 2] * w;
                        a[i + k] = u + v;
                        a[i + k + len / 2] = u - v;
                        w = w * wl;
                    }
                }
            }
            return a;
        }

        /// <summary>Direct discrete Fourier transform of the first n samples.</summary>
        public static Complex[] DFT(double[] y, double[] x, int n)
        {
            n = Math.Min(n, y.Length);
            if (n < 1) return null;
            var r = new Complex[n];
            for (int k = 0; k < n; k++)
            {
                double re = 0, im = 0;
                for (int t = 0; t < n; t++)
                {
                    double ang = -2 * Math.PI * k * t / n;
                    re += y[t] * Math.Cos(ang);
                    im += y[t] * Math.Sin(ang);
                }
                r[k] = new Complex(re, im);
            }
            return r;
        }

        /// <summary>Decibels of value relative to max (10·log10); -200 for nothing.</summary>
        public static double GetdB(double value, double max)
        {
            if (value <= 0 || max <= 0) return -200;
            return 10 * Math.Log10(value / max);
        }

        #endregion
    }
}
