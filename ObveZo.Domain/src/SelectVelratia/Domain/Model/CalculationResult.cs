/*
 * Copies a VelratiaCalculationResult member by member into a plain class of settable properties
 * kept in the domain model. Every member is a number, bool or enum, so the copy shares nothing
 * with its source. Converting the source in place later, as ConvertSIToImperial does, leaves the
 * copy as it was, while a copy taken after that conversion holds imperial values.
 */
using ObveZo.Domain.Types;
using ObveZo.Domain.VelratiaModels;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// One season's (or the pressure-drop) calculation result as kept in the domain model; the
    /// members are those of VelratiaCalculationResult.
    /// </summary>
    public class CalculationResult
    {
        /// <summary>
        /// Leaves every member at its default (zero, false or the enum's zero value), so members
        /// can be filled one by one.
        /// </summary>
        public CalculationResult()
        {
        }

        /// <summary>
        /// A null result throws NullReferenceException at the first read. A member added to this
        /// class must also be copied here, or copies keep its default.
        /// </summary>
        public CalculationResult(VelratiaCalculationResult result)
        {
            ResultType = result.ResultType;
            PowerTotal = result.PowerTotal;
            PowerSensibel = result.PowerSensibel;
            TemperatureEfficiency = result.TemperatureEfficiency;
            TemperatureEffeciencyEn308 = result.TemperatureEffeciencyEn308;
            HumidityEfficiency = result.HumidityEfficiency;
            // Temperatures are °C, or °F if the source was converted before the copy.
            SupplyAirOutletTemperature = result.SupplyAirOutletTemperature;
            SupplyAirOutletMoistureContent = result.SupplyAirOutletMoistureContent;
            ExhaustAirOutletTemperature = result.ExhaustAirOutletTemperature;
            ExhaustAirOutletMoistureContent = result.ExhaustAirOutletMoistureContent;
            // In m/s, or ft/min after conversion.
            SupplyAirOutletVelocity = result.SupplyAirOutletVelocity;
            ExhaustAirInletVelocity = result.ExhaustAirInletVelocity;
            // Pressure drops are in Pa, or inWC after conversion.
            SupplyAirSidePressureDrop = result.SupplyAirSidePressureDrop;
            ExhaustAirSidePressureDrop = result.ExhaustAirSidePressureDrop;
            // This and ExcessWater are in kg/h, or lb/h after conversion.
            HumidifyingDehumidifying = result.HumidifyingDehumidifying;
            TemperatureEffectiveness = result.TemperatureEffectiveness;
            LatentEffectiveness = result.LatentEffectiveness;
            TotalEnthalphyEffectiveness = result.TotalEnthalphyEffectiveness;
            TotalEnthalphyEfficiency = result.TotalEnthalphyEfficiency;
            ExcessWater = result.ExcessWater;
            // The OACF and EATR values are ratios that ConvertSIToImperial leaves alone, so they
            // read the same in either unit.
            OacfWith = result.OacfWith;
            OacfWithout = result.OacfWithout;
            EatrWith = result.EatrWith;
            EatrWithout = result.EatrWithout;
            Oacf0PaWithout = result.Oacf0PaWithout;
            Oacf250PaWithout = result.Oacf250PaWithout;
            Oacf250PaWith = result.Oacf250PaWith;
            Eatr250PaWithout = result.Eatr250PaWithout;
            Eatr250PaWith = result.Eatr250PaWith;
            Oacf500PaWithout = result.Oacf500PaWithout;
            Oacfm250PaWithout = result.Oacfm250PaWithout;
            Frostrisk = result.Frostrisk;
            // In kg/s, or lb/min after conversion.
            CarryOverAirFlow = result.CarryOverAirFlow;
            En308EfficencyResult = result.En308EfficencyResult;
        }

        /// <summary>
        /// Tells which result this is; when built by the parameterless constructor it is the enum's
        /// zero value.
        /// </summary>
        public VelratiaResultType ResultType { get; set; }
        /// <summary>
        /// In kW, or BTU/h after conversion.
        /// </summary>
        public double PowerTotal { get; set; }
        public double PowerSensibel { get; set; }
        /// <summary>
        /// Efficiencies are ratios too and are not converted.
        /// </summary>
        public double TemperatureEfficiency { get; set; }
        public double TemperatureEffeciencyEn308 { get; set; }
        public double HumidityEfficiency { get; set; }
        public double SupplyAirOutletTemperature { get; set; }
        public double SupplyAirOutletMoistureContent { get; set; }
        public double ExhaustAirOutletTemperature { get; set; }
        public double ExhaustAirOutletMoistureContent { get; set; }
        public double SupplyAirOutletVelocity { get; set; }
        public double ExhaustAirInletVelocity { get; set; }
        public double SupplyAirSidePressureDrop { get; set; }
        public double ExhaustAirSidePressureDrop { get; set; }
        public double HumidifyingDehumidifying { get; set; }
        public double TemperatureEffectiveness { get; set; }
        public double LatentEffectiveness { get; set; }
        public double TotalEnthalphyEffectiveness { get; set; }
        public double TotalEnthalphyEfficiency { get; set; }
        public double ExcessWater { get; set; }
        public double OacfWith { get; set; }
        public double OacfWithout { get; set; }
        public double EatrWith { get; set; }
        public double EatrWithout { get; set; }
        public double Oacf0PaWithout { get; set; }
        public double Oacf250PaWithout { get; set; }
        public double Oacf250PaWith { get; set; }
        public double Eatr250PaWithout { get; set; }
        public double Eatr250PaWith { get; set; }
        public double Oacf500PaWithout { get; set; }
        public double Oacfm250PaWithout { get; set; }
        public bool Frostrisk { get; set; }
        public double CarryOverAirFlow { get; set; }
        public double En308EfficencyResult { get; set; }
    }
}
