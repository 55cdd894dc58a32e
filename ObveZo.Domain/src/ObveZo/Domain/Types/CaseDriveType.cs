/*
 * Enumerates case drive options by explicit, non-contiguous codes. Each cooling-recovery code is
 * its heat-recovery twin plus 20, for example 61 and 81 for 3X220 60Hz, so casting an arbitrary
 * integer can give an unnamed value.
 */
namespace ObveZo.Domain.Types
{
  public enum CaseDriveType
  {
    WithoutMotorCalculatedForHeatRecovery = 0,
    ConstantSpeedHeatRecovery3X220And50Hz = 1,
    WithoutMotorCalculatedForCoolingRecovery = 20,
    ConstantSpeedCoolingRecovery3X220And50Hz = 21,
    VariableSpeedStandard = 41,
    VariableSpeedWithDisplay = 42,
    VariableSpeedFrequencyInverterWithSpeedDetector = 43,
    VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz = 53,
    ConstantSpeedHeatRecovery3X220And60Hz = 61,
    ConstantSpeedCoolingRecovery3X220And60Hz = 81,
    ConstantSpeedCoolingRecovery3X440VAnd60Hz = 85
  }
}
