using System.Collections.Generic;
using System.Linq;
using ObveZo.Domain.Lookup;
using SelectVelratia.Domain.Model;

namespace SelectVelratia.Domain.Services
{
    /// <summary>
    /// Diameter lists and range labels for the direct-select page.
    /// </summary>
    public class DirectSelectService
    {
        private readonly RotorDiameterLookup _rotorDiameterLookup;

        public DirectSelectService(RotorDiameterLookup rotorDiameterLookup)
        {
            _rotorDiameterLookup = rotorDiameterLookup;
        }

        /// <summary>
        /// "(smallest - largest)" of the list, or an empty text for an empty list.
        /// </summary>
        public string GetRangeLabel(List<int> values)
        {
            if (values == null || !values.Any())
            {
                return string.Empty;
            }

            return $"({values.Min()} - {values.Max()})";
        }

        /// <summary>
        /// The diameters, ascending, of the table-select rows that carry the input's supply air
        /// flow and calculate for the selected seasons.
        /// </summary>
        public List<int> GetRotorDiametersForAirFlow(CalculationInput input)
        {
            var diameters = _rotorDiameterLookup.ConvertRotorDiameterListToDiameterIntList(_rotorDiameterLookup.GetFilteredSelectDataList(input));
            diameters.Sort();
            return diameters;
        }
    }
}
