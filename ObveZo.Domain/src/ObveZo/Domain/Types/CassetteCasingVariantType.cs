/*
 * Four cassette casing variants: cassette or cased, each with or without a front inspection cover.
 */
namespace ObveZo.Domain.Types
{
  public enum CassetteCasingVariantType
  {
    CassetteWithoutInspCover = 1,
    CassetteWithInspCoverFrontBothSides = 2,
    CasedWithoutInspCover = 3,
    CasedWithInspCoverFrontBothSides = 4
  }
}
