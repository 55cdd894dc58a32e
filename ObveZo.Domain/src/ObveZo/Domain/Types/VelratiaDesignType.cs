/*
 * Design codes are non-contiguous (0, 1, 3, 5, 7, 8, 9), so they do not work as sequential
 * indices.
 */
namespace ObveZo.Domain.Types
{
  public enum VelratiaDesignType
  {
    RegAsorp = 0,
    NonHygroscopic = 1,
    NonHygroscopicEdgeReinforced = 3,
    NonHygroscopicEpoxy = 5,
    MimezoSorption = 7,
    MimezoSorptionEdgeReinforced = 8,
    RegAsorpEdgeReinforced = 9
  }
}
