/*
 * Pairs a Velratia result status with one string of returned data.
 */
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    public class VelratiaDataResult
    {
        public VelratiaResultType ResultType;

        public string Data;
    }
}
