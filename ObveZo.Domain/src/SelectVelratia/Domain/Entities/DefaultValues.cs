/*
 * Stores default calculation inputs as raw strings, plus three enum-typed rotor settings. Every
 * string property keeps its text exactly as assigned and passes it through
 * TextValueHelper.ReplaceSeparator each time it is read. Callers therefore see the converted form
 * while the backing field keeps the original. RotorType, FoilSpacingType and RotorDesignType are
 * plain auto-properties with no conversion.
 */
using ObveZo.Domain.Helpers;
using SelectVelratia.Domain.Enums;

namespace SelectVelratia.Domain.Entities
{
    public class DefaultValues
    {
        #region ---Privates---
        /// <summary>
        /// Backing fields hold the unconverted text; code inside the class that reads them directly
        /// gets the value without the separator handling that the properties apply.
        /// </summary>
        private string _outdoorTemperatureWinter;
        private string _outdoorTemperatureSummer;
        private string _outdoorAirHumidityWinter;
        private string _outdoorAirHumiditySummer;
        private string _returnTemperatureWinter;
        private string _returnTemperatureSummer;
        private string _returnAirHumidityWinter;
        private string _returnAirHumiditySummer;
        private string _outdoorAirFlow;
        private string _returnAirFlow;
        private string _rotorSpeed;
        private string _inletPressure;
        private string _altitude;
        #endregion
       
        #region ---Properties---
        public string OutdoorTemperatureWinter
        {
            // The conversion runs on every get rather than once in the setter, so the stored value
            // is never altered and each read repeats the work.
            get { return TextValueHelper.ReplaceSeparator(_outdoorTemperatureWinter); }
            set { _outdoorTemperatureWinter = value; }
        } 

        public string OutdoorTemperatureSummer
        {
            get { return TextValueHelper.ReplaceSeparator(_outdoorTemperatureSummer); }
            set { _outdoorTemperatureSummer = value; }
        } 

        public string OutdoorAirHumidityWinter 
        {
            get { return TextValueHelper.ReplaceSeparator(_outdoorAirHumidityWinter); }
            set { _outdoorAirHumidityWinter = value; }
        }

        public string OutdoorAirHumiditySummer
        {
            get { return TextValueHelper.ReplaceSeparator(_outdoorAirHumiditySummer); }
            set { _outdoorAirHumiditySummer = value; }
        }

        public string ReturnTemperatureWinter
        {
            get { return TextValueHelper.ReplaceSeparator(_returnTemperatureWinter); }
            set { _returnTemperatureWinter = value; }
        }

        public string ReturnTemperatureSummer 
        {
            get { return TextValueHelper.ReplaceSeparator(_returnTemperatureSummer); }
            set { _returnTemperatureSummer = value; }
        }

        public string ReturnAirHumidityWinter 
        {
            get { return TextValueHelper.ReplaceSeparator(_returnAirHumidityWinter); }
            set { _returnAirHumidityWinter = value; }
        }

        public string ReturnAirHumiditySummer 
        {
            get { return TextValueHelper.ReplaceSeparator(_returnAirHumiditySummer); }
            set { _returnAirHumiditySummer = value; }
        }

        /// <summary>
        /// Airflow values are kept as text here, and this class records no unit for them.
        /// </summary>
        public string OutdoorAirFlow 
        {
            get { return TextValueHelper.ReplaceSeparator(_outdoorAirFlow); }
            set { _outdoorAirFlow = value; }
        }

        public string ReturnAirFlow 
        {
            get { return TextValueHelper.ReplaceSeparator(_returnAirFlow); }
            set { _returnAirFlow = value; }
        }

        public string RotorSpeed 
        {
            get { return TextValueHelper.ReplaceSeparator(_rotorSpeed); }
            set { _rotorSpeed = value; }
        }

        /// <summary>
        /// Unlike the string properties, these enum values are returned exactly as stored.
        /// </summary>
        public RotorType RotorType { get; set; }

        public FoilSpacingType FoilSpacingType { get; set; }

        public RotorDesignType RotorDesignType { get; set; }

        /// <summary>
        /// InletPressure and Altitude get the same read-time conversion as the strings above, even
        /// though they are declared after the enum properties.
        /// </summary>
        public string InletPressure 
        {
            get { return TextValueHelper.ReplaceSeparator(_inletPressure); }
            set { _inletPressure = value; }
        }

        public string Altitude 
        {
            get { return TextValueHelper.ReplaceSeparator(_altitude); }
            set { _altitude = value; }
        }
        #endregion
    }
}
