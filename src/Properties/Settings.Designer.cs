namespace RM3546Application.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Language
        {
            get { return ((int)(this["Language"])); }
            set { this["Language"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int Interface
        {
            get { return ((int)(this["Interface"])); }
            set { this["Interface"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string USB_Port
        {
            get { return ((string)(this["USB_Port"])); }
            set { this["USB_Port"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RS_Port
        {
            get { return ((string)(this["RS_Port"])); }
            set { this["RS_Port"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RS_Speed
        {
            get { return ((int)(this["RS_Speed"])); }
            set { this["RS_Speed"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string LAN_IP
        {
            get { return ((string)(this["LAN_IP"])); }
            set { this["LAN_IP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("23")]
        public int LAN_Port
        {
            get { return ((int)(this["LAN_Port"])); }
            set { this["LAN_Port"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VersionCheck
        {
            get { return ((bool)(this["VersionCheck"])); }
            set { this["VersionCheck"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TCR_Trigger
        {
            get { return ((int)(this["TCR_Trigger"])); }
            set { this["TCR_Trigger"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal TCR_Timer
        {
            get { return ((decimal)(this["TCR_Timer"])); }
            set { this["TCR_Timer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal TCR_MeasNum
        {
            get { return ((decimal)(this["TCR_MeasNum"])); }
            set { this["TCR_MeasNum"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal TCR_Dispersion
        {
            get { return ((decimal)(this["TCR_Dispersion"])); }
            set { this["TCR_Dispersion"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal TCR_Range
        {
            get { return ((decimal)(this["TCR_Range"])); }
            set { this["TCR_Range"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ATC_Trigger
        {
            get { return ((int)(this["ATC_Trigger"])); }
            set { this["ATC_Trigger"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal ATC_Timer
        {
            get { return ((decimal)(this["ATC_Timer"])); }
            set { this["ATC_Timer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal ATC_MeasNum
        {
            get { return ((decimal)(this["ATC_MeasNum"])); }
            set { this["ATC_MeasNum"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Thermistor_STATE
        {
            get { return ((bool)(this["Thermistor_STATE"])); }
            set { this["Thermistor_STATE"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string Thermistor_TERM_UNIT
        {
            get { return ((string)(this["Thermistor_TERM_UNIT"])); }
            set { this["Thermistor_TERM_UNIT"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Thermistor_TERM_A
        {
            get { return ((int)(this["Thermistor_TERM_A"])); }
            set { this["Thermistor_TERM_A"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Thermistor_TERM_B
        {
            get { return ((int)(this["Thermistor_TERM_B"])); }
            set { this["Thermistor_TERM_B"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10E+3")]
        public string Thermistor_R25
        {
            get { return ((string)(this["Thermistor_R25"])); }
            set { this["Thermistor_R25"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4000")]
        public int Thermistor_B
        {
            get { return ((int)(this["Thermistor_B"])); }
            set { this["Thermistor_B"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AUTO")]
        public string Thermistor_RANGE
        {
            get { return ((string)(this["Thermistor_RANGE"])); }
            set { this["Thermistor_RANGE"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MEDIUM")]
        public string Thermistor_SPEED
        {
            get { return ((string)(this["Thermistor_SPEED"])); }
            set { this["Thermistor_SPEED"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Thermistor_AVERAGE_STATE
        {
            get { return ((bool)(this["Thermistor_AVERAGE_STATE"])); }
            set { this["Thermistor_AVERAGE_STATE"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int Thermistor_AVERAGE_VALUE
        {
            get { return ((int)(this["Thermistor_AVERAGE_VALUE"])); }
            set { this["Thermistor_AVERAGE_VALUE"] = value; }
        }
    }
}
