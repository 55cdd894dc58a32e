/*
 * Output of a rotor or cassette ordering-code request: a status, a list of ordering codes, price,
 * weight, and a separate status for the price lookup.
 */
using System.Collections.Generic;
using Velratia.Wrapper.Types;
using ObveZo.Domain.Types;

namespace ObveZo.Domain.VelratiaModels
{
    public class VelratiaResult
    {
        /// <summary>
        /// <see cref="VelratiaResultType"/>
        /// </summary>
        public VelratiaResultType ResultType;

        public List<string> OrderingCodeList;

        private int _price;

        /// <summary>
        /// Price simply stores and returns _price, with no checks.
        /// </summary>
        public int Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }

        public int Weight;

        public ResultType PriceResult { get; set; }

        /// <summary>
        /// The constructor creates an empty code list, so a new result never has a null
        /// OrderingCodeList until someone reassigns it.
        /// </summary>
        public VelratiaResult()
        {
            this.OrderingCodeList = new List<string>();
        }
    }
}
