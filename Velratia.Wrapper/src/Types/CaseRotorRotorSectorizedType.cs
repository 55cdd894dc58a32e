/*
 * Holds the sector codes. A sectorised value equals its sector count, and a wound rotor uses 1.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorRotorSectorizedType
    {
        WoundNotSectorised = 1,
        TwoSectors = 2,
        FourSectors = 4,
        SixSectors = 6,
        EightSectors = 8
    }
}
