/*
 * Holds ordering codes and price strings for a rotor, a case and a drive, and works out a total
 * from the prices. SetPrices stores the prices and a discount, Total parses and sums them again on
 * each read, and the Get methods return the stored strings unchanged.
 */
namespace SelectVelratia.Domain.Entities
{
    public class NetPriceListModel
    {
        public string RotorOrderingCode { get; set; }
        public string CaseOrderingCode { get; set; }
        public string DriveOrderingCode { get; set; }

        private string RotorPrice { get; set; }
        private string CasePrice { get; set; }
        private string DrivePrice { get; set; }

        public string Total
        {
            get
            {
                decimal result = 0;
                int rotorPriceNumber = 0;
                int casePriceNumber = 0;
                int drivePriceNumber = 0;
                // A price that is null, or is not a whole number in the current culture's format
                // (for example "12.5"), counts as 0 in the sum.
                int.TryParse(RotorPrice, out rotorPriceNumber);
                int.TryParse(CasePrice, out casePriceNumber);
                int.TryParse(DrivePrice, out drivePriceNumber);

                result = rotorPriceNumber + casePriceNumber + drivePriceNumber;
                // A discount of 0 skips scaling; otherwise prices 1000, 200 and 50 with discount
                // 90 give 1250 × 90 / 100 = 1125.
                if (_discount != 0)
                {
                    result *= _discount / 100;
                }
                return result.ToString();
            }
        }

        private decimal _discount;

        public void SetPrices(string rotorPrice, string casePrice, string drivePrice, decimal discount = 0)
        {
            // A null or empty price keeps the value from an earlier call, while the discount is
            // replaced on every call.
            if (!string.IsNullOrEmpty(rotorPrice))
                RotorPrice = rotorPrice;
            if (!string.IsNullOrEmpty(casePrice))
                CasePrice = casePrice;
            if (!string.IsNullOrEmpty(drivePrice))
                DrivePrice = drivePrice;
            _discount = discount;
        }

        public string GetRotorPrice()
        {
            return RotorPrice;
        }

        public string GetCasePrice()
        {
            return CasePrice;
        }

        public string GetDrivePrice()
        {
            return DrivePrice;
        }
    }
}
