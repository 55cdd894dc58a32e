using System.Diagnostics;
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    /// <summary>
    ///     Model for a custom ComboBox type. This is a different than DataSource binding,
    ///     as we now can be certain the ComboBox will item index, and not string compare items to
    ///     specific values.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, Value = {Value}")]
    public class VelratiaTypeItem
    {
        /// <summary>
        /// Items are matched by integer value rather than by display text, so renaming a Name does
        /// not change which item is selected.
        /// </summary>
        public VelratiaTypeItem(int value, string name)
        {
            Value = value;
            Name = name;
        }

        public int Value { get; set; }

        public string Name { get; set; }
    }
}
