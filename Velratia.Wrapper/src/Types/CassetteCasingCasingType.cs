/*
 * Holds the casing types, which are sent by member name through CasingTypeName rather than by
 * number.
 */
namespace Velratia.Wrapper.Types
{
    public enum CassetteCasingCasingType
    {
        PURA = 0,
        PURB = 1,
        PURC = 2,
        PURD = 3,
        PUSA = 4
    }
}
