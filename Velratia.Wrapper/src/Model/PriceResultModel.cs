/*
 * Holds the result of GetOrderingCodePrice. Price stays 0 unless the call returned a positive
 * number.
 */
namespace Velratia.Wrapper.Model
{
    using TYPE = Types;

    public class PriceResultModel
    {
        public TYPE.ResultType ResultType;

        public int Price;
    }
}
