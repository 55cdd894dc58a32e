/*
 * Says whether the drive is mounted (1) or delivered separately (2).
 */
namespace ObveZo.Domain.Types
{
  public enum CaseDriveDeliveryVersionType
  {
    Mounted = 1,
    UnmountedDeliveredSeparately = 2
  }
}
