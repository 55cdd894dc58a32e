/*
 * Holds the purging sector option, cast to int, where 0 means none.
 */
namespace Velratia.Wrapper.Types
{
    public enum CassetteCasingPurgeSectorType
    {
        Without = 0,
        WithPurgingSector = 1,
        WithAdjustablePurgingSector = 2
    }
}
