/*
 * Enumerates action identifiers; NoAction is 0, so an unset ActionId reads as NoAction.
 */
namespace ObveZo.Metrics;

public enum ActionId
{
	NoAction,
	Save,
	Calculate,
	Print
}
