/*
 * Holds the drive delivery version, cast to int for cased-rotor ordering.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorDriveDeliveryVersionType
    {
        Mounted = 1,
        UnmountedDeliveredSeparately = 2
    }
}
