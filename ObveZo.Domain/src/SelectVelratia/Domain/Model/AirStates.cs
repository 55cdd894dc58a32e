namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// The four air states of one season around the rotor.
    /// </summary>
    public class AirStates
    {
        public AirState SupplyAirIn { get; set; } = new AirState();

        public AirState SupplyAirOut { get; set; } = new AirState();

        public AirState ExhaustAirIn { get; set; } = new AirState();

        public AirState ExhaustAirOut { get; set; } = new AirState();
    }
}
