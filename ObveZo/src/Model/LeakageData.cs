namespace ObveZo.Model
{
    /// <summary>
    /// The leakage figures of a calculation as shown on its results page (text, in the display unit).
    /// </summary>
    public class LeakageData
    {
        public string PressDiff { get; set; }
        public string EatrWith { get; set; }
        public string OacfWith { get; set; }
        public string Eatr250With { get; set; }
        public string Eatr250Without { get; set; }
        public string Oacf0PaWithout { get; set; }
        public string Oacf250PaWith { get; set; }
        public string Oacf250PaWithout { get; set; }
        public string Oacf500PaWithout { get; set; }
        public string Oacfm250PaWithout { get; set; }
    }
}
