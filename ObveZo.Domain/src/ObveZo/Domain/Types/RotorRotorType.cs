/*
 * Seven rotor types numbered 0 to 6; NONE is 3, while the default 0 is PUML.
 */
namespace ObveZo.Domain.Types
{
  public enum RotorRotorType
  {
    PUML = 0,
    PUMR = 1,
    PURR = 2,
    NONE = 3,
    PUSL = 4,
    POSR = 5,
    PUSR = 6
  }
}
