/*
 * Holds the output of a rotor calculation. CalculateRotor and CalculateAHRI create it, pass most
 * fields by ref so the call writes into them directly, and then set ResultType from the returned
 * status. The values are meaningful only when ResultType is CalculationOk.
 */
namespace Velratia.Wrapper.Model
{
    using TYPE = Types;

    public class CalculationResultModel
    {
        public TYPE.ResultType ResultType;
        public double PowerTotal;
        public double PowerSensibel;
        public double TemperatureEfficiency;
        public double TemperatureEffeciencyEn308;
        public double HumidityEfficiency;
        public double SupplyAirOutletTemperature;
        public double SupplyAirOutletMoistureContent;
        public double ExhaustAirOutletTemperature;
        public double ExhaustAirOutletMoistureContent;
        public double SupplyAirOutletVelocity;
        public double ExhaustAirInletVelocity;
        public double SupplyAirSidePressureDrop;
        public double ExhaustAirSidePressureDrop;
        public double HumidifyingDehumidifying;
        public double TemperatureEffectiveness;
        public double LatentEffectiveness;
        public double TotalEnthalphyEffectiveness;
        public double TotalEnthalphyEfficiency;
        public double ExcessWater;
        /// <summary>
        /// Only CalculateAHRI fills these four fields, so after CalculateRotor they stay at 0.
        /// </summary>
        public double OacfWithPurge;
        public double OacfWithoutPurge;
        public double EatrWithPurge;
        public double EatrWithoutPurge;
        /// <summary>
        /// Only CalculateRotor fills the fields from here through Oacfm250PaWithout, so after
        /// CalculateAHRI they stay at 0.
        /// </summary>
        public double Oacf0PaWithout;
        public double Oacf250PaWithout;
        public double Oacf250PaWith;
        public double Eatr250PaWithout;
        public double Eatr250PaWith;
        public double Oacf500PaWithout;
        public double Oacfm250PaWithout;
        public bool Frostrisk;
        public double CarryOverAirFlow;
    }

}
