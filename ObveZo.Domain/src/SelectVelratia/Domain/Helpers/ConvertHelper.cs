/*
 * Converts an airflow to a per-second value: when the context's current unit is cubic metres per
 * hour it divides by 3600, so 7200 becomes 2. Any other unit returns the value unchanged.
 */
using SelectVelratia.Domain.Enums;

namespace SelectVelratia.Domain.Helpers
{
    public static class ConvertHelper
    {
        #region ---Methods---
        public static double GetAirFlowInCubicMeterPerSecond(double airFlow)
        {
            if (Entities.VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour)
            {
                airFlow = airFlow / 3600;
            }
            return airFlow;
        }
        #endregion
    }
}
