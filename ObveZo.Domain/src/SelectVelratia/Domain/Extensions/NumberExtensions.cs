namespace SelectVelratia.Domain.Extensions
{
    /// <summary>
    /// Range checks used by the lookups and screens. Both bounds are inclusive.
    /// </summary>
    public static class NumberExtensions
    {
        public static bool Between(this int value, int min, int max)
        {
            return value >= min && value <= max;
        }

        public static bool Between(this double value, double min, double max)
        {
            return value >= min && value <= max;
        }

        public static bool InRange(this double value, double min, double max)
        {
            return value.Between(min, max);
        }
    }
}
