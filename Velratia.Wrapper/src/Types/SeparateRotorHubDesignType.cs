namespace Velratia.Wrapper.Types
{
    /// <summary>
    /// Only odd values are used; the widths in names are millimetres.
    /// </summary>
    public enum SeparateRotorHubDesignType
    {
        StandardWithBearings = 1, //Standard med lager
        Wide200WithBearings = 3, //Bred 200 mm med lager
        Wide200WithBushings = 5, //Bred 200 mm med lagerbussning
        Wide266WithBushings = 7 //Bred 266 mm med lagerbussning
    }
}
