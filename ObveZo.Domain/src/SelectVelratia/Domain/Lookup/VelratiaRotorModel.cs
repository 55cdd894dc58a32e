namespace SelectVelratia.Domain.Lookup
{
    /// <summary>
    /// The rotor a casing size holds; Diameter 0 means no rotor for that size.
    /// </summary>
    public class VelratiaRotorModel
    {
        public VelratiaRotorModel(int diameter)
        {
            Diameter = diameter;
        }

        public int Diameter { get; set; }
    }
}
