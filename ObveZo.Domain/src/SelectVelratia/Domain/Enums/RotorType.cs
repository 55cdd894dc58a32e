/*
 * Four rotor groups numbered 0 to 3; PUSL is 2 here but 4 in RotorRotorType.
 */
namespace SelectVelratia.Domain.Enums
{
  public enum RotorType
  {
    PUML = 0,
    PUMR_PURR = 1,
    PUSL = 2,
    POSR_PUSR = 3
  }
}
