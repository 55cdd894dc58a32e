/*
 * Three languages: English is 1, German is 2 and Swedish is 3; zero has no name.
 */
namespace SelectVelratia.Domain.Enums
{
  public enum Languages
  {
    English = 1,
    German = 2,
    Swedish = 3
  }
}
