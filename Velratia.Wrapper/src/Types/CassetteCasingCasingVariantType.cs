/*
 * Holds the casing variants. Values 1 and 2 are cassette forms and 3 and 4 are cased forms, each
 * without and then with inspection covers.
 */
namespace Velratia.Wrapper.Types
{
    public enum CassetteCasingCasingVariantType
    {
        CassetteWithoutInspCover = 1,
        CassetteWithInspCoverFrontBothSides = 2,
        CasedWithoutInspCover = 3,
        CasedWithInspCoverFrontBothSides = 4
    }
}
