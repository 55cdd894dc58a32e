using ObveZo.Domain.Types;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// Results of one Calculate run. A failed run carries only the failing ResultType; the season
    /// results start empty so the screens can read them before the first successful run.
    /// </summary>
    public class CalculationResults
    {
        public VelratiaResultType ResultType { get; set; }

        public CalculationResult Winter { get; set; } = new CalculationResult();

        public CalculationResult Summer { get; set; } = new CalculationResult();

        public CalculationResult PressureDrop { get; set; } = new CalculationResult();

        public OrderingKeys OrderingKeys { get; set; } = new OrderingKeys();
    }
}
