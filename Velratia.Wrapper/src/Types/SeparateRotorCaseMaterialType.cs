namespace Velratia.Wrapper.Types
{
    /// <summary>
    /// Explicit values are not contiguous (no 3 or 7), so don't cast arbitrary ints or renumber.
    /// </summary>
    public enum SeparateRotorCaseMaterialType
    {
        Galvanised = 1, //Galvanerad
        StainlessAisi304 = 2, //Rostfri Aisi 304
        StainlessAisi316L = 4, //Rostfri Aisi 316 L
        GalvanisedInsulated = 5, //Galvanerad isolerad
        StainlessAisi304Insulated = 6, //Rostfri Aisi 304 isolerad
        StainlessAisi316LInsulated = 8 //Rostfri Aisi 316 L isolerad
    }
}
