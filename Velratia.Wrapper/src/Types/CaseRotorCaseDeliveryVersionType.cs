/*
 * Holds the case delivery version, cast to int for the cased-rotor ordering calls.
 */
namespace Velratia.Wrapper.Types
{
    public enum CaseRotorCaseDeliveryVersionType
    {
        OnePieceCasing = 1,
        SplitCasing = 2,
        AssembledSplitCasing = 3
    }
}
