// Stand-in for the regulator (see Program.cs): its regulation error and the error histogram SelviVex.Hmi ErrorMonitoring shows.
// Every 100 ms each phase's error (in %, the histogram's -10..10 range) and the external loop's (-20..20) move as a
// regulated first-order loop under random arc disturbances. Every 100 samples (10 s) they make the model at
// ErrorHistogram (SelviVex.Model Misc.ErrorHistogramModel: 40 bins, mean, standard deviation, mean square and zero crossings per
// phase, Count samples, Sequence counting up), which goes to every HMI; the HMI asks for it again (UpdateErrorHistogram)
// when its Sequence changes. Its Modbus registers (the objects map's ErrorHistogram, which SelviVex.Win.Trends reads) hold it too.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Kernel.Message;
using SelviVex.Model;

namespace Regulator
{
    internal sealed class ErrorHistogram
    {
        private const int PeriodMs = 100, Samples = 100;
        private readonly RegulatorHost _host;
        private readonly Random _random = new Random();
        private readonly double[] _error = new double[4];
        private readonly List<double>[] _samples = { new List<double>(), new List<double>(), new List<double>(), new List<double>() };
        private readonly Timer _timer;
        private int _sequence;

        public ErrorHistogram(RegulatorHost host)
        {
            _host = host;
            _timer = new Timer(Sample, null, PeriodMs, PeriodMs);
        }

        private void Sample(object state)
        {
            lock (_samples)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Gaussian disturbance (Box-Muller); the loop takes back 10 % of the error each step.
                    double noise = Math.Sqrt(-2 * Math.Log(1 - _random.NextDouble())) * Math.Cos(2 * Math.PI * _random.NextDouble());
                    _error[i] = 0.9 * _error[i] + (i < 3 ? 1.3 : 2.6) * noise;
                    _samples[i].Add(_error[i]);
                }
                if (_samples[0].Count < Samples)
                    return;
                Composite model = Misc.ErrorHistogramModel;
                model.Properties["Sequence"] = ++_sequence;
                model.Properties["Count"] = Samples;
                for (int i = 0; i < 4; i++)
                {
                    Collection phase = (Collection)model[i < 3 ? "Phase" + (i + 1) : "ExternalError"];
                    List<double> e = _samples[i];
                    double mean = e.Average(), square = e.Average(x => x * x);
                    phase["MeanError"] = mean;
                    phase["SquareError"] = square;
                    phase["SDevError"] = Math.Sqrt(Math.Max(0, square - mean * mean));
                    phase["ZeroCrossTimes"] = (uint)Enumerable.Range(1, e.Count - 1).Count(k => Math.Sign(e[k]) != Math.Sign(e[k - 1]));
                    // Bins of 0.5 % from -10 % (phases) or of 1 % from -20 % (external loop), the ends taking the rest.
                    int[] bins = new int[40];
                    foreach (double x in e)
                        bins[Math.Max(0, Math.Min(39, (int)Math.Floor(i < 3 ? (x + 10) * 2 : x + 20)))]++;
                    for (int b = 0; b < 40; b++)
                        phase["Bin" + (b + 1)] = bins[b];
                    e.Clear();
                }
                _host.Models.Set("ErrorHistogram", model);
            }
            _host.Publish("ErrorHistogram");
        }
    }
}
