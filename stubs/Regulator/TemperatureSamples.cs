// Stand-in for the regulator (see Program.cs): the steel samples of the heat, which the HMI's FurnaceOverview lists
// (its TemperatureSamples asks with UserEvent on opening and every minute). Each request takes a sample of the
// simulated heat now and answers the samples taken so far, newest first, as the TemperatureSamples model at that path:
// MWH_Probe the heat's MWh (RegStatus.HeatMWH as its Modbus register holds it, scaled by the objects map's divisor;
// the model's value without Modbus); the bath at steel's melting point, 1530 degC, warmed 1.5 degC per MWh; its carbon
// burnt off as the energy goes in, 0.6 % times exp(-MWh / 40); its oxygen in equilibrium with that carbon
// ([%C] [%O] = 0.0025, so ppm = 25 / %C).
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Kernel.Message;

namespace Regulator
{
    internal static class TemperatureSamples
    {
        private static readonly object Lock = new object();

        public static Composite Answer(RegulatorHost host)
        {
            double mwh = host.Measured("RegStatus.HeatMWH");
            double carbon = 0.6 * Math.Exp(-mwh / 40);
            Composite model;
            lock (Lock)
            {
                model = (Composite)host.Models.Get("TemperatureSamples");
                Table samples = (Table)model["Samples"];
                DataLine sample = samples.NewDataLine();
                sample["Timestamp"] = DateTime.UtcNow;
                sample["MWH_Probe"] = mwh;
                sample["SteelTemperature"] = 1530 + 1.5 * mwh;
                sample["Ppm"] = 25 / carbon;
                sample["CarbonPercentage"] = carbon;
                samples.Insert(0, sample);
                host.Models.Set("TemperatureSamples", model);
            }
            Composite answer = new Composite("TemperatureSamples");
            answer.Properties.Add("Path", "TemperatureSamples");
            answer.Add("Model", model);
            return answer;
        }
    }

    public sealed partial class RegulatorHost
    {
        /// <summary>A measured value: the word of the path's Modbus register over the objects map's divisor; without
        /// Modbus (or register) the model's value.</summary>
        internal double Measured(string path)
        {
            short? word = MeasuredWord(path);
            if (!word.HasValue)
                return Convert.ToDouble(Models.GetValue(path), CultureInfo.InvariantCulture);
            XmlDocument map = new XmlDocument();
            map.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelviFenPX3ObjectsMap.xml"));
            XmlElement field = (XmlElement)map.SelectSingleNode("//field[normalize-space(.)='" + path + "']");
            double div;
            if (field == null || !double.TryParse(field.GetAttribute("div"), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div) || div == 0)
                div = 1;
            return word.Value / div;
        }
    }
}
