/*
 * Output of a case ordering-code request: a status, the case and drive ordering codes, and
 * separate whole-number prices and weights for case and drive.
 */
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    public class VelratiaCaseResult
    {
        /// <summary>
        /// <see cref="VelratiaResultType"/>
        /// </summary>
        public Types.VelratiaResultType ResultType;

        public string CaseOrderingCode;

        public string DriveOrderingCode;

        public int CasePrice;

        public int CaseWeight;

        public int DrivePrice;

        public int DriveWeight;
    }
}
