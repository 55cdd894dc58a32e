/*
 * Holds the inputs for a rotor calculation. VelratiaWrapper.CalculateRotor and CalculateAHRI read
 * each field from SerialNumber through PressureDifference and pass them as positional arguments.
 * Design and FoilSpacing go out as their integer enum values, so those numbers must match what
 * apientry expects.
 */
namespace Velratia.Wrapper.Model
{
    using TYPE = Types;
    
    public class CalcModel
    {
        public string SerialNumber;
        public double Diameter;
        public TYPE.CalculationDesignType Design;
        public TYPE.CalculationFoilSpacingType FoilSpacing;
        public double RotorSpeed;
        public double BarometricPressure;
        public double SupplyAirInletTemperature;
        public double SupplyAirInletMoistureContent;
        public double ExhaustAirInletTemperature;
        public double ExhaustAirInletMoistureContent;
        public double SupplyAirOutletMassFlow;
        public double ExhaustAirInletMassFlow;
        public double PressureDifference;
        public double OacfPressureDropWithPurge;
        public double OacfPressureDropWithoutPurge;
        public double EatrPressureDropWithPurge;
        public double EatrPressureDropWithoutPurge;
    }
}
