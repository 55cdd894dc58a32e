/*
 * Holds one diameter with its minimum and maximum air flow, each kept as text.
 */
using System.Linq;

namespace ObveZo.Domain.Lookup
{
    public class DiameterAirFlow
    {
        public string Diameter { get; set; }
 
        public string MinAirFlow { get; set; }
 
        public string MaxAirFlow { get; set; }
    }
}
