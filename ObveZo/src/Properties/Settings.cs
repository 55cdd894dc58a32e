/*
 * Declares typed user settings on top of ApplicationSettingsBase. Each property reads and writes
 * the base indexer under its own name, and its attribute supplies the text default used when
 * nothing has been saved. All callers share the one instance behind Default, so a value set by one
 * form is seen at once by the next reader. User-scoped values can be changed and saved per user,
 * while the two application-scoped values have only getters.
 */
namespace ObveZo.Properties
{
    /// <summary>
    /// The user settings that FormMain.ReadConfig reads and the settings page saves. Their defaults
    /// stand only here: with a userSettings block in App.config, Mono saves an empty section.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that calls from several threads are serialized. The
        /// instance is created once, when the class is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Values assigned through this instance persist across runs only after Save is called on
        /// it; until then they live in memory.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The empty default makes the getter return an empty string rather than null until a value
        /// is stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SerialNumber
        {
            // The indexer key must match the property name exactly. An unknown key makes the base
            // class throw instead of returning a default.
            get { return ((string)(this["SerialNumber"])); }
            set { this["SerialNumber"] = value; }
        }

        /// <summary>
        /// CustomerID also starts empty.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomerID
        {
            get { return ((string)(this["CustomerID"])); }
            set { this["CustomerID"] = value; }
        }

        /// <summary>
        /// The default is the text of an enum member name, which the settings provider converts to
        /// CurrencyType when no saved value exists. The text must therefore stay equal to an
        /// existing member name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SEK")]
        public global::SelectVelratia.Domain.Enums.CurrencyType Currency
        {
            // The indexer returns object, and the cast succeeds because the stored value takes the
            // property's declared type.
            get { return ((global::SelectVelratia.Domain.Enums.CurrencyType)(this["Currency"])); }
            set { this["Currency"] = value; }
        }

        /// <summary>
        /// Parsed from the text "0", so Discount starts at zero.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Discount
        {
            // Unboxing needs an exact decimal, which the provider produces from the property type.
            get { return ((decimal)(this["Discount"])); }
            set { this["Discount"] = value; }
        }

        /// <summary>
        /// The text "English" is converted to the Languages member of that name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("English")]
        public global::SelectVelratia.Domain.Enums.Languages Language
        {
            get { return ((global::SelectVelratia.Domain.Enums.Languages)(this["Language"])); }
            set { this["Language"] = value; }
        }

