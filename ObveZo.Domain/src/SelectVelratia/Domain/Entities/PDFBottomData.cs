/*
 * Holds dimensions, weight and electrical values as strings with no logic, so any unit conversion
 * or rounding is done before the values are set.
 */
namespace SelectVelratia.Domain.Entities
{
    public class PDFBottomData
    {
        public string DiameterRotor { get; set; }
        public string WidthCasing { get; set; }
        public string HeightCasing { get; set; }
        public string LengthCasing { get; set; }
        public string Weight { get; set; }
        public string MotorPower { get; set; }
        public string Current { get; set; }
        public string PhaseVoltageFrequency { get; set; }
    }
}
