/*
 * How air moisture is given: relative humidity, absolute humidity or wet bulb, valued 0 to 2.
 */
namespace SelectVelratia.Domain.Types
{
  public enum AirStateType
  {
    RelativeHumidity = 0,
    AbsoluteHumidity = 1,
    WetBulb = 2
  }
}
