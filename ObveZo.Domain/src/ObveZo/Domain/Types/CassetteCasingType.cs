/*
 * Five cassette casing types numbered 0 to 4; PURA is the default.
 */
namespace ObveZo.Domain.Types
{
  public enum CassetteCasingType
  {
    PURA = 0,
    PURB = 1,
    PURC = 2,
    PURD = 3,
    PUSA = 4
  }
}
