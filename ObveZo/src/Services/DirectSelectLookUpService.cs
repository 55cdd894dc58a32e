using System.Collections.Generic;
using System.Linq;
using ObveZo.Domain.Lookup;
using SelectVelratia.Domain.Lookup;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;

namespace ObveZo.Services
{
    /// <summary>
    /// Width and height lists of the direct select, from the rotor-casing table of the lookup.
    /// </summary>
    public class DirectSelectLookUpService
    {
        private readonly RotorDiameterLookup _rotorDiameterLookup;
        private readonly DirectSelectService _directSelectService;

        public DirectSelectLookUpService(RotorDiameterLookup rotorDiameterLookup, DirectSelectService directSelectService)
        {
            _rotorDiameterLookup = rotorDiameterLookup;
            _directSelectService = directSelectService;
        }

        /// <summary>
        /// Every width and height of a casing around one of the rotors that suit the air flow.
        /// </summary>
        public void GetWidthHeightFromAirFlow(CalculationInput input, DomainModel domainModel, out List<int> width, out List<int> height)
        {
            var widths = new SortedSet<int>();
            var heights = new SortedSet<int>();

            foreach (int diameter in _directSelectService.GetRotorDiametersForAirFlow(input.Clone()))
            {
                GetCaseWidthAndHeight(input, domainModel, diameter, null, out List<int> w, out List<int> h);
                widths.UnionWith(w);
                heights.UnionWith(h);
            }

            width = widths.ToList();
            height = heights.ToList();
        }

        /// <summary>
        /// The widths and heights of a casing around the given rotor diameter.
        /// </summary>
        public void GetCaseWidthAndHeight(CalculationInput input, DomainModel domainModel, int diameter, Model.ViewModel viewModel, out List<int> width, out List<int> height)
        {
            DiameterWidthHeightLookUp.GetWidthAndHeightListByDiameter(_rotorDiameterLookup, input, diameter, out width, out height);
        }
    }
}
