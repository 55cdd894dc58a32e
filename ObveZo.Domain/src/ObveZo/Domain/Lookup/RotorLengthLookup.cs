/*
 * Maps a rotor diameter to a rotor length value through an SI table and an imperial table, each
 * read by its own getter. In both tables the value never decreases as the diameter rises, forming
 * a series of steps. Lookups still match keys exactly, so a diameter between two keys or outside
 * the table returns 0 rather than the nearest step. The tables are built once when the class is
 * first used, and the getters keep no per-call state.
 */
using System.Collections.Generic;
using System.Linq;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;

namespace ObveZo.Domain.Lookup
{
	public static class RotorLengthLookup
	{
		/// <summary>
		/// SI steps: 300 for 30–105, 330 for 110–250, 400 for 255–300, 430 for 305–420, and 470 for
		/// 460 and 500. No keys lie strictly between 420 and 460.
		/// </summary>
		private static readonly Dictionary<int, int> RotorLengthTableSI = new Dictionary<int, int>
		{
		  {30,    300},
		  {35,    300},
		  {40,    300},
		  {45,    300},
		  {50,    300},
		  {55,    300},
		  {60,    300},
		  {65,    300},
		  {70,    300},
		  {75,    300},
		  {80,    300},
		  {85,    300},
		  {90,    300},
		  {95,    300},
		  {100,   300},
		  {105,   300},
		  {110,   330},
		  {115,   330},
		  {120,   330},
		  {125,   330},
		  {130,   330},
		  {135,   330},
		  {140,   330},
		  {145,   330},
		  {150,   330},
		  {155,   330},
		  {160,	  330},
		  {165,   330},
		  {170,   330},
		  {175,   330},
		  {180,   330},
		  {185,   330},
		  {190,   330},
		  {195,   330},
		  {200,   330},
		  {205,   330},
		  {210,   330},
		  {215,   330},
		  {220,   330},
		  {225,   330},
		  {230,   330},
		  {235,   330},
		  {240,   330},
		  {245,   330},
		  {250,   330},
		  {255,   400},
		  {260,   400},
		  {265,   400},
		  {270,   400},
		  {275,   400},
		  {280,   400},
		  {285,   400},
		  {290,   400},
		  {295,   400},
		  {300,   400},
		  {305,   430},
		  {310,   430},
		  {315,   430},
		  {320,   430},
		  {325,   430},
		  {330,   430},
		  {335,   430},
		  {340,   430},
		  {345,   430},
		  {350,   430},
		  {355,   430},
		  {360,   430},
		  {365,   430},
		  {370,   430},
		  {375,   430},
		  {380,   430},
		  {385,   430},
		  {390,   430},
		  {395,   430},
		  {400,   430},
		  {405,   430},
		  {410,   430},
		  {415,   430},
		  {420,   430},
		  {460,   470},
		  {500,   470}
		};

		/// <summary>
		/// Imperial steps: 118 for 12–41, 130 for 43–98, 157 for 100–118, 169 for 120–165, and 185
		/// for 181 and 197. Key spacing is uneven, as in the imperial motor table.
		/// </summary>
		private static readonly Dictionary<int, int> RotorLengthTableImperial = new Dictionary<int, int>
		{
		  {12,   118},
		  {14,   118},
		  {16,   118},
		  {18,   118},
		  {20,   118},
		  {22,   118},
		  {24,   118},
		  {26,   118},
		  {28,   118},
		  {30,   118},
		  {31,   118},
		  {33,   118},
		  {35,   118},
		  {37,   118},
		  {39,   118},
		  {41,   118},
		  {43,   130},
		  {45,   130},
		  {47,   130},
		  {49,   130},
		  {51,   130},
		  {53,   130},
		  {55,   130},
		  {57,   130},
		  {59,   130},
		  {61,   130},
		  {63,   130},
		  {65,   130},
		  {67,   130},
		  {69,   130},
		  {71,   130},
		  {73,   130},
		  {75,   130},
		  {77,   130},
		  {79,   130},
		  {81,   130},
		  {83,   130},
		  {85,   130},
		  {87,   130},
		  {89,   130},
		  {91,   130},
		  {93,   130},
		  {94,   130},
		  {96,   130},
		  {98,   130},
		  {100,   157},
		  {102,   157},
		  {104,   157},
		  {106,   157},
		  {108,   157},
		  {110,   157},
		  {112,   157},
		  {114,   157},
		  {116,   157},
		  {118,   157},
		  {120,   169},
		  {122,   169},
		  {124,   169},
		  {126,   169},
		  {128,   169},
		  {130,   169},
		  {132,   169},
		  {134,   169},
		  {136,   169},
		  {138,   169},
		  {140,   169},
		  {142,   169},
		  {144,   169},
		  {146,   169},
		  {148,   169},
		  {150,   169},
		  {152,   169},
		  {154,   169},
          {156,   169},
          {157,   169},
		  {159,   169},
		  {161,   169},
		  {163,   169},
		  {165,   169},
		  {181,   185},
		  {197,   185},
		};

		public static int GetRotorLengthSI(int diameter)
		{
			// Example: 250 gives 330 and 255 gives 400, while 440 is not a key and gives 0.
			return RotorLengthTableSI.ContainsKey(diameter) ? RotorLengthTableSI[diameter] : 0;
		}

		public static int GetRotorLengthImperial(int diameter)
		{
			// Example: 98 gives 130 and 100 gives 157, while 170 falls in the gap before 181 and
			// gives 0.
			return RotorLengthTableImperial.ContainsKey(diameter) ? RotorLengthTableImperial[diameter] : 0;
		}
  }
}
