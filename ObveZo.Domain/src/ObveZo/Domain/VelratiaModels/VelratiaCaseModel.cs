using System.Diagnostics;
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    /// <summary>
    ///     Model holds information on min/max case widths and heights.
    /// </summary>
    [DebuggerDisplay("MinWidth = {MinSizeCasingWidth}, MaxWidth = {MaxSizeCasingWidth}, MinHeight = {MinSizeCasingHeight}, MaxHeight = {MaxSizeCasingHeight}")]
    public class VelratiaCaseModel
    {
        /// <summary>
        ///     Case model with min/max widths and heights.
        /// </summary>
        /// <param name="minSizeCasingWidth">Min casing width.</param>
        /// <param name="maxSizeCasingWidth">Max casing width.</param>
        /// <param name="minSizeCasingHeight">Min casing height.</param>
        /// <param name="maxSizeCasingHeight">Max casing height.</param>
        public VelratiaCaseModel(int minSizeCasingWidth, int maxSizeCasingWidth, int minSizeCasingHeight, int maxSizeCasingHeight)
        {
            MinSizeCasingWidth = minSizeCasingWidth;
            MaxSizeCasingWidth = maxSizeCasingWidth;
            MinSizeCasingHeight = minSizeCasingHeight;
            MaxSizeCasingHeight = maxSizeCasingHeight;
        }

        /// <summary>
        /// Builds the size limits as offsets from the diameter; with diameter 100 and width margins
        /// 10 and 40, width ranges from 110 to 140.
        /// </summary>
        public VelratiaCaseModel(int diameter, int minSizeCasingWidthMargin, int maxSizeCasingWidthMargin, int minSizeCasingHeightMargin, int maxSizeCasingHeightMargin)
        {
            MinSizeCasingWidth = diameter + minSizeCasingWidthMargin;
            MaxSizeCasingWidth = diameter + maxSizeCasingWidthMargin;
            MinSizeCasingHeight = diameter + minSizeCasingHeightMargin;
            MaxSizeCasingHeight = diameter + maxSizeCasingHeightMargin;
        }

        /// <summary>
        ///     Min casing/case width.
        /// </summary>
        public int MinSizeCasingWidth { get; set; }

        /// <summary>
        ///     Max casing/case width.
        /// </summary>
        public int MaxSizeCasingWidth { get; set; }

        /// <summary>
        ///     Min casing/case height.
        /// </summary>
        public int MinSizeCasingHeight { get; set; }

        /// <summary>
        ///     Max casing/case height.
        /// </summary>
        public int MaxSizeCasingHeight { get; set; }
    }
}
