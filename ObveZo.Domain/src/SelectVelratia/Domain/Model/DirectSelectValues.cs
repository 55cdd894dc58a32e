using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// The size choice of a calculation: table or direct select, and for direct select the
    /// diameter or the casing width and height, all in cm whatever unit the page shows.
    /// WidthChanged and HeightChanged record an edit of that size until
    /// ClearDirectSelectChanged.
    /// </summary>
    public class DirectSelectValues
    {
        private int _width;
        private int _height;

        public DirectSelectValues()
        {
        }

        /// <summary>
        /// The display unit and converter of the page that builds the values; the sizes are kept
        /// in SI, so neither is needed to store them.
        /// </summary>
        public DirectSelectValues(UnitType displayUnit, ConvertService convertService)
        {
        }

        public DirectSelect DirectOrTableSelect { get; set; }

        /// <summary>
        /// True when the diameter is chosen; false when width and height are.
        /// </summary>
        public bool SelectedDiameter { get; set; } = true;

        public bool SelectedWidthHeight => !SelectedDiameter;

        public int Diameter { get; set; }

        public int Width
        {
            get => _width;
            set
            {
                WidthChanged |= value != _width;
                _width = value;
            }
        }

        public int Height
        {
            get => _height;
            set
            {
                HeightChanged |= value != _height;
                _height = value;
            }
        }

        public bool WidthChanged { get; set; }

        public bool HeightChanged { get; set; }

        public void ClearDirectSelectChanged()
        {
            WidthChanged = false;
            HeightChanged = false;
        }
    }
}
