/*
 * Holds two price strings, a list price and a customer price, with no logic.
 */
namespace SelectVelratia.Domain.Entities
{
    public class PDFPriceData
    {
        public string ListPrice { get; set; }
        public string YourPrice { get; set; }
    }
}
