using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace SelviVex.Hmi
{
    /// <summary>
    /// One pencil (chart pen) of a trend, scatter, histogram or XY colour chart: the variable it draws,
    /// its axis scale, frequency filter and marker, and optionally the phases shown with their colours.
    /// Text form (pencil sets on the server, power-curve preferences):
    /// "Variable;Min;Max;FreqFilter;Symbol;SymbolSize[;Auto]" then, when there is additional data,
    /// "&amp;Ph1;Ph2;Ph3;Avg;ColorPh1;ColorPh2;ColorPh3;ColorAvg;Style x4;Width x4[;MinRange;MaxRange;Title]".
    /// </summary>
    public class PencilConfig
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private PencilAdditionalData _additionalData;

        public string Variable { get; set; }
        public bool Auto { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double FreqFilter { get; set; }
        public string SymbolType { get; set; }
        public float SymbolSize { get; set; }

        public PencilConfig() : this("None") { }

        public PencilConfig(string variable)
        {
            Variable = variable;
            MinValue = 0;
            MaxValue = 100;
            SymbolType = "d";
            SymbolSize = 8;
        }

        public PencilConfig(bool auto) : this("None")
        {
            Auto = auto;
        }

        public PencilConfig(double minValue, double maxValue) : this("None")
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public PencilConfig(string variable, bool auto, double minValue, double maxValue, double freqFilter) : this(variable)
        {
            Auto = auto;
            MinValue = minValue;
            MaxValue = maxValue;
            FreqFilter = freqFilter;
        }

        /// <summary>Phases, colours and line styles; created with defaults on first use.</summary>
        public PencilAdditionalData AdditionalData
        {
            get
            {
                if (_additionalData == null)
                    _additionalData = new PencilAdditionalData();
                return _additionalData;
            }
        }

        /// <summary>True while no additional data was read or asked for.</summary>
        public bool IsAdditionalDataEmpty
        {
            get { return _additionalData == null; }
        }

        /// <summary>A copy, additional data included.</summary>
        public PencilConfig Clone()
        {
            PencilConfig copy = (PencilConfig)MemberwiseClone();
            if (_additionalData != null)
                copy._additionalData = _additionalData.Clone();
            return copy;
        }

        public override string ToString()
        {
            string text = string.Join(";", new string[] {
                Variable, MinValue.ToString(Inv), MaxValue.ToString(Inv), FreqFilter.ToString(Inv),
                SymbolType, SymbolSize.ToString(Inv), Auto.ToString() });
            if (_additionalData != null)
                text += "&" + _additionalData.ToString();
            return text;
        }

        public static PencilConfig Parse(string text)
        {
            if (text == null)
                throw new ArgumentNullException("text");
            string[] parts = text.Split('&');
            string[] f = parts[0].Split(';');
            PencilConfig config = new PencilConfig(f[0]);
            if (f.Length > 1) config.MinValue = double.Parse(f[1], Inv);
            if (f.Length > 2) config.MaxValue = double.Parse(f[2], Inv);
            if (f.Length > 3) config.FreqFilter = double.Parse(f[3], Inv);
            if (f.Length > 4) config.SymbolType = f[4];
            if (f.Length > 5) config.SymbolSize = float.Parse(f[5], Inv);
            if (f.Length > 6) config.Auto = bool.Parse(f[6]);
            if (parts.Length > 1 && parts[1].Length > 0)
                config._additionalData = PencilAdditionalData.Parse(parts[1]);
            return config;
        }

        /// <summary>What a pencil shows beyond its variable: phases, average, colours and lines.</summary>
        public class PencilAdditionalData
        {
            private DashStyle[] _styles = { DashStyle.Solid, DashStyle.Solid, DashStyle.Solid, DashStyle.Solid };
            private float[] _widths = { 1, 1, 1, 1 };

            public bool Phase1 { get; set; }
            public bool Phase2 { get; set; }
            public bool Phase3 { get; set; }
            public bool Average { get; set; }
            public Color ColorPhase1 { get; set; }
            public Color ColorPhase2 { get; set; }
            public Color ColorPhase3 { get; set; }
            public Color ColorAverage { get; set; }
            public Color ColorTitle { get; set; }
            public Color MinRangeColor { get; set; }
            public Color MaxRangeColor { get; set; }
            public string TagPhase1 { get; set; }
            public string TagPhase2 { get; set; }
            public string TagPhase3 { get; set; }
            public string TagAverage { get; set; }

            public DashStyle LineStyleAvg
            {
                get { return _styles[3]; }
                set { _styles[3] = value; }
            }

            public float LineWidthAvg
            {
                get { return _widths[3]; }
                set { _widths[3] = value; }
            }

            public PencilAdditionalData()
            {
                Average = true;
                ColorPhase1 = Color.FromArgb(-16777011);
                ColorPhase2 = Color.FromArgb(-5103070);
                ColorPhase3 = Color.FromArgb(-16744448);
                ColorAverage = Color.FromArgb(-8689426);
                ColorTitle = Color.Black;
                MinRangeColor = Color.Blue;
                MaxRangeColor = Color.Red;
            }

            public PencilAdditionalData Clone()
            {
                PencilAdditionalData copy = (PencilAdditionalData)MemberwiseClone();
                copy._styles = (DashStyle[])_styles.Clone();
                copy._widths = (float[])_widths.Clone();
                return copy;
            }

            private static string ColorText(Color c)
            {
                return "ARGB" + c.ToArgb().ToString(Inv);
            }

            private static Color ParseColor(string text)
            {
                if (text.StartsWith("ARGB", StringComparison.Ordinal))
                    return Color.FromArgb(int.Parse(text.Substring(4), Inv));
                return Color.FromName(text);
            }

            public override string ToString()
            {
                string[] f = new string[19];
                f[0] = Phase1.ToString(); f[1] = Phase2.ToString(); f[2] = Phase3.ToString(); f[3] = Average.ToString();
                f[4] = ColorText(ColorPhase1); f[5] = ColorText(ColorPhase2); f[6] = ColorText(ColorPhase3); f[7] = ColorText(ColorAverage);
                for (int i = 0; i < 4; i++)
                {
                    f[8 + i] = _styles[i].ToString();
                    f[12 + i] = _widths[i].ToString(Inv);
                }
                f[16] = ColorText(MinRangeColor); f[17] = ColorText(MaxRangeColor); f[18] = ColorText(ColorTitle);
                return string.Join(";", f);
            }

            public static PencilAdditionalData Parse(string text)
            {
                string[] f = text.Split(';');
                PencilAdditionalData data = new PencilAdditionalData();
                data.Phase1 = bool.Parse(f[0]);
                data.Phase2 = bool.Parse(f[1]);
                data.Phase3 = bool.Parse(f[2]);
                data.Average = bool.Parse(f[3]);
                data.ColorPhase1 = ParseColor(f[4]);
                data.ColorPhase2 = ParseColor(f[5]);
                data.ColorPhase3 = ParseColor(f[6]);
                data.ColorAverage = ParseColor(f[7]);
                for (int i = 0; i < 4 && 12 + i < f.Length; i++)
                {
                    data._styles[i] = (DashStyle)Enum.Parse(typeof(DashStyle), f[8 + i]);
                    data._widths[i] = float.Parse(f[12 + i], Inv);
                }
                if (f.Length > 18)
                {
                    data.MinRangeColor = ParseColor(f[16]);
                    data.MaxRangeColor = ParseColor(f[17]);
                    data.ColorTitle = ParseColor(f[18]);
                }
                return data;
            }
        }
    }
}
