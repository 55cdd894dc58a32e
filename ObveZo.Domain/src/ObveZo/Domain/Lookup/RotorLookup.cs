/*
 * Builds the option lists offered for each rotor property a user picks, as new lists of
 * VelratiaTypeItem. Each item is made from an enum's integer value and a label formed from a
 * prefix and the enum member name. Size-dependent lists filter by inclusive diameter ranges that
 * overlap, so one size can yield several options or none. Three methods read the product range
 * from VelratiaContext at call time, so that shared state must already reflect the current
 * calculation; the AHRI range changes labels or ranges. Delivery and hub options also take a
 * sectorisation value as input.
 */
using System.Collections.Generic;
using ObveZo.Domain.VelratiaModels;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;

namespace ObveZo.Domain.Lookup
{
	public static class RotorLookup 
	{
		/// <summary>
		/// Sizes 30–250 get PUML and PURR, sizes 251–500 get PUML and PUMR, and any other size gets
		/// an empty list. Under AHRI the stored integer stays the PUML, PURR or PUMR value and only
		/// the label changes. For example, size 100 under AHRI gives value PUML labelled RotorPUSL.
		/// </summary>
		public static List<VelratiaTypeItem> GetRotorTypeList(int rotorSize)
		{
      var list = new List<VelratiaTypeItem>();
      var productRange = VelratiaContext.GetCurrentCalculationProductRange();
      bool isAhri = productRange == ProductRange.AHRI;

			if (rotorSize >= 30 && rotorSize <= 250)
			{
			  list.Add(new VelratiaTypeItem((int)RotorRotorType.PUML, $"Rotor{(isAhri ? RotorRotorType.PUSL : RotorRotorType.PUML)}"));
			  list.Add(new VelratiaTypeItem((int)RotorRotorType.PURR, $"Rotor{(isAhri ? RotorRotorType.PUSR : RotorRotorType.PURR)}"));
			} 
		  else if (rotorSize > 250 && rotorSize <= 500)
			{
			  // Size 250 belongs to the lower band, because the first test is inclusive and this
			  // one is strict.
			  list.Add(new VelratiaTypeItem((int)RotorRotorType.PUML, $"Rotor{(isAhri ? RotorRotorType.PUSL : RotorRotorType.PUML)}"));
			  list.Add(new VelratiaTypeItem((int)RotorRotorType.PUMR, $"Rotor{(isAhri ? RotorRotorType.POSR : RotorRotorType.PUMR)}"));
			}
			return list;
		}

		/// <summary>
		/// Adds, in a fixed order, every sectorisation whose inclusive range contains rotorSize.
		/// Outside AHRI, size 90 gives wound, two-sector and four-sector; size 250 gives wound,
		/// six, six-one-radial, eight and eight-one-radial; size 420 gives only eight-one-radial;
		/// sizes above 420 give nothing.
		/// </summary>
		public static List<VelratiaTypeItem> GetSectorizedTypeList(int rotorSize)
		{
      var productRange = VelratiaContext.GetCurrentCalculationProductRange();
      var isAhri = productRange == ProductRange.AHRI;

      var list = new List<VelratiaTypeItem>();

			if (!isAhri)
			{
				if (rotorSize >= 30 && rotorSize <= 250)
				{
					list.Add(new VelratiaTypeItem((int) RotorSectorizedType.WoundNotSectorised, string.Format("Rotor{0}", RotorSectorizedType.WoundNotSectorised)));
				}
				if (rotorSize >= 60 && rotorSize <= 90)
				{
					list.Add(new VelratiaTypeItem((int) RotorSectorizedType.TwoSectors, string.Format("Rotor{0}", RotorSectorizedType.TwoSectors)));
				}
				if (rotorSize >= 90 && rotorSize <= 249)
				{
					list.Add(new VelratiaTypeItem((int) RotorSectorizedType.FourSectors, string.Format("Rotor{0}", RotorSectorizedType.FourSectors)));
				}
				if (rotorSize >= 150 && rotorSize <= 300)
				{
					list.Add(new VelratiaTypeItem((int) RotorSectorizedType.SixSectors, string.Format("Rotor{0}", RotorSectorizedType.SixSectors)));
				}
				if (rotorSize >= 150 && rotorSize <= 300)
				{
					list.Add(new VelratiaTypeItem((int) RotorSectorizedType.SixSectorsOneRadial, string.Format("Rotor{0}", RotorSectorizedType.SixSectorsOneRadial)));
				}
				if (rotorSize >= 240 && rotorSize <= 350)
				{
					list.Add(new VelratiaTypeItem((int) RotorSectorizedType.EightSectors, string.Format("Rotor{0}", RotorSectorizedType.EightSectors)));
				}
				if (rotorSize >= 240 && rotorSize <= 420)
				{
					list.Add(new VelratiaTypeItem((int) RotorSectorizedType.EightSectorsOneRadial, string.Format("Rotor{0}", RotorSectorizedType.EightSectorsOneRadial)));
				}
			}
			else
			{
				// AHRI keeps the first five ranges but moves both eight-sector options to 305–420,
				// and the six- and eight-sector labels take the RotorAHRI prefix. For example,
				// size 260 gives only the two six-sector options, 305 gives only the two
				// eight-sector ones, and 301–304 give an empty list.
				if (rotorSize >= 30 && rotorSize <= 250)
				{
					list.Add(new VelratiaTypeItem((int)RotorSectorizedType.WoundNotSectorised, string.Format("Rotor{0}", RotorSectorizedType.WoundNotSectorised)));
				}
				if (rotorSize >= 60 && rotorSize <= 90)
				{
					list.Add(new VelratiaTypeItem((int)RotorSectorizedType.TwoSectors, string.Format("Rotor{0}", RotorSectorizedType.TwoSectors)));
				}
				if (rotorSize >= 90 && rotorSize <= 249)
				{
					list.Add(new VelratiaTypeItem((int)RotorSectorizedType.FourSectors, string.Format("Rotor{0}", RotorSectorizedType.FourSectors)));
				}
				if (rotorSize >= 150 && rotorSize <= 300)
				{
					list.Add(new VelratiaTypeItem((int)RotorSectorizedType.SixSectors, string.Format("RotorAHRI{0}", RotorSectorizedType.SixSectors)));
				}
				if (rotorSize >= 150 && rotorSize <= 300)
				{
					list.Add(new VelratiaTypeItem((int)RotorSectorizedType.SixSectorsOneRadial, string.Format("RotorAHRI{0}", RotorSectorizedType.SixSectorsOneRadial)));
				}
				if (rotorSize >= 305 && rotorSize <= 420)
				{
				  list.Add(new VelratiaTypeItem((int)RotorSectorizedType.EightSectors, string.Format("RotorAHRI{0}", RotorSectorizedType.EightSectors)));
				}
				if (rotorSize >= 305 && rotorSize <= 420)
				{
				  list.Add(new VelratiaTypeItem((int)RotorSectorizedType.EightSectorsOneRadial, string.Format("RotorAHRI{0}", RotorSectorizedType.EightSectorsOneRadial)));
				}
			}

			return list;
		}

