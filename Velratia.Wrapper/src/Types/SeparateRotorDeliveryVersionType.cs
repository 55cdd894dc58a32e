/*
 * Names the two delivery versions, with explicit values one and two.
 */
namespace Velratia.Wrapper.Types
{
    public enum SeparateRotorDeliveryVersionType
    {
        AssembledRotorUnit = 1,
        SplitRotorUnit = 2
    }
}