        /// <summary>
        /// Winter and Summer both default to true, so both are on until the user clears one.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Winter
        {
            get { return ((bool)(this["Winter"])); }
            set { this["Winter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Summer
        {
            get { return ((bool)(this["Summer"])); }
            set { this["Summer"] = value; }
        }

        /// <summary>
        /// As with the other enum settings, the default is a member name that is converted when it
        /// is first read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CubicmeterPerSecond")]
        public global::SelectVelratia.Domain.Enums.UnitCubicmeterType UnitCubicmeter
        {
            get { return ((global::SelectVelratia.Domain.Enums.UnitCubicmeterType)(this["UnitCubicmeter"])); }
            set { this["UnitCubicmeter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("StandardAirFlow")]
        public global::SelectVelratia.Domain.Enums.FlowRatePresentation FlowRatePresentation
        {
            get { return ((global::SelectVelratia.Domain.Enums.FlowRatePresentation)(this["FlowRatePresentation"])); }
            set { this["FlowRatePresentation"] = value; }
        }

        /// <summary>
        /// Unit and DisplayUnit share the same default but are stored separately, so they can
        /// differ once the user changes one of them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SI")]
        public global::SelectVelratia.Domain.Enums.UnitType Unit
        {
            get { return ((global::SelectVelratia.Domain.Enums.UnitType)(this["Unit"])); }
            set { this["Unit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SI")]
        public global::SelectVelratia.Domain.Enums.UnitType DisplayUnit
        {
            get { return ((global::SelectVelratia.Domain.Enums.UnitType)(this["DisplayUnit"])); }
            set { this["DisplayUnit"] = value; }
        }

        /// <summary>
        /// The air-flow and climate inputs below are kept as text, not numbers. The getter returns
        /// the stored string unchanged, and whoever reads it must parse it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string OutdoorAirFlow
        {
            get { return ((string)(this["OutdoorAirFlow"])); }
            set { this["OutdoorAirFlow"] = value; }
        }

        /// <summary>
        /// ReturnAirFlow has the same default text, "1".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string ReturnAirFlow
        {
            get { return ((string)(this["ReturnAirFlow"])); }
            set { this["ReturnAirFlow"] = value; }
        }

        /// <summary>
        /// This default starts with a minus sign, so any parser of this value must accept signed
        /// input.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-10")]
        public string OutdoorTemperatureWinter
        {
            get { return ((string)(this["OutdoorTemperatureWinter"])); }
            set { this["OutdoorTemperatureWinter"] = value; }
        }

        /// <summary>
        /// The humidity defaults are plain integers in text form.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public string OutdoorAirHumidityWinter
        {
            get { return ((string)(this["OutdoorAirHumidityWinter"])); }
            set { this["OutdoorAirHumidityWinter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28")]
        public string OutdoorTemperatureSummer
        {
            get { return ((string)(this["OutdoorTemperatureSummer"])); }
            set { this["OutdoorTemperatureSummer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public string OutdoorAirHumiditySummer
        {
            get { return ((string)(this["OutdoorAirHumiditySummer"])); }
            set { this["OutdoorAirHumiditySummer"] = value; }
        }

        /// <summary>
        /// The return temperatures default to "22" in winter and "24" in summer, each held as text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("22")]
        public string ReturnTemperatureWinter
        {
            get { return ((string)(this["ReturnTemperatureWinter"])); }
            set { this["ReturnTemperatureWinter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string ReturnAirHumidityWinter
        {
            get { return ((string)(this["ReturnAirHumidityWinter"])); }
            set { this["ReturnAirHumidityWinter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("24")]
        public string ReturnTemperatureSummer
        {
            get { return ((string)(this["ReturnTemperatureSummer"])); }
            set { this["ReturnTemperatureSummer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public string ReturnAirHumiditySummer
        {
            get { return ((string)(this["ReturnAirHumiditySummer"])); }
            set { this["ReturnAirHumiditySummer"] = value; }
        }

        /// <summary>
        /// Altitude starts at "0".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string Altitude
        {
            get { return ((string)(this["Altitude"])); }
            set { this["Altitude"] = value; }
        }

        /// <summary>
        /// The default text uses a dot as its decimal separator. As a string setting it is stored
        /// unparsed, so the separator matters only where a reader converts it to a number.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("101.325")]
        public string InletPressure
        {
            get { return ((string)(this["InletPressure"])); }
            set { this["InletPressure"] = value; }
        }

        /// <summary>
        /// RotorSpeed is held as text like the other inputs.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public string RotorSpeed
        {
            get { return ((string)(this["RotorSpeed"])); }
            set { this["RotorSpeed"] = value; }
        }

        /// <summary>
        /// "PUML" must stay a RotorType member name for the default to convert.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PUML")]
        public global::SelectVelratia.Domain.Enums.RotorType RotorType
        {
            get { return ((global::SelectVelratia.Domain.Enums.RotorType)(this["RotorType"])); }
            set { this["RotorType"] = value; }
        }

        /// <summary>
        /// The default "Height17mm" is converted to the FoilSpacingType member of that name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Height17mm")]
        public global::SelectVelratia.Domain.Enums.FoilSpacingType FoilSpacingType
        {
            get { return ((global::SelectVelratia.Domain.Enums.FoilSpacingType)(this["FoilSpacingType"])); }
            set { this["FoilSpacingType"] = value; }
        }

        /// <summary>
        /// The default is the RotorDesignType member named exactly "Settings_NonHygroscopic".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Settings_NonHygroscopic")]
        public global::SelectVelratia.Domain.Enums.RotorDesignType RotorDesignType
        {
            get { return ((global::SelectVelratia.Domain.Enums.RotorDesignType)(this["RotorDesignType"])); }
            set { this["RotorDesignType"] = value; }
        }

        /// <summary>
        /// Application scope gives this setting no setter, so it cannot be changed at run time, and
        /// Save does not write it to the user's settings.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:5059/api/VendorAPI/")]
        public string EditApiUrl
        {
            // Unless the configuration overrides it, this returns the attribute's default text.
            get { return ((string)(this["EditApiUrl"])); }
        }

        /// <summary>
        /// This is read-only and application-scoped, like EditApiUrl.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:5059/ip")]
        public string IpServiceUrl
        {
            get { return ((string)(this["IpServiceUrl"])); }
        }
    }
}
