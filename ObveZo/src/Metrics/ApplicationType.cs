/*
 * Two application kinds, each carrying a readable label in a DescriptionAttribute.
 */
using System.ComponentModel;

namespace ObveZo.Metrics;

public enum ApplicationType
{
	[Description("Selection Tools")]
	SELECTIONTOOLS,
	[Description("Product Types")]
	PRODUCTTYPES
}
