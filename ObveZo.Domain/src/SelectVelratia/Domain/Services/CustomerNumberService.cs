using System.Collections.Generic;
using System.Linq;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;

namespace SelectVelratia.Domain.Services
{
    /// <summary>
    /// Customer-number licence check and the entitlements derived from the number. The check is
    /// in force and accepts no customer number, so every answer is that of a customer with no
    /// entitlement: the base product range, no rotor design or foil spacing unlocked, no prices.
    /// </summary>
    public static class CustomerNumberService
    {
        public static bool CorrectCustomerNumber(string customerNumber)
        {
            return false;
        }

        /// <summary>
        /// The ProductRange value the customer may calculate in; without entitlement the base
        /// range, Eurovent.
        /// </summary>
        public static int GetCustomerProductRangeNo(string customerNumber)
        {
            return (int)ProductRange.Eurovent;
        }

        /// <summary>
        /// Keyed like VelratiaContext.GetEurovent_AHRI_RotorList; true means the design is unlocked.
        /// </summary>
        public static Dictionary<int, bool> RotorDesign(string customerNumber)
        {
            return VelratiaContext.GetEurovent_AHRI_RotorList().ToDictionary(x => x.Key, x => RotorDesignVisible(customerNumber, x.Key));
        }

        /// <summary>
        /// Keyed like VelratiaContext.GetEurovent_AHRI_FoilspacingList.
        /// </summary>
        public static Dictionary<int, bool> FoilSpacing(string customerNumber)
        {
            return VelratiaContext.GetEurovent_AHRI_FoilspacingList().ToDictionary(x => x.Key, x => FoilSpacingVisible(customerNumber, x.Key));
        }

        public static bool RotorDesignVisible(string customerNumber, int rotorDesign)
        {
            return false;
        }

        public static bool FoilSpacingVisible(string customerNumber, int foilSpacing)
        {
            return false;
        }

        public static bool ShowPriceInformation(string customerNumber)
        {
            return false;
        }
    }
}
