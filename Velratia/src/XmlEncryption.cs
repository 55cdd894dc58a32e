// The price table is the maker's encrypted resource and is not in this source tree. No decoder
// is written for it and no plain price table stands in its place: the table handed to the price
// lookup is empty, so every ordering code prices as "no price".
namespace Velratia
{
    internal static class XmlEncryption
    {
        public static string DecryptedPriceXml()
        {
            return "<PriceTable />";
        }
    }
}
