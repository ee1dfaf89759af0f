// Stand-in for the regulator (see Program.cs): the electrode tests it runs on a ValveTestCommand
// ("TEST 1-3 42 SINE", "ABORT 123 42 SINE"; verb, phases, command id, test type as SelviVex.Hmi ValveTestCommand
// encodes them). It moves the simulated electrodes of the selected phases by the test's own model
// (ElectrodeSpeedTest, GainTest, ValveTest, FastRaiseTest), through their regulator outputs (raw and ramped alike: it
// ramps nothing) and, in the fast-raise test, their fast-raise outputs, and reports the identification flags of each
// phase in RegStatus (Started, Executed, then Succeeded or Failed; Aborted on ABORT) under the command id
// in CaveInBreakpoints.CommandIdentifier, and the phase's state in RegStatus.ElectrodePhase (logged), sending the
// frames it changes to the HMIs as they move.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Kernel.Message;

namespace Regulator
{
    internal sealed class ElectrodeTests
    {
        /// <summary>Electrode speed (position units per second) per unit of regulator output.</summary>
        private const double SpeedPerRegOut = 0.05;
        private const int TickMs = 100;

        private readonly RegulatorHost _host;
        private readonly object _sync = new object();
        private Run _run;

        private sealed class Run
        {
            public ushort Id;
            public bool[] Phases;
            public volatile bool Abort;
        }

        public ElectrodeTests(RegulatorHost host)
        {
            _host = host;
        }

        public void Command(string command)
        {
            string[] fields = command.Split(new[] { ' ' }, 4);
            if (fields.Length < 3)
                throw new ArgumentException("Bad test command: " + command);
            bool[] phases = new bool[3];
            for (int i = 0; i < 3; i++)
                phases[i] = fields[1].Contains((i + 1).ToString(CultureInfo.InvariantCulture));
            ushort id = ushort.Parse(fields[2], CultureInfo.InvariantCulture);
            string test = fields.Length > 3 ? fields[3] : string.Empty;
            Console.WriteLine("Regulator stand-in: test command {0}", command);

            if (fields[0] == "ABORT")
            {
                Abort(id);
                return;
            }
            if (fields[0] != "TEST")
                return;

            Run run = new Run { Id = id, Phases = phases };
            lock (_sync)
            {
                if (_run != null)
                    _run.Abort = true;
                _run = run;
            }
            new Thread(() => Execute(run, test)) { IsBackground = true, Name = "Regulator test " + id }.Start();
        }

        /// <summary>
        /// An abort of the running test ends it with Aborted on its phases; an abort of a finished test
        /// (the HMI sends one once it has the result) takes the test's flags back.
        /// </summary>
        private void Abort(ushort id)
        {
            lock (_sync)
            {
                if (_run != null && _run.Id == id)
                {
                    _run.Abort = true;
                    return;
                }
            }
            if (Convert.ToUInt16(_host.Models.GetValue("CaveInBreakpoints.CommandIdentifier")) == id)
            {
                ClearFlags();
                _host.Publish("RegStatus");
            }
        }

        private void ClearFlags()
        {
            foreach (string flag in new[] { "Started", "Executed", "Succeeded", "Failed", "Aborted" })
                for (int ph = 1; ph <= 3; ph++)
                    _host.Models.SetValue("RegStatus.Id" + flag + "Phase" + ph, false);
        }

        private double Get(string path)
        {
            return Convert.ToDouble(_host.Models.GetValue(path), CultureInfo.InvariantCulture);
        }

        /// <summary>The regulator output the test asks for at time t (s), or NaN once the test is over.</summary>
        private Func<double, double> Profile(string test, out double duration)
        {
            switch (test)
            {
                case "SINE":
                    {
                        double f = Get("ElectrodeSpeedTest.Frequency"), a = Get("ElectrodeSpeedTest.Amplitude");
                        duration = Math.Min(Get("ElectrodeSpeedTest.Cycles") / f, Get("ElectrodeSpeedTest.MaxTime"));
                        return t => a * Math.Sin(2 * Math.PI * f * t);
                    }
                case "GAIN":
                    {
                        // Steps of growing speed, each raising then lowering the electrode for StepDuration.
                        double initial = Get("GainTest.InitialSpeed"), interval = Get("GainTest.SpeedInterval");
                        double step = Get("GainTest.StepDurationMs") / 1000.0;
                        duration = Get("GainTest.MaxTime");
                        return t =>
                        {
                            int n = (int)(t / (2 * step));
                            double sign = (t % (2 * step)) < step ? 1 : -1;
                            return sign * (initial + n * interval);
                        };
                    }
                case "STEPSEQUENCE":
                    {
                        // The steps of the ValveTest table, each held for its duration.
                        Table steps = (Table)_host.Models.Get("ValveTest.Steps");
                        int count = Convert.ToInt32(_host.Models.GetValue("ValveTest.NumSteps"), CultureInfo.InvariantCulture);
                        List<double[]> sequence = new List<double[]>();
                        double end = 0;
                        foreach (DataLine line in steps)
                        {
                            if (sequence.Count >= count)
                                break;
                            end += Convert.ToDouble(line["Duration"], CultureInfo.InvariantCulture);
                            sequence.Add(new[] { end, Convert.ToDouble(line["Amplitude"], CultureInfo.InvariantCulture) });
                        }
                        duration = Math.Min(end, Get("ValveTest.MaxTime"));
                        return t =>
                        {
                            foreach (double[] s in sequence)
                                if (t < s[0])
                                    return s[1];
                            return 0;
                        };
                    }
                case "FASTRAISE":
                    {
                        duration = Get("FastRaiseTest.TimeOn");
                        return t => 10000;
                    }
                default:
                    throw new ArgumentException("Unknown test " + test);
            }
        }

