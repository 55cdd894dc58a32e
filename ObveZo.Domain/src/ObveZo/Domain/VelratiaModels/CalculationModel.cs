/*
 * Plain record of public fields that feeds a Velratia performance calculation: rotor diameter,
 * design and foil spacing, rotor speed, barometric pressure, and the temperatures, moisture
 * contents, mass flows and pressure difference of the two air streams.
 */
namespace ObveZo.Domain.VelratiaModels
{
    public class CalculationModel
    {
        public string SerialNumber;

        public double Diameter;

        public Types.VelratiaDesignType DesignType;

        public Types.VelratiaFoilSpacingType FoilSpacingType;

        public double RotorSpeed;

        public double BarometricPressure;

        public double SupplyAirInletTemperature;

        public double SupplyAirInletMoistureContent;

        public double ExhaustAirInletTemperature;

        public double ExhaustAirInletMoistureContent;

        public double SupplyAirOutletMassFlow;

        public double ExhaustAirInletMassFlow;

        public double PressureDifference;
    }
}
