/*
 * Carries one selection's inputs as plain properties with no logic. Air flows, temperatures,
 * humidities, altitude, rotor speed and pressure difference are held as unparsed strings, so
 * whoever reads them must parse and validate them. Duct size is held as nullable integers with two
 * flags.
 */
namespace SelectVelratia.Domain.Entities
{
    public class InputModel
    {
        public string OutdoorAirFlow { get; set; }
        public string ReturnAirFlow { get; set; }

        public string OutdoorTemperatureWinter { get; set; }
        public string OutdoorTemperatureSummer { get; set; }
        public string ReturnTemperatureWinter { get; set; }
        public string ReturnTemperatureSummer { get; set; }

        public string OutdoorAirHumidityWinter { get; set; }
        public string OutdoorAirHumiditySummer { get; set; }
        public string ReturnAirHumidityWinter { get; set; }
        public string ReturnAirHumiditySummer { get; set; }

        public string Altitude { get; set; }

        //Diameter/Width/Height
        public bool IsDiameterForced { get; set; }
        public bool IsWidthHeightForced { get; set; }
        /// <summary>
        /// Null means no value was given; nothing here ties these values to the two flags above.
        /// </summary>
        public int? Diameter { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }

        public string RotorSpeed { get; set; }
        public string PressureDifference { get; set; }

        /// <summary>
        /// Winter and Summer are independent flags, so both or neither may be set.
        /// </summary>
        public bool Winter { get; set; }
        public bool Summer { get; set; }
    }
}
