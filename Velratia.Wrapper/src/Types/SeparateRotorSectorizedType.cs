namespace Velratia.Wrapper.Types
{
    /// <summary>
    /// Values equal the sector count except 1 (wound) and the radial variants 7 and 9.
    /// </summary>
    public enum SeparateRotorSectorizedType
    {
        WoundNotSectorized = 1,
        TwoSectors = 2, //Två sektorer
        FourSectors = 4, //Fyra sektorer
        SixSectors = 6, //Sex sektorer
        SixSectorsOneRadial = 7, //Sex sektorer, en radial
        EightSectors = 8, //Åtta sektorer
        EightSectorsOne1Radial = 9 //Åtta sektorer, en 1-radial
    }
}
