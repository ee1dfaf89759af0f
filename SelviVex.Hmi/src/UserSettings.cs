using System.Configuration;

namespace SelviVex.Hmi
{
    /// <summary>
    /// The operator's preferences kept between runs (user-scoped application settings): language, the
    /// shell shown, widget styles, trends and filter settings.
    /// </summary>
    public sealed class UserSettings : ApplicationSettingsBase
    {
        private static readonly UserSettings defaultInstance = (UserSettings)Synchronized(new UserSettings());

        public static UserSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Shell shown: 0 follows the tracked shell, 1 and 2 fix a shell.</summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int Shell
        {
            get { return (int)this["Shell"]; }
            set { this["Shell"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("en-US")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Dark")]
        public string InputsVisualStyle
        {
            get { return (string)this["InputsVisualStyle"]; }
            set { this["InputsVisualStyle"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Dark")]
        public string OutputsVisualStyle
        {
            get { return (string)this["OutputsVisualStyle"]; }
            set { this["OutputsVisualStyle"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Half")]
        public string GroupBoxVisualStyle
        {
            get { return (string)this["GroupBoxVisualStyle"]; }
            set { this["GroupBoxVisualStyle"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Light")]
        public string ChartVisualStyle
        {
            get { return (string)this["ChartVisualStyle"]; }
            set { this["ChartVisualStyle"] = value; }
        }

        /// <summary>Seconds between two points of the trends.</summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public short UpdateTrendsFreq
        {
            get { return (short)this["UpdateTrendsFreq"]; }
            set { this["UpdateTrendsFreq"] = value; }
        }

        /// <summary>Minutes of trend history kept.</summary>
        [UserScopedSetting, DefaultSettingValue("30")]
        public short TrendsHistorySpan
        {
            get { return (short)this["TrendsHistorySpan"]; }
            set { this["TrendsHistorySpan"] = value; }
        }

        /// <summary>Smoothing factor of the numeric displays.</summary>
        [UserScopedSetting, DefaultSettingValue("0.2")]
        public double FilterAlpha
        {
            get { return (double)this["FilterAlpha"]; }
            set { this["FilterAlpha"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Trace
        {
            get { return (bool)this["Trace"]; }
            set { this["Trace"] = value; }
        }
    }
}
