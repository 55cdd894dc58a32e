/*
 * Field-only output of a Velratia performance calculation. It holds a ResultType status followed
 * by total and sensible power, several efficiency and effectiveness figures, outlet temperatures
 * and moisture contents, velocities and pressure drops. It also holds the Oacf and Eatr figures
 * with and without, some at 0, 250 or 500 Pa, and a frost risk flag. Nothing here computes a
 * value; every field is set by whoever fills the result.
 */
using System.Diagnostics;
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    /// <summary>
    /// The debugger shows only the status, so telling successful results from failed ones needs no
    /// expanding of the numeric fields.
    /// </summary>
    [DebuggerDisplay("Result = {ResultType}")]
    public class VelratiaCalculationResult
    {
        public VelratiaResultType ResultType;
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
        public double OacfWith;
        public double OacfWithout;
        public double EatrWith;
        public double EatrWithout;
        public double Oacf0PaWithout;
        public double Oacf250PaWithout;
        public double Oacf250PaWith;
        public double Eatr250PaWithout;
        public double Eatr250PaWith;
        public double Oacf500PaWithout;
        public double Oacfm250PaWithout;
        public bool Frostrisk;
        public double CarryOverAirFlow;
        public double En308EfficencyResult;
    }
}
