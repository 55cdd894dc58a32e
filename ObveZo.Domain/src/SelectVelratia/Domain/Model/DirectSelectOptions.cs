/*
 * WidthHeightSelect is 0 and thus the default, though it is listed second.
 */
namespace SelectVelratia.Domain.Model
{
  public enum DirectSelectOptions
  {
    DiameterSelect = 1,
    WidthHeightSelect = 0
  }
}
