/*
 * Result codes for a Velratia calculation: CalculationOk is 0 and every other member is negative,
 * so the sign alone tells success from failure. Codes -1 to -39 follow without gaps, each naming
 * one input or combination that failed a check.
 */
namespace ObveZo.Domain.Types
{
  public enum VelratiaResultType
  {
    CalculationOk = 0,
    UndefinedError = -1,
    InputParameterIsPointingToNullOrIsCorrupted = -2,
    InvalidDiameter = -3,
    DesignIsNotValid = -4,
    FoilspacingIsNotValid = -5,
    RotorspeedNotValid = -6,
    AltitudeNotValid = -7,
    SupplyAirOutletFlowNotValid = -8,
    ExhaustAirInletFlowNotValid = -9,
    SupplyAirInletTemperatureNotValid = -10,
    ExhaustAirInletTemperatureValid = -11,
    ExhaustAirInletMoistureNotValid = -12,
    SupplyAirInletMoistureNotValid = -13,
    MoistureOutsideSaturationLine = -14,
    InvalidSerialNumber = -15,
    CompositeInvalideDiameterFoilspacingDesignCombination = -16,
    VelocityToLowOrToHigh = -17,
    InvalidPressureDifference = -18,
    InvalidRotorType = -19,
    InvalidSectorType = -20,
    InvalidOperationMode = -21,
    InvalidPeripheryDesign = -22,
    InvalidHubDesign = -23,
    InvalidCasingMaterial = -24,
    InvalidDeliveryVersion = -25,
    InvalidDesignVariant = -26,
    InvalidInspectionSide = -27,
    InvalidDriveUnit = -28,
    InvalidPurgingSector = -29,
    InvalidCasingVariant = -30,
    InvalidWidth = -31,
    InvalidHeight = -32,
    InvalidAirDirection = -33,
    InvalidOrderNumber = -34,
    InvalidDriveMaterial = -35,
    InvalidArrayLengthIncreaseProvidedArray = -36,
    InvalidStringConversion = -37,
    InvalidBarometricPressure = -38,
    InvalidMassFlow = -39,
    /// <summary>
    /// Stands apart at -99, so a range test over -1 to -39 misses it.
    /// </summary>
    CustomMadeRotorContactSales = -99
  }
}
