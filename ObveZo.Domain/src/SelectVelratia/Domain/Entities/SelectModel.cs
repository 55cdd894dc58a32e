/*
 * Carries three integer selection settings; ListRow may be null.
 */
namespace SelectVelratia.Domain.Entities
{
    public class SelectModel
    {
        public int FoilSpacing { get; set; }
        public int RotorDesign { get; set; }
        public int? ListRow { get; set; }
    }
}
