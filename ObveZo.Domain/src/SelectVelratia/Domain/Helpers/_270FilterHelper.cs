/*
 * Applies restrictions that hold only when Foilspacing is one of the three Width270 values.
 * Is270Rotor makes that check, and every other method relies on it, so callers must set
 * Foilspacing first. For other spacings, the list filter, the rotor type correction, the
 * ordering-code visibility and the PDF blanking leave things as they are. FilterActivated reports
 * whether the last filter call removed any items.
 */
using System;
using System.Collections.Generic;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;

namespace SelectVelratia.Domain.Helpers
{
    public class _270FilterHelper
    {
        #region ---Ctor---
        public _270FilterHelper()
        {
        }
        #endregion

        #region ---Properties---
        public bool FilterActivated { get; set; }
        public VelratiaFoilSpacingType Foilspacing { get; set; }
        #endregion

        #region ---Methods---
        public List<ListItemModel> FilterOrderingKeysRotorTypeofRotorList(List<ListItemModel> list)
        {
            // Reset on each call so that an earlier filtering does not carry over into this
            // result.
            FilterActivated = false;
            var isEurovent = VelratiaContext.GetCustomerProductRange() == ProductRange.Eurovent_AHRI;
            List<ListItemModel> filteredList = null;
            int initialSize = list.Count;

            if (Is270Rotor())
            {
                filteredList = new List<ListItemModel>();
                foreach (var item in list)
                {
                    // Keeps items with Value 0, plus Value 2 when the customer range is
                    // Eurovent_AHRI. For a list with values 0, 1 and 2 outside that range, only
                    // the 0 item remains and FilterActivated becomes true.
                    if (item.Value == 0 || (isEurovent && item.Value == 2))
                    {
                        filteredList.Add(item);
                    }
                }
            }
            else
            {
                // Non-270 rotors get the same list instance back, not a copy, so FilterActivated
                // stays false.
                filteredList = list;
            } 
            
            if (filteredList.Count != initialSize) FilterActivated = true; 

            return filteredList;
        }

        public void CorrectRotorType(Func<RotorRotorType, RotorRotorType> f)
        {
            if (Is270Rotor())
            {
                // The callback's return value is discarded; only what the callback does matters.
                f(RotorRotorType.PUML);
            }
        }

        public bool DisplayOrderingCodes(RotorRotorType rotorType)
        {
            // For a 270 rotor, ordering codes are shown only for PURR.
            if (Is270Rotor() && rotorType != RotorRotorType.PURR)
            {
                return false;
            }
            return true;
        }

        public bool Is270Rotor()
        {
            switch (Foilspacing)
            {
                case VelratiaFoilSpacingType.Width270Efficient16:
                case VelratiaFoilSpacingType.Width270Efficient18:
                case VelratiaFoilSpacingType.Width270Efficient21:
                    return true;
                default:
                    return false;
            }
        }

        public void CorrectPDFTopData(PDFTopData input)
        {
            // Blanks pricing, delivery and model codes unless the rotor model code starts with
            // PURR. RotorModelCode must therefore be non-null whenever the rotor is 270.
            if (Is270Rotor() && !input.RotorModelCode.StartsWith("PURR"))
            {

                // we need to delete all data from table here
                input.Price = string.Empty;
                input.PriceUnit = string.Empty;
                input.DeliveryTime = string.Empty;
                input.DeliverUnit = string.Empty;
                input.CasingModelCode = string.Empty;
                input.RotorModelCode = string.Empty;
                input.DriveModelCode = string.Empty;
                input.TermsAndConditions = TranslationService.GetPhrase("notForSale");
            }
        }
        #endregion
    }
}
