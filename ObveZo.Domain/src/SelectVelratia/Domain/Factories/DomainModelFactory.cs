/*
 * Builds the starting DomainModel of a new calculation. A CalculationInput takes the unit, display
 * unit, product range and season choices from VelratiaContext. When stored default values exist,
 * the flows, speed, altitude, pressure, both seasons' inlet states and the rotor options are
 * parsed from their text and written over the input's own defaults. SetInlets fills either
 * season's AirStates with the same four inlet values, and the ConvertService passed in goes only
 * to the new input.
 */
using System;
using ObveZo.Domain.Helpers;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;

namespace SelectVelratia.Domain.Factories
{
    public class DomainModelFactory
    {
        /// <summary>
        /// A new calculation from the settings: the default values (flows, air states, speed,
        /// altitude, pressure, rotor design and foil spacing), the seasons, units and calculation
        /// range of VelratiaContext. Without default values set, the input keeps its own defaults.
        /// </summary>
        public DomainModel GetDomainModel(ConvertService convertService)
        {
            var input = new CalculationInput(convertService)
            {
                Unit = VelratiaContext.GetCurrentUnit(),
                DisplayUnit = VelratiaContext.GetCurrentDisplayUnit(),
                CalculationProductRange = VelratiaContext.GetCurrentCalculationProductRange(),
                SelectedWinter = VelratiaContext.GetWinter(),
                SelectedSummer = VelratiaContext.GetSummer(),
            };

            var defaults = VelratiaContext.GetDefaultValues();
            // With no stored defaults the input keeps its initial values, such as SI,
            // NonHygroscopic, Height17 and 101.325 kPa.
            if (defaults != null)
            {
                input.StandardAirVolumeSupplyOut = TextValueHelper.GetValue(defaults.OutdoorAirFlow);
                input.StandardAirVolumeExhaustIn = TextValueHelper.GetValue(defaults.ReturnAirFlow);
                // The cast drops any fraction toward zero, so a stored speed of 12.7 becomes 12.
                input.RotationalSpeed = (int)TextValueHelper.GetValue(defaults.RotorSpeed);
                input.Altitude = TextValueHelper.GetValue(defaults.Altitude);
                // The setter also copies this pressure into all four air states of both seasons.
                input.AtmosphericPressure = TextValueHelper.GetValue(defaults.InletPressure);
                SetInlets(input.AirStatesWinter, defaults.OutdoorTemperatureWinter, defaults.OutdoorAirHumidityWinter, defaults.ReturnTemperatureWinter, defaults.ReturnAirHumidityWinter);
                SetInlets(input.AirStatesSummer, defaults.OutdoorTemperatureSummer, defaults.OutdoorAirHumiditySummer, defaults.ReturnTemperatureSummer, defaults.ReturnAirHumiditySummer);
                // The settings enums name the same choices: Settings_RegAsorp is RegAsorp,
                // Height17mm is Height17.
                input.RotorDesign = (VelratiaDesignType)Enum.Parse(typeof(VelratiaDesignType), defaults.RotorDesignType.ToString().Replace("Settings_", ""));
                // Enum.Parse throws ArgumentException when the stripped name is not a member of
                // the target enum.
                input.FoilSpacing = (VelratiaFoilSpacingType)Enum.Parse(typeof(VelratiaFoilSpacingType), defaults.FoilSpacingType.ToString().Replace("mm", ""));
            }

            return new DomainModel { Input = input };
        }

        private static void SetInlets(AirStates airStates, string outdoorTemperature, string outdoorHumidity, string returnTemperature, string returnHumidity)
        {
            // Writing RelativeHumidity switches each inlet state to relative-humidity form, so its
            // absolute humidity, wet bulb and enthalpy are worked out from these values.
            airStates.SupplyAirIn.Temperature = TextValueHelper.GetValue(outdoorTemperature);
            airStates.SupplyAirIn.RelativeHumidity = TextValueHelper.GetValue(outdoorHumidity);
            airStates.ExhaustAirIn.Temperature = TextValueHelper.GetValue(returnTemperature);
            airStates.ExhaustAirIn.RelativeHumidity = TextValueHelper.GetValue(returnHumidity);
        }
    }
}
