/*
 * Holds a status and ordering codes. OrderingCode stays null unless ResultType is CalculationOk.
 */
using System.Collections.Generic;
using TYPE = Velratia.Wrapper.Types;

namespace Velratia.Wrapper.Model
{
    public class ResultModel
    {
        public TYPE.ResultType ResultType;

        public List<string> OrderingCode;
    }
}
