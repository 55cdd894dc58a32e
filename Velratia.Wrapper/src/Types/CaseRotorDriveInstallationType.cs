/*
 * Holds the drive installation orientation, cast to int for cased-rotor ordering.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorDriveInstallationType
    {
        HorizontalAirflow = 1,
        VerticalAirflow = 2
    }
}