		public static List<VelratiaTypeItem> GetMaterialTypeList()
		{
			// Three materials, independent of size and product range. A new list is built on each
			// call, so a caller can change it without affecting later calls.
			var list = new List<VelratiaTypeItem>
			{
			  new VelratiaTypeItem((int) RotorMaterialType.Galvanised, $"Rotor{RotorMaterialType.Galvanised}"),
			  new VelratiaTypeItem((int) RotorMaterialType.StainlessAisi304, $"Rotor{RotorMaterialType.StainlessAisi304}"),
			  new VelratiaTypeItem((int)RotorMaterialType.StainlessAisi316L, $"Rotor{RotorMaterialType.StainlessAisi316L}"),
			};
			return list;
		}
		/// <summary>
		/// Returns the delivery versions allowed for a size and sectorisation. The assembled unit
		/// is offered for sizes 30–300, so size 400 can get at most the split unit and size 20 gets
		/// an empty list.
		/// </summary>
		public static List<VelratiaTypeItem> GetDeliveryVersionTypeList(int rotorSize, RotorSectorizedType sectorizedType)
		{
			int sectorized = (int) sectorizedType;

			var list = new List<VelratiaTypeItem>();
			if (rotorSize >= 30 && rotorSize <= 300)
			{
				list.Add(new VelratiaTypeItem((int) RotorDeliveryVersionType.AssembledRotorUnit, string.Format("Rotor{0}", RotorDeliveryVersionType.AssembledRotorUnit)));
			}
			// The sectorisation test compares underlying integers, so it accepts any
			// RotorSectorizedType value numbered from TwoSectors through EightSectorsOneRadial and
			// depends on that enum's numbering rather than on member names.
			if (rotorSize >= 60 && rotorSize <= 500 && (sectorized >= (int) RotorSectorizedType.TwoSectors && sectorized <= (int) RotorSectorizedType.EightSectorsOneRadial))
			{
				list.Add(new VelratiaTypeItem((int) RotorDeliveryVersionType.SplitRotorUnit, string.Format("Rotor{0}", RotorDeliveryVersionType.SplitRotorUnit)));
			}
			return list;
		}

		public static List<VelratiaTypeItem> GetOperationModeTypeList()
		{
			// Both operation modes, always in this order, whatever the rotor size or product
			// range.
			var list = new List<VelratiaTypeItem>();
			list.Add(new VelratiaTypeItem((int) RotorOperationModeType.HeatRecovery, string.Format("Rotor{0}", RotorOperationModeType.HeatRecovery)));
			list.Add(new VelratiaTypeItem((int) RotorOperationModeType.CoolingRecovery, string.Format("Rotor{0}", RotorOperationModeType.CoolingRecovery)));
			return list;
		}

