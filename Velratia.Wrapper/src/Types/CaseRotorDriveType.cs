/*
 * Holds the drive codes for cased rotors, sent as int. The cooling-recovery codes 20, 21 and 81
 * are the heat-recovery codes 0, 1 and 61 plus 20, and the variable-speed drives use 41, 42, 43
 * and 53.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorDriveType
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
