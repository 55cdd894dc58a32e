/*
 * Builds two fixed price tables as lists of rows, one of PURx rows with six constructor values and
 * one of PUMV rows with nine. Each method creates a new list on every call, so a caller can change
 * its copy without affecting later calls. In both tables the first value of each row rises from 0
 * but skips numbers.
 */
using System.Collections.Generic;

namespace Velratia.DataTypes
{
    /// <summary>
    /// Price data.
    /// </summary>
    static partial class DataResources
    {

        /// <summary>
        /// One block.
        /// </summary>
        /// <returns>Price items for drive unit.</returns>
        public static List<PriceDriveUnitPURx_t> GetPriceTableDriveUnitPURx()
        {
            // The first values of the rows run 0, 2, 3, 4, 10, 20, 22 and so on, so the row for a
            // given first value cannot be found by list index. Rows 0 and 20 carry zeros in every
            // other column. Row 53 and row 10 hold the same five values.
            return new List<PriceDriveUnitPURx_t>()
            {
                new PriceDriveUnitPURx_t(0, 0, 0, 0, 0, 0),
                new PriceDriveUnitPURx_t(2, 1526, 1778, 3111, 3841, 3860),
                new PriceDriveUnitPURx_t(3, 1573, 1806, 3130, 4173, 3856),
                new PriceDriveUnitPURx_t(4, 2658, 2235, 3656, 3841, 3860),
                new PriceDriveUnitPURx_t(10, 0, 3047, 3157, 3672, 5161),
                new PriceDriveUnitPURx_t(20, 0, 0, 0, 0, 0),
                new PriceDriveUnitPURx_t(22, 1387, 1812, 3671, 3867, 3895),
                new PriceDriveUnitPURx_t(23, 1433, 1840, 3689, 4199, 3891),
                new PriceDriveUnitPURx_t(24, 2519, 2269, 4127, 3867, 3895),
                new PriceDriveUnitPURx_t(53, 0, 3047, 3157, 3672, 5161),
                new PriceDriveUnitPURx_t(62, 1534, 1778, 3095, 3841, 3858),
                new PriceDriveUnitPURx_t(63, 1667, 1893, 3201, 3923, 3940),
                new PriceDriveUnitPURx_t(82, 1524, 1789, 3122, 3851, 3872),
                new PriceDriveUnitPURx_t(83, 1571, 1817, 3141, 3847, 3867)
            };
        }


        /// <summary>
        /// One block.
        /// </summary>
        /// <returns>Price items for drive unit.</returns>
        public static List<PriceDriveUnitPUMV_t> GetPriceTableDriveUnitPUMV()
        {
            // Row 53 repeats the five values of row 53 in the PURx table, followed by 6456, 0 and
            // 0. Row 43 has zeros in its first five values and figures only in the last three.
            return new List<PriceDriveUnitPUMV_t>()
            {
                new PriceDriveUnitPUMV_t(0, 0, 0, 0, 0, 0, 0, 0, 0),
                new PriceDriveUnitPUMV_t(1, 2280, 2412, 2860, 2797, 2888, 6465, 6902, 6869),
                new PriceDriveUnitPUMV_t(20, 0, 0, 0, 0, 0, 0, 0, 0),
                new PriceDriveUnitPUMV_t(21, 2279, 2464, 2630, 2916, 2942, 6551, 7045, 7247),
                new PriceDriveUnitPUMV_t(43, 0, 0, 0, 0, 0, 13263, 16887, 17170),
                new PriceDriveUnitPUMV_t(53, 0, 3047, 3157, 3672, 5161, 6456, 0, 0),
                new PriceDriveUnitPUMV_t(61, 2280, 2730, 2649, 2794, 2903, 6367, 6961, 7137),
                new PriceDriveUnitPUMV_t(65, 2280, 2730, 2649, 2794, 2903, 6426, 6961, 7137),
                new PriceDriveUnitPUMV_t(81, 2279, 2411, 2626, 2932, 2942, 6504, 7033, 7221),
                new PriceDriveUnitPUMV_t(85, 2279, 2411, 2626, 2932, 2942, 6548, 7033, 7221)
            };
        }


    }


}
