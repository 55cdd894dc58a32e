/*
 * Supplies two fixed option lists, design types and foil spacing types, that take no input and
 * read no shared context. Each call returns a new list whose items pair an enum's integer value
 * with the bare member name as label, without the Rotor prefix used by RotorLookup. Callers
 * receive the items in initializer order, which need not match the enums' numeric order.
 */
using System.Collections.Generic;
using System.Linq;
using ObveZo.Domain.VelratiaModels;
using ObveZo.Domain.Types;

namespace ObveZo.Domain.Lookup
{
	public static class VelratiaLookup
	{
		public static List<VelratiaTypeItem> GetRotorDesignTypeList()
		{
			// Seven design types. Each label is exactly the member name that ToString returns, so
			// renaming an enum member changes the label text shown for it.
			return new List<VelratiaTypeItem>
			{
				new VelratiaTypeItem((int) VelratiaDesignType.RegAsorp, VelratiaDesignType.RegAsorp.ToString()),
				new VelratiaTypeItem((int) VelratiaDesignType.NonHygroscopic, VelratiaDesignType.NonHygroscopic.ToString()),
				new VelratiaTypeItem((int) VelratiaDesignType.NonHygroscopicEdgeReinforced, VelratiaDesignType.NonHygroscopicEdgeReinforced.ToString()),
				new VelratiaTypeItem((int) VelratiaDesignType.NonHygroscopicEpoxy, VelratiaDesignType.NonHygroscopicEpoxy.ToString()),
				new VelratiaTypeItem((int) VelratiaDesignType.MimezoSorption, VelratiaDesignType.MimezoSorption.ToString()),
				new VelratiaTypeItem((int) VelratiaDesignType.MimezoSorptionEdgeReinforced, VelratiaDesignType.MimezoSorptionEdgeReinforced.ToString()),
				new VelratiaTypeItem((int) VelratiaDesignType.RegAsorpEdgeReinforced, VelratiaDesignType.RegAsorpEdgeReinforced.ToString()),
			};
		}
		public static List<VelratiaTypeItem> GetRotorFoilSpacingTypeList()
		{
			// Eight foil spacing entries. Labels are member names as written, such as Height265,
			// with no formatting applied to the digits.
			return new List<VelratiaTypeItem>
			{
				new VelratiaTypeItem((int) VelratiaFoilSpacingType.Height17, VelratiaFoilSpacingType.Height17.ToString()),
				new VelratiaTypeItem((int) VelratiaFoilSpacingType.Height265, VelratiaFoilSpacingType.Height265.ToString()),
				new VelratiaTypeItem((int) VelratiaFoilSpacingType.Height14, VelratiaFoilSpacingType.Height14.ToString()),
				new VelratiaTypeItem((int) VelratiaFoilSpacingType.Height20, VelratiaFoilSpacingType.Height20.ToString()),
				new VelratiaTypeItem((int) VelratiaFoilSpacingType.Height155, VelratiaFoilSpacingType.Height155.ToString()),
				new VelratiaTypeItem((int) VelratiaFoilSpacingType.Width270Efficient16, VelratiaFoilSpacingType.Width270Efficient16.ToString()),
				new VelratiaTypeItem((int) VelratiaFoilSpacingType.Width270Efficient18, VelratiaFoilSpacingType.Width270Efficient18.ToString()),
				new VelratiaTypeItem((int) VelratiaFoilSpacingType.Width270Efficient21, VelratiaFoilSpacingType.Width270Efficient21.ToString()),
			};
		}
	}
}
