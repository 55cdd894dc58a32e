using System;
using System.Linq;

/// <summary>
/// A collection of extension methods to simplify queries etc.
/// </summary>
public static class Extensions
{
    /// <summary>
    /// Checks if a value is in a special set.
    /// </summary>
    /// <typeparam name="T">The type.</typeparam>
    /// <param name="value">The value to check.</param>
    /// <param name="set">The set of values to check against.</param>
    /// <returns>True if value is in set; false otherwise.</returns>
    public static bool In<T>(this T value, params T[] set) where T : struct
    {
        // Compares with the type's default equality; an empty set gives false, and passing null as
        // the set throws ArgumentNullException.
        return set.Contains(value);
    }

}
