// Stand-in for the regulator (see Program.cs): the frequency response of the I/O filters, which the HMI's IOFilters
// screen asks for (FilterSpectrum, its ModelManager.FilterFreqRespRequest as Arg0: the two filters of the inputs or
// of the outputs as the screen shows them). The regulator takes its measurements once a half cycle of the supply, so
// the response is given from 0 Hz to half that rate, the AC frequency of its IOConfiguration, in 600 steps. Each
// filter's gain (magnitude, 1 = passed) is the textbook Butterworth one of its type and order: low pass
// 1 / sqrt(1 + (f / fc)^2n) at cut-off fc; notch (band stop) 1 / sqrt(1 + (f B / (f0^2 - f^2))^2n) of bandwidth B
// around the centre f0 = cut-off + B / 2 (as the screen reckons its centre); a filter not enabled passes all (1). The
// combined response is the two in series, their product. The answer is the stand-in's IOFiltersFrequencyResponse
// model with the asked side's settings and Filters table replaced, sent whole (ScreenManager hands it to the chart).
using System;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Model;

namespace Regulator
{
    internal static class FiltersResponse
    {
        private const int Steps = 600;

        public static Composite Answer(RegulatorModels models, Composite request)
        {
            ModelManager.FilterFreqRespRequest filters = (ModelManager.FilterFreqRespRequest)request.Properties["Arg0"];
            double nyquist = Convert.ToDouble(models.GetValue("IOConfiguration.Inputs.Calibration.ACFrequency"));
            Composite response = IOFiltersFrequencyResponse.GetIOFiltersFrequencyResponse(filters.Target + "FiltersFrequencyResponse");
            response.Properties["Target"] = filters.Target;
            response.Properties["F1Type"] = filters.F1Type;
            response.Properties["F1Order"] = filters.F1Order;
            response.Properties["F1Cutoff"] = filters.F1Cutoff;
            response.Properties["F1Bandwidth"] = filters.F1Bandwidth;
            response.Properties["F2Type"] = filters.F2Type;
            response.Properties["F2Order"] = filters.F2Order;
            response.Properties["F2Cutoff"] = filters.F2Cutoff;
            response.Properties["F2Bandwidth"] = filters.F2Bandwidth;
            Table table = (Table)response["Filters"];
            for (int k = 0; k <= Steps; k++)
            {
                double f = nyquist * k / Steps;
                DataLine point = IOFiltersFrequencyResponse.GetFilterPointsModel(f);
                double f1 = Gain(filters.F1Enable, filters.F1Type, filters.F1Order, filters.F1Cutoff, filters.F1Bandwidth, f);
                double f2 = Gain(filters.F2Enable, filters.F2Type, filters.F2Order, filters.F2Cutoff, filters.F2Bandwidth, f);
                point["ResponseF1"] = f1;
                point["ResponseF2"] = f2;
                point["ResponseC"] = f1 * f2;
                table.Add(point);
            }
            models.Set("IOFiltersFrequencyResponse." + response.Name, response);
            Composite answer = new Composite("IOFiltersFrequencyResponse");
            answer.Properties.Add("Path", "IOFiltersFrequencyResponse");
            answer.Add("Model", models.Get("IOFiltersFrequencyResponse"));
            return answer;
        }

        private static double Gain(bool enabled, int type, int order, double cutoff, double bandwidth, double f)
        {
            if (!enabled)
                return 1;
            double x;
            if ((FilterType)type == FilterType.Notch)
            {
                double f0 = cutoff + bandwidth / 2, d = f0 * f0 - f * f;
                x = d == 0 ? double.PositiveInfinity : f * bandwidth / d;
            }
            else
                x = f / cutoff;
            return 1 / Math.Sqrt(1 + Math.Pow(x, 2 * order));
        }
    }
}
