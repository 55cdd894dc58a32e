/*
 * Enumerates applications, each tagged with a short DescriptionAttribute label.
 */
using System.ComponentModel;

namespace ObveZo.Metrics;

public enum Applications
{
	/// <summary>
	/// Numbering starts at 1, so the default value 0 matches no member; PDFGENERATOR ends at 8.
	/// </summary>
	[Description("FS")]
	FANSELECTOR = 1,
	[Description("EDIT")]
	EDIT,
	[Description("AIRPARK")]
	AIRPARK,
	[Description("VELRATIA")]
	VELRATIA,
	[Description("QUAVEVEL EDGE")]
	FLAKTEDGE,
	[Description("FALCON")]
	FALCON,
	[Description("RESIDENTIAL")]
	RESIDENTIAL,
	[Description("PDFGENERATOR")]
	PDFGENERATOR
}