		public static List<VelratiaTypeItem> GetPeripheryDesignTypeList()
		{
			// Both periphery designs in a fixed order, with no inputs.
			var list = new List<VelratiaTypeItem>();
			list.Add(new VelratiaTypeItem((int) RotorPeripheryDesignType.Standard, string.Format("Rotor{0}", RotorPeripheryDesignType.Standard)));
			list.Add(new VelratiaTypeItem((int) RotorPeripheryDesignType.Flat, string.Format("Rotor{0}", RotorPeripheryDesignType.Flat)));
			return list;
		}

		/// <summary>
		/// Standard with bearings needs only a size of 30–420. The wide hubs also need the
		/// sectorisation's integer value to fall in a range of RotorSectorizedType values. Only the
		/// 200 hub with bushings accepts a range that starts at WoundNotSectorised.
		/// </summary>
		public static List<VelratiaTypeItem> GetHudDesignTypeList(int rotorSize, RotorSectorizedType sectorizedType)
		{
			int sectorized = (int) sectorizedType;

      var productRange = VelratiaContext.GetCurrentCalculationProductRange();
      var isAhri = productRange == ProductRange.AHRI;

      var list = new List<VelratiaTypeItem>();

			if (!isAhri)
			{
				if (rotorSize >= 30 && rotorSize <= 420)
				{
					list.Add(new VelratiaTypeItem((int) RotorHubDesignType.StandardWithBearings, string.Format("Rotor{0}", RotorHubDesignType.StandardWithBearings)));
				}
				if (rotorSize >= 250 && rotorSize <= 305 && (sectorized >= (int) RotorSectorizedType.TwoSectors && sectorized <= (int) RotorSectorizedType.SixSectorsOneRadial))
				{
					list.Add(new VelratiaTypeItem((int) RotorHubDesignType.Wide200HubWithBearings, string.Format("Rotor{0}", RotorHubDesignType.Wide200HubWithBearings)));
				}
				// The lower bound is strict, so size 30 never gets this option, while 31 can.
				if (rotorSize > 30 && rotorSize <= 305 && (sectorized >= (int) RotorSectorizedType.WoundNotSectorised && sectorized <= (int) RotorSectorizedType.SixSectorsOneRadial))
				{
					list.Add(new VelratiaTypeItem((int) RotorHubDesignType.Wide200HubWithBushings, string.Format("Rotor{0}", RotorHubDesignType.Wide200HubWithBushings)));
				}
				if (rotorSize >= 250 && rotorSize <= 420 && (sectorized >= (int) RotorSectorizedType.TwoSectors && sectorized <= (int) RotorSectorizedType.SixSectorsOneRadial))
				{
					list.Add(new VelratiaTypeItem((int) RotorHubDesignType.Wide266HubWithBushings, string.Format("Rotor{0}", RotorHubDesignType.Wide266HubWithBushings)));
				}
			}
			else
			{
				// The AHRI branch changes only the upper limit for both 200 hubs, to 300 instead
				// of 305, and keeps the same Rotor label prefix. In both branches, a size above
				// 420 gives an empty list.
				if (rotorSize >= 30 && rotorSize <= 420)
				{
					list.Add(new VelratiaTypeItem((int) RotorHubDesignType.StandardWithBearings, string.Format("Rotor{0}", RotorHubDesignType.StandardWithBearings)));
				}
				if (rotorSize >= 250 && rotorSize <= 300 && (sectorized >= (int) RotorSectorizedType.TwoSectors && sectorized <= (int) RotorSectorizedType.SixSectorsOneRadial))
				{
					list.Add(new VelratiaTypeItem((int) RotorHubDesignType.Wide200HubWithBearings, string.Format("Rotor{0}", RotorHubDesignType.Wide200HubWithBearings)));
				}
				if (rotorSize > 30 && rotorSize <= 300 && (sectorized >= (int) RotorSectorizedType.WoundNotSectorised && sectorized <= (int) RotorSectorizedType.SixSectorsOneRadial))
				{
					list.Add(new VelratiaTypeItem((int) RotorHubDesignType.Wide200HubWithBushings, string.Format("Rotor{0}", RotorHubDesignType.Wide200HubWithBushings)));
				}
				if (rotorSize >= 250 && rotorSize <= 420 && (sectorized >= (int) RotorSectorizedType.TwoSectors && sectorized <= (int) RotorSectorizedType.SixSectorsOneRadial))
				{
					list.Add(new VelratiaTypeItem((int) RotorHubDesignType.Wide266HubWithBushings, string.Format("Rotor{0}", RotorHubDesignType.Wide266HubWithBushings)));
				}
			}
			return list;
		}

		public static List<VelratiaTypeItem> GetCaseTypeList()
		{
			// A single None entry, so the case choice always has exactly one option.
			var list = new List<VelratiaTypeItem>();
			list.Add(new VelratiaTypeItem((int) RotorCaseType.None, string.Format("Rotor{0}", RotorCaseType.None)));
			return list;
		}
	}
}
