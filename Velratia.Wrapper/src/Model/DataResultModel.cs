/*
 * Pairs a ResultType status with a free-form Data string.
 */
namespace Velratia.Wrapper.Model
{
    using TYPE = Types;

    public class DataResultModel
    {
        public TYPE.ResultType ResultType;

        public string Data;
    }
}
