
/*
 * Holds one row of rotor data: a whole-number rotor diameter, a minimum and maximum airflow, and a
 * casing height and width, each with its maximum.
 */
namespace SelectVelratia.Domain.Entities
{
    public class AirflowRotorCasingModel
    {
        #region ---Properties---
        public int RotorDiameter { get; set; }
        public double MinAirflow { get; set; }
        public double MaxAirflow { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public int HeightMax { get; set; }
        public int WidthMax { get; set; }
        #endregion
    }
}
