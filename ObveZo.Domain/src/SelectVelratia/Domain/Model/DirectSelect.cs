/*
 * Selection mode; TableSelect is 0, so it is the default even though it is listed second.
 */
namespace SelectVelratia.Domain.Model
{
  public enum DirectSelect
  {
    DirectSelect = 1,
    TableSelect  = 0
  }
}
