/*
 * Names six rotor types numbered from zero, so the default value is PUML.
 */
namespace Velratia.Wrapper.Types
{
    public enum SeparateRotorRotorType
    {
        PUML = 0,
        PUMR = 1,
        PURR = 2,
        PUSL = 3,
        POSR = 4,
        PUSR = 5
    }
}