        private void Execute(Run run, string test)
        {
            try
            {
                string model = test == "SINE" ? "ElectrodeSpeedTest" : test == "GAIN" ? "GainTest" : test == "STEPSEQUENCE" ? "ValveTest" : "FastRaiseTest";
                double duration;
                Func<double, double> profile = Profile(test, out duration);
                double min = Get(model + ".MinPosition"), max = Get(model + ".MaxPosition");

                ClearFlags();
                _host.Models.SetValue("CaveInBreakpoints.CommandIdentifier", run.Id);
                for (int ph = 0; ph < 3; ph++)
                    if (run.Phases[ph])
                    {
                        _host.Models.SetValue("RegStatus.IdStartedPhase" + (ph + 1), true);
                        _host.Models.SetValue("RegStatus.ElectrodePhase" + (ph + 1), (short)SelviVex.Model.PhaseState.IdentificationInProgress);
                    }
                _host.Publish("CaveInBreakpoints");
                _host.Publish("RegStatus");

                bool[] failed = new bool[3];
                DateTime start = DateTime.UtcNow;
                double t = 0;
                while (t < duration && !run.Abort)
                {
                    Thread.Sleep(TickMs);
                    t = (DateTime.UtcNow - start).TotalSeconds;
                    for (int ph = 0; ph < 3; ph++)
                    {
                        if (!run.Phases[ph] || failed[ph])
                            continue;
                        string n = (ph + 1).ToString(CultureInfo.InvariantCulture);
                        double regOut = profile(Math.Min(t, duration));
                        double speed = regOut * SpeedPerRegOut;
                        double position = Get("PhysicalFrame.ElectrodePosition" + n) + speed * TickMs / 1000.0;
                        // Leaving the test's position window stops the phase: its test fails.
                        if (position < min || position > max)
                        {
                            failed[ph] = true;
                            regOut = speed = 0;
                            position = Math.Max(min, Math.Min(max, position));
                        }
                        foreach (string output in new[] { "RegulatorOutPhase", "RawRegOutPhase", "RampedRegOutPhase" })
                            _host.Models.SetValue("RegOutputs." + output + n, regOut);
                        _host.Models.SetValue("RegOutputs.FastRaisePhase" + n, test == "FASTRAISE" && regOut != 0);
                        _host.Models.SetValue("PhysicalFrame.ElectrodeSpeed" + n, speed);
                        _host.Models.SetValue("PhysicalFrame.ElectrodePosition" + n, position);
                    }
                    _host.Publish("RegOutputs");
                    _host.Publish("PhysicalFrame");
                }

                for (int ph = 0; ph < 3; ph++)
                {
                    if (!run.Phases[ph])
                        continue;
                    string n = (ph + 1).ToString(CultureInfo.InvariantCulture);
                    foreach (string output in new[] { "RegulatorOutPhase", "RawRegOutPhase", "RampedRegOutPhase" })
                        _host.Models.SetValue("RegOutputs." + output + n, 0.0);
                    _host.Models.SetValue("RegOutputs.FastRaisePhase" + n, false);
                    _host.Models.SetValue("PhysicalFrame.ElectrodeSpeed" + n, 0.0);
                    _host.Models.SetValue("RegStatus.IdStartedPhase" + n, false);
                    _host.Models.SetValue("RegStatus.IdExecutedPhase" + n, !run.Abort);
                }
                _host.Publish("RegOutputs");
                _host.Publish("PhysicalFrame");
                _host.Publish("RegStatus");
                Thread.Sleep(TickMs);
                for (int ph = 0; ph < 3; ph++)
                {
                    if (!run.Phases[ph])
                        continue;
                    string n = (ph + 1).ToString(CultureInfo.InvariantCulture);
                    _host.Models.SetValue("RegStatus.IdExecutedPhase" + n, false);
                    string outcome = run.Abort ? "Aborted" : failed[ph] ? "Failed" : "Succeeded";
                    _host.Models.SetValue("RegStatus.Id" + outcome + "Phase" + n, true);
                    _host.Models.SetValue("RegStatus.ElectrodePhase" + n, (short)(run.Abort ? SelviVex.Model.PhaseState.NoAction
                        : failed[ph] ? SelviVex.Model.PhaseState.IdentificationFailed : SelviVex.Model.PhaseState.IdentificationSucceeded));
                }
                _host.Publish("RegStatus");
                Console.WriteLine("Regulator stand-in: test {0} {1} ended{2}", test, run.Id, run.Abort ? " (aborted)" : string.Empty);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Regulator stand-in: test {0} {1}: {2}", test, run.Id, ex.Message);
            }
            finally
            {
                lock (_sync)
                {
                    if (_run == run)
                        _run = null;
                }
            }
        }
    }
}
