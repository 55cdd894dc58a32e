/*
 * Categories of physical quantities, numbered implicitly from 0 in declaration order, so inserting
 * a member shifts every later value.
 */
namespace SelectVelratia.Domain.Enums
{
  public enum DataType
  {
    Altitude,
    AirFlow,
    Diameter,
    Temperature,
    Pressure,
    PressurePSI,
    PressureKilo,
    AbsolutHumidity,
    Measure,
    Velocity,
    Flow,
    Flow_SCFM,
    MassFlow,
    MassFlow_kgh_lbm,
    Phase,
    Voltage,
    Enthalpy,
    Power,
    Thermal,
    PressureDrop,
    Humidity,
    Other
  }
}
