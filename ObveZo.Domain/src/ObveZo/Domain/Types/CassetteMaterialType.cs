/*
 * Cassette materials with power-of-two codes 1, 2, 4 and 8.
 */
namespace ObveZo.Domain.Types
{
  public enum CassetteMaterialType
  {
    GalvanizedSheetSteel = 1,
    Stainless304 = 2,
    Stainless316L = 4,
    AlZnCoatedSheetSteel = 8
  }
}
