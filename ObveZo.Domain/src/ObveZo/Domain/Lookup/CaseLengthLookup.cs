namespace ObveZo.Domain.Lookup
{
    /// <summary>
    /// The depth of a cassette casing: the cassette holds the rotor, so its depth is the rotor
    /// length of RotorLengthLookup (mm), here in cm for a diameter in cm. 0 for a diameter not in
    /// that table.
    /// </summary>
    public static class CaseLengthLookup
    {
        public static int GetCassetteCaseLength(int diameter)
        {
            return RotorLengthLookup.GetRotorLengthSI(diameter) / 10;
        }
    }
}
