/*
 * Season selector: summer is 1 and winter is 2; zero has no name.
 */
namespace ObveZo.Domain.Types
{
  public enum SeasonType
  {
    Summer = 1,
    Winter = 2
  }
}
