using System.Collections.Generic;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// Which rotor designs and foil spacings a calculation tab offers, keyed like
    /// VelratiaContext.GetEurovent_AHRI_RotorList and GetEurovent_AHRI_FoilspacingList.
    /// </summary>
    public class CustomerFilters
    {
        public Dictionary<int, bool> RotorDesign { get; set; }

        public Dictionary<int, bool> FoilSpacing { get; set; }
    }
}
