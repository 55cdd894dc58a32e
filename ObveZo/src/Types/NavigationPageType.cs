/*
 * Names three navigation pages; Input, being 0, is the default value.
 */
namespace ObveZo.Types;

public enum NavigationPageType
{
	Input,
	Calculation,
	OrderingKeys
}
