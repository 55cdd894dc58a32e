using ObveZo.Domain.VelratiaModels;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// Ordering codes of the chosen rotor type: Rotor always, Case for PUMR and Cassette for PURR;
    /// the parts a type does not have stay null.
    /// </summary>
    public class OrderingKeys
    {
        public VelratiaResult Rotor { get; set; }

        public VelratiaCaseResult Case { get; set; }

        public VelratiaResult Cassette { get; set; }

        public string DeliveryTime { get; set; } = string.Empty;
    }
}
