/*
 * Enumerates cassette drive options by explicit codes, with 0 meaning no motor. Heat-recovery
 * constant-speed codes are 2, 3, 4, 62, 63 and 65, and the cooling-recovery code for the same
 * supply is always 20 higher. For example, 3 and 23 cover 1X230V 50Hz, and 62 and 82 cover 3X400V
 * 60Hz.
 */
namespace ObveZo.Domain.Types
{
  public enum CassetteDriveType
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
