/*
 * Holds the result of GetOrderingCodeWeight. Weight stays 0 unless the call returned a positive
 * number.
 */
using TYPE = Velratia.Wrapper.Types;

namespace Velratia.Wrapper.Model
{
    public class WeightResultModel
    {
        public TYPE.ResultType ResultType;

        public int Weight;
    }
}
