/*
 * Maps a rotor diameter to a motor size value through two fixed tables, one keyed by SI diameters
 * and one by imperial diameters, with one getter for each table. Lookups are exact key matches,
 * with no rounding or interpolation between keys, and any diameter that is not a key yields 0. The
 * tables are built once when the class is first used, so the getters need no setup and keep no
 * state between calls.
 */
using System.Collections.Generic;
using System.Linq;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;

namespace ObveZo.Domain.Lookup
{
  
	public static class MotorSizeLookup
    {
	    /// <summary>
	    /// SI keys run from 30 to 420 in steps of 5, then jump to 460 and 500. Values are 0 up to
	    /// 55, 180 from 60 to 240, and 750 from 245 up.
	    /// </summary>
	    private static readonly Dictionary<int, int> MotorSizeTableSI = new Dictionary<int, int>
	    {
		    {30, 0},
		    {35, 0},
		    {40, 0},
		    {45, 0},
		    {50, 0},
		    {55, 0},
		    {60, 180},
		    {65, 180},
		    {70, 180},
		    {75, 180},
		    {80, 180},
		    {85, 180},
		    {90, 180},
		    {95, 180},
		    {100, 180},
		    {105, 180},
		    {110, 180},
		    {115, 180},
		    {120, 180},
		    {125, 180},
		    {130, 180},
		    {135, 180},
		    {140, 180},
		    {145, 180},
		    {150, 180},
		    {155, 180},
		    {160, 180},
		    {165, 180},
		    {170, 180},
		    {175, 180},
		    {180, 180},
		    {185, 180},
		    {190, 180},
		    {195, 180},
		    {200, 180},
		    {205, 180},
		    {210, 180},
		    {215, 180},
		    {220, 180},
		    {225, 180},
		    {230, 180},
		    {235, 180},
		    {240, 180},
		    {245, 750},
		    {250, 750},
		    {255, 750},
		    {260, 750},
		    {265, 750},
		    {270, 750},
		    {275, 750},
		    {280, 750},
		    {285, 750},
		    {290, 750},
		    {295, 750},
		    {300, 750},
		    {305, 750},
		    {310, 750},
		    {315, 750},
		    {320, 750},
		    {325, 750},
		    {330, 750},
		    {335, 750},
		    {340, 750},
		    {345, 750},
		    {350, 750},
		    {355, 750},
		    {360, 750},
		    {365, 750},
		    {370, 750},
		    {375, 750},
		    {380, 750},
		    {385, 750},
		    {390, 750},
		    {395, 750},
		    {400, 750},
		    {405, 750},
		    {410, 750},
		    {415, 750},
		    {420, 750},
		    {460, 750},
		    {500, 750},
	    };

		/// <summary>
		/// Imperial keys are unevenly spaced: mostly steps of 2, with 31, 94, 157, 181 and 197
		/// breaking the pattern. Values are 0 up to 22, 71 from 24 to 94, and 295 from 96 up.
		/// </summary>
		private static readonly Dictionary<int, int> MotorSizeTableImperial = new Dictionary<int, int>
		{
			{12, 0},
			{14, 0},
			{16, 0},
			{18, 0},
			{20, 0},
			{22, 0},
			{24, 71},
			{26, 71},
			{28, 71},
			{30, 71},
			{31, 71},
			{33, 71},
			{35, 71},
			{37, 71},
			{39, 71},
			{41, 71},
			{43, 71},
			{45, 71},
			{47, 71},
			{49, 71},
			{51, 71},
			{53, 71},
			{55, 71},
			{57, 71},
			{59, 71},
			{61, 71},
			{63, 71},
			{65, 71},
			{67, 71},
			{69, 71},
			{71, 71},
			{73, 71},
			{75, 71},
			{77, 71},
			{79, 71},
			{81, 71},
			{83, 71},
			{85, 71},
			{87, 71},
			{89, 71},
			{91, 71},
			{93, 71},
			{94, 71},
			{96, 295},
			{98, 295},
			{100, 295},
			{102, 295},
			{104, 295},
			{106, 295},
			{108, 295},
			{110, 295},
			{112, 295},
			{114, 295},
			{116, 295},
			{118, 295},
			{120, 295},
			{122, 295},
			{124, 295},
			{126, 295},
			{128, 295},
			{130, 295},
			{132, 295},
			{134, 295},
			{136, 295},
			{138, 295},
			{140, 295},
			{142, 295},
			{144, 295},
			{146, 295},
			{148, 295},
			{150, 295},
			{152, 295},
			{154, 295},
			{156, 295},
			{157, 295},
			{159, 295},
			{161, 295},
			{163, 295},
			{165, 295},
      {181, 295},
      {197, 295},
		};
      
		public static int GetMotorSizeSI(int diameter)
		{
			// Example: 240 gives 180 and 245 gives 750. A diameter of 242 or 600 gives 0, the same
			// as the stored 0 for 30 to 55, so a 0 result covers both an unlisted diameter and a
			// listed one.
			return MotorSizeTableSI.ContainsKey(diameter) ? MotorSizeTableSI[diameter] : 0;
		}

		public static int GetMotorSizeImperial(int diameter)
		{
			// The same exact-match rule applies to the imperial table: 94 gives 71, 96 gives 295,
			// and 95 gives 0.
			return MotorSizeTableImperial.ContainsKey(diameter) ? MotorSizeTableImperial[diameter] : 0;
		}
	}
}
