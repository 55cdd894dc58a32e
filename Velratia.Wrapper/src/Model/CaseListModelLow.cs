namespace Velratia.Wrapper.Model
{
    /// <summary>
    /// One row of the small-rotor casing table: a diameter, the casing width and height limits as
    /// margins added to that diameter, the casing depth and the size band the row belongs to.
    /// </summary>
    public class CaseListModelLow
    {
        public CaseListModelLow(int diameter, int minWidth, int minHeight, int maxWidth, int maxHeight, int depth, int band)
        {
            Diameter = diameter;
            MinWidth = minWidth;
            MinHeight = minHeight;
            MaxWidth = maxWidth;
            MaxHeight = maxHeight;
            Depth = depth;
            Band = band;
        }

        public int Diameter { get; set; }

        public int MinWidth { get; set; }

        public int MinHeight { get; set; }

        public int MaxWidth { get; set; }

        public int MaxHeight { get; set; }

        public int Depth { get; set; }

        public int Band { get; set; }
    }
}
