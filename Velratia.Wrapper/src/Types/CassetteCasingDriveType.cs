/*
 * Holds the cassette drive codes, cast to int. For the 50 Hz and 60 Hz constant-speed drives, each
 * cooling-recovery code is its heat-recovery code plus 20, such as 3 to 23 or 65 to 85.
 * WithoutMotor is 0, and the variable-speed drives use 10, 41, 42, 51 and 53.
 */
namespace Velratia.Wrapper.Types
{
    public enum CassetteCasingDriveType
    {
        WithoutMotor = 0,
        ConstantSpeedHeatRecovery3X400V50Hz = 2,
        ConstantSpeedHeatRecovery1X230V50Hz = 3,
        ConstantSpeedHeatRecovery3X230V50HzNorway = 4,
        VariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetector = 10,
        ConstantSpeedCoolingRecovery3X400V50Hz = 22,
        ConstantSpeedCoolingRecovery1X230V50Hz = 23,
        ConstantSpeedCoolingRecovery3X230V50HzNorway = 24,
        VariableSpeedWith1X230V50Or60HzWithSpeedDetector = 41,
        VariableSpeedWithDisplay1X230V50Or60Hz = 42,
        VariableSpeedWith1X230V50Or60HzBldc = 51,
        VariableSpeedWith1X230V50Or60HzWithSpeedDetector2 = 53,
        ConstantSpeedHeatRecovery3X400V60Hz = 62,
        ConstantSpeedHeatRecovery1X230V60Hz = 63,
        ConstantSpeedHeatRecovery3X440V60Hz = 65,
        ConstantSpeedCoolingRecovery3X400V60Hz = 82,
        ConstantSpeedCoolingRecovery1X230V60Hz = 83,
        ConstantSpeedCoolingRecovery3X440V60Hz = 85
    }
}
