/*
 * Drives the ordering-key part of the calculation control across the product types PUMR, PURR and
 * PUML. The PopulateOrderingKeys methods choose which panels, labels and combo boxes are visible
 * and bind each combo box to a view-model list, restoring the stored selection. After a
 * calculation, the PopulateOrderingKeysResult methods clear the code labels, fill them from the
 * engine results, push summed price and weight into PopulatePriceAndWeight, and mask the codes
 * with XX when the special-order box is checked. The rest picks pressure-drop extras by product
 * range, formats airflow values by unit, and subscribes input controls to the view model's update
 * handler.
 */
using log4net;
using System.Windows.Forms;
using System;
using ObveZo.Domain.VelratiaModels;
using Velratia.Wrapper.Model;
using Velratia.Wrapper.Types;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Extensions;
using SelectVelratia.Domain.Helpers;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;
using System.Linq;
using ObveZo.Domain.Helpers;
using ObveZo.Extensions;
using ObveZo.Domain.Types;
using System.Collections.Generic;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        /// <summary>
        /// Lays out the PUMR ordering keys: the Pumo, drive and casing panels are shown and the
        /// Purr and Puml panels hidden. Every combo box is filled from the view model's Case lists.
        /// The width and height combo boxes replace the fixed width and height labels. This method
        /// and the PURR one set the same 21 visibility flags explicitly, so switching product type
        /// leaves nothing visible from the previous type.
        /// </summary>
        private void PopulateOrderingKeys_PUMR()
        {
            panelOrderingKeysPurr.Visible = false;
            panelOrderingKeysPuml.Visible = false;
            panelOrderingKeysPumo.Visible = true;
            panelOrderingKeysDrive.Visible = true;
            panelOrderingKeysCasing.Visible = true;
            lblOrderingKeysCasingSeparator.Visible = true;
            lblOrderingKeysRotorCodeTitle.Visible = true;
            lblOrderingKeysRotorCode.Visible = true;
            lblOrderingKeysRotorSummaryCode.Visible = true;
            lblOrderingKeysDriveCodeTitle.Visible = true;
            lblOrderingKeysDriveCode.Visible = true;
            lblOrderingKeysDriveSummaryCode.Visible = true;
            lblOrderingKeysCasingCodeTitle.Visible = true;
            lblOrderingKeysCasingCode.Visible = true;
            lblOrderingKeysCasingSummaryCode.Visible = true;
            cbOrderingKeysWidth.Visible = true;
            cbOrderingKeysHeight.Visible = true;
            lblOrderingKeyCasingWidthSpan.Visible = true;
            lblOrderingKeyCasingHeightSpan.Visible = true;
            lblOrderingKeysWidth.Visible = false;
            lblOrderingKeysHeight.Visible = false;

            // Each PopulateComboBox call overwrites this flag, so after the calls it reflects only
            // the last one.
            var resetSelectedValue = false;
            PopulateComboBox(cbOrderingKeysSectorized, _viewModel.OrderingKeysCaseSectorizedList, (int)_viewModel.cbOrderingKeysSectorized, out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysRotorMaterial, _viewModel.OrderingKeysCaseMaterialList, (int)_viewModel.cbOrderingKeysRotorMaterial, out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysDriveTypeOfDrive, _viewModel.OrderingKeysCaseDriveTypeList, (int)_viewModel.cbOrderingKeysDriveTypeOfDrive, out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysInstallationAlternative, _viewModel.OrderingKeysCaseInstallationList, (int)_viewModel.cbOrderingKeysInstallationAlternative, out resetSelectedValue);
            // PUMR has no rotor delivery version combo box; its delivery version is chosen through
            // cbOrderingKeysPumoDeliveryVersion further down.
            lblOrderingKeysRotorDeliveryVersion.Visible = false;
            cbOrderingKeysRotorDeliveryVersion.Visible = false;
            PopulateComboBox(cbOrderingKeysDeliveryOption, _viewModel.OrderingKeysCaseDriveDeliveryVersionList, (int)_viewModel.cbOrderingKeysDeliveryOption,out resetSelectedValue);
            cbOrderingKeysTypeOfCasing.Visible = true;
            lblOrderingKeysCasingTypeOfCasing.Visible = true;
            PopulateComboBox(cbOrderingKeysTypeOfCasing, _viewModel.OrderingKeysCaseCaseList, (int)_viewModel.cbOrderingKeysTypeOfCasing,out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysPumoInspectionSide, _viewModel.OrderingKeysCaseInspectionSideList, (int)_viewModel.cbOrderingKeysPumoInspectionSide,out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysDirectionOfAirflow, _viewModel.OrderingKeysCaseAirDirectionList, (int)_viewModel.cbOrderingKeysDirectionOfAirflow,out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysPumoDeliveryVersion, _viewModel.OrderingKeysCaseDeliveryVersionList, (int)_viewModel.cbOrderingKeysPumoDeliveryVersion,out resetSelectedValue);
        }

        /// <summary>
        /// Lays out the PURR ordering keys: the Purr and casing panels are shown, and the drive
        /// panel and drive code labels are hidden, because PURR fills no drive code. The combo
        /// boxes are bound to the view model's Cassette lists, and the drive type goes through its
        /// own helper.
        /// </summary>
        private void PopulateOrderingKeys_PURR()
        {
            panelOrderingKeysPurr.Visible           = true;
            panelOrderingKeysPuml.Visible           = false;
            panelOrderingKeysPumo.Visible           = false;
            panelOrderingKeysDrive.Visible          = false;
            panelOrderingKeysCasing.Visible         = true;
            lblOrderingKeysCasingSeparator.Visible  = true;
            lblOrderingKeysRotorCodeTitle.Visible   = true;
            lblOrderingKeysRotorCode.Visible        = true;
            lblOrderingKeysRotorSummaryCode.Visible = true;
            lblOrderingKeysDriveCodeTitle.Visible   = false;
            lblOrderingKeysDriveCode.Visible        = false;
            lblOrderingKeysDriveSummaryCode.Visible = false;
            lblOrderingKeysCasingCodeTitle.Visible  = true;
            lblOrderingKeysCasingCode.Visible       = true;
            lblOrderingKeysCasingSummaryCode.Visible = true;
            cbOrderingKeysWidth.Visible             = true;
            cbOrderingKeysHeight.Visible            = true;
            lblOrderingKeyCasingWidthSpan.Visible   = true;
            lblOrderingKeyCasingHeightSpan.Visible   = true;
            lblOrderingKeysWidth.Visible            = false;
            lblOrderingKeysHeight.Visible           = false;

            var resetSelectedValue = false;

            PopulateComboBox(cbOrderingKeysSectorized, _viewModel.OrderingKeysCassetteSectorizedList, (int)_viewModel.cbOrderingKeysSectorized, out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysRotorMaterial, _viewModel.OrderingKeysCassetteMaterialList, (int)_viewModel.cbOrderingKeysRotorMaterial, out resetSelectedValue);

            cbOrderingKeysTypeOfCasing.Visible = true;
            lblOrderingKeysCasingTypeOfCasing.Visible = true;
            PopulateComboBox(cbOrderingKeysTypeOfCasing, _viewModel.OrderingKeysCassetteCasingList, (int)_viewModel.cbOrderingKeysTypeOfCasing, out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysCaseVariant, _viewModel.OrderingKeysCassetteCasingVariantList, (int)_viewModel.cbOrderingKeysCaseVariant, out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysPurgingSector, _viewModel.OrderingKeysCassettePurgeSectorList, (int)_viewModel.cbOrderingKeysPurgingSector, out resetSelectedValue);
            PopulateComboBox(cbOrderingKeysPurabcdInspectionSide, _viewModel.OrderingKeysCassetteInspectionSideList, (int)_viewModel.cbOrderingKeysPurabcdInspectionSide, out resetSelectedValue);
            // The drive-type combo box is filled through a separate helper rather than
            // PopulateComboBox, but it follows the same steps: bind the list, select the stored
            // value, flag a miss and size the drop-down.
            PopulateTypeOfDriveOrderingKeys(out resetSelectedValue);

            // These two are hidden by the PUMR layout, so they must be shown again here before
            // they are filled.
            lblOrderingKeysRotorDeliveryVersion.Visible     = true;
            cbOrderingKeysRotorDeliveryVersion.Visible      = true;

            PopulateComboBox(cbOrderingKeysRotorDeliveryVersion, _viewModel.OrderingKeysCassetteDeliveryVersionList, (int)_viewModel.cbOrderingKeysRotorDeliveryVersion, out resetSelectedValue);
        }

        /// <summary>
        /// Binds cbOrderingKeysPurabcdTypeOfDrive to the cassette drive list and selects the item
        /// whose Value equals the stored view-model value. resetSelectedValue is true when the
        /// combo reports no selection afterwards.
        /// </summary>
        private void PopulateTypeOfDriveOrderingKeys(out bool resetSelectedValue)
        {
            resetSelectedValue = false;
            var selectedTypeOfCasingItem = (ListItemModel)cbOrderingKeysTypeOfCasing.SelectedItem;

            var list = _viewModel.OrderingKeysCassetteDriveList;
            cbOrderingKeysPurabcdTypeOfDrive.DataSource = list;
            // SingleOrDefault yields null when no item matches and throws when two items share the
            // value, so each list must hold unique Values.
            cbOrderingKeysPurabcdTypeOfDrive.SelectedItem = list.SingleOrDefault(x => x.Value == (int)_viewModel.cbOrderingKeysPurabcdTypeOfDrive);
            if (cbOrderingKeysPurabcdTypeOfDrive.SelectedItem == null)
            {
                resetSelectedValue = true;
            }
            cbOrderingKeysPurabcdTypeOfDrive.SetDropDownWidth();
        }

        /// <summary>
        /// Writes the PUML rotor ordering code and the price from a single rotor result. The casing
        /// and drive labels are only cleared, because PUML has no casing or drive code.
        /// </summary>
        private void PopulateOrderingKeysResult_PUML(VelratiaResult rotorResult)
        {
            lblOrderingKeysRotorCode.Text = string.Empty;
            lblOrderingKeysRotorSummaryCode.Text = string.Empty;
            lblOrderingKeysCasingCode.Text = string.Empty;
            lblOrderingKeysCasingSummaryCode.Text = string.Empty;
            lblOrderingKeysDriveCode.Text = string.Empty;
            lblOrderingKeysDriveSummaryCode.Text= string.Empty;
            // No result before the first successful calculation (the engine refused it): the codes stay empty.
            if (rotorResult == null) return;

            // Unless the calculation is OK, no price or weight is written, and the code labels
            // stay empty.
            if (rotorResult.ResultType == VelratiaResultType.CalculationOk)
            {
                lblOrderingKeysRotorCode.Text = "Code";
                lblOrderingKeysRotorSummaryCode.Text = "Code";
                // The labels first get the placeholder text "Code". If no single ordering code
                // follows, that placeholder is what remains on screen.
                PopulatePriceAndWeight(rotorResult.Price, rotorResult.Weight, rotorResult.PriceResult);


                // The interpolation adds a leading space and a newline, and TrimEnd removes only
                // the newline. For example, code ABC123 is shown as " ABC123", and that space
                // counts toward the length test in ReplaceLastTwoDigitsWithXX.
                if (rotorResult.OrderingCodeList != null && rotorResult.OrderingCodeList.Count == 1)
                {
                    lblOrderingKeysRotorCode.Text = $" {rotorResult.OrderingCodeList.First()}\n".TrimEnd();
                    lblOrderingKeysRotorSummaryCode.Text = $" {rotorResult.OrderingCodeList.First()}\n".TrimEnd();
                }
                else
                {
                    // Zero, several or a null list of ordering codes are all reported through the
                    // same translated message as an undefined error.
                    this.HandleResult(TranslationService.GetPhrase("has_more_than_one_orderingcode"), VelratiaResultType.UndefinedError);
                }
            }
            else
            {
                this.HandleResult(rotorResult.ResultType);
            }
            // Masking runs last, on whatever text the labels hold by now, including the "Code"
            // placeholder or empty text.
            if (chbSpecialOrder.Checked)
            {
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysRotorCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysRotorSummaryCode);
            }
        }

        /// <summary>
        /// Fills the PUMR rotor, casing and drive codes. It needs both the rotor result and the
        /// case result to be OK; otherwise every label stays empty.
        /// </summary>
        private void PopulateOrderingKeysResult_PUMR(VelratiaResult rotorResult, VelratiaCaseResult caseResult)
        {
            lblOrderingKeysRotorCode.Text = string.Empty;
            lblOrderingKeysRotorSummaryCode.Text = string.Empty;
            lblOrderingKeysCasingCode.Text = string.Empty;
            lblOrderingKeysCasingSummaryCode.Text = string.Empty;
            lblOrderingKeysDriveCode.Text = string.Empty;
            lblOrderingKeysDriveSummaryCode.Text = string.Empty;
            if (rotorResult == null) return;

            // A null case result skips this block but is not treated as a failure further down.
            if (rotorResult.ResultType == VelratiaResultType.CalculationOk &&
                caseResult != null && caseResult.ResultType == VelratiaResultType.CalculationOk)
            {
                lblOrderingKeysCasingCode.Text = string.Empty;
                lblOrderingKeysCasingSummaryCode.Text = string.Empty;
                lblOrderingKeysDriveCode.Text = string.Empty;
                lblOrderingKeysDriveSummaryCode.Text = string.Empty;

                lblOrderingKeysRotorCode.Text = rotorResult.OrderingCodeList.First().TrimEnd();
                lblOrderingKeysRotorSummaryCode.Text = rotorResult.OrderingCodeList.First().TrimEnd();
                lblOrderingKeysCasingCode.Text = caseResult.CaseOrderingCode.TrimEnd();
                lblOrderingKeysCasingSummaryCode.Text = caseResult.CaseOrderingCode.TrimEnd();
                lblOrderingKeysDriveCode.Text = caseResult.DriveOrderingCode.TrimEnd();
                lblOrderingKeysDriveSummaryCode.Text = caseResult.DriveOrderingCode.TrimEnd();

                // Price and weight are the sums of the three parts. For example, a rotor at 12000,
                // a case at 3000 and a drive at 1500 give a price of 16500; the rotor's
                // PriceResult alone decides the price notice.
                PopulatePriceAndWeight(rotorResult.Price + caseResult.CasePrice + caseResult.DrivePrice, rotorResult.Weight + caseResult.CaseWeight + caseResult.DriveWeight, rotorResult.PriceResult);
            }
            // With a null case result, CalculationOk is passed for the case, so only the rotor
            // outcome is reported.
            this.HandleResult(rotorResult.ResultType, caseResult != null ? caseResult.ResultType : VelratiaResultType.CalculationOk);
            // All six labels are masked here, unlike PUML and PURR, because only PUMR fills the
            // drive codes.
            if (chbSpecialOrder.Checked)
            {
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysRotorCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysRotorSummaryCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysCasingCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysCasingSummaryCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysDriveCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysDriveSummaryCode);
            }
        }

        /// <summary>
        /// Fills the PURR rotor and cassette codes from two results. The cassette code goes into
        /// the casing labels. The drive labels remain empty for this type.
        /// </summary>
        private void PopulateOrderingKeysResult_PURR(VelratiaResult rotorResult, VelratiaResult cassetteResult)
        {
            lblOrderingKeysRotorCode.Text = string.Empty;
            lblOrderingKeysRotorSummaryCode.Text = string.Empty;
            lblOrderingKeysCasingCode.Text = string.Empty;
            lblOrderingKeysCasingSummaryCode.Text = string.Empty;
            lblOrderingKeysDriveCode.Text = string.Empty;
            lblOrderingKeysDriveSummaryCode.Text = string.Empty;
            // Missing until a PURR calculation succeeded (the results kept may be of another type).
            if (rotorResult == null || cassetteResult == null) return;
            // Both results must be OK before any price or code is shown. A failure in either one
            // still reaches the HandleResult call below.
            if (rotorResult.ResultType == VelratiaResultType.CalculationOk && cassetteResult.ResultType == VelratiaResultType.CalculationOk)
            {
                // Price and weight add rotor and cassette. For example, a rotor at 9000 plus a
                // cassette at 4000 gives 13000 before currency and discount are applied in
                // PopulatePriceAndWeight.
                PopulatePriceAndWeight(rotorResult.Price + cassetteResult.Price, rotorResult.Weight + cassetteResult.Weight, rotorResult.PriceResult);

                lblOrderingKeysRotorCode.Text = string.Empty;
                lblOrderingKeysRotorSummaryCode.Text = string.Empty;
                // Unlike PUML, no leading space is added here, so only the trimmed code is shown.
                if (rotorResult.OrderingCodeList != null && rotorResult.OrderingCodeList.Count == 1)
                {
                    lblOrderingKeysRotorCode.Text = $"{rotorResult.OrderingCodeList.First()}\n".TrimEnd();
                    lblOrderingKeysRotorSummaryCode.Text = $"{rotorResult.OrderingCodeList.First()}\n".TrimEnd();
                }
                else
                {
                    this.HandleResult(TranslationService.GetPhrase("has_more_than_one_orderingcode"), VelratiaResultType.UndefinedError);
                }

                lblOrderingKeysCasingCode.Text = string.Empty;
                lblOrderingKeysCasingSummaryCode.Text = string.Empty;
                if (cassetteResult.OrderingCodeList != null && cassetteResult.OrderingCodeList.Count == 1)
                {
                    lblOrderingKeysCasingCode.Text = $"{cassetteResult.OrderingCodeList.First()}\n".TrimEnd();
                    lblOrderingKeysCasingSummaryCode.Text = $"{cassetteResult.OrderingCodeList.First()}\n".TrimEnd();
                }
                else
                {
                    this.HandleResult(TranslationService.GetPhrase("has_more_than_one_orderingcode"), VelratiaResultType.UndefinedError);
                }
            }

            // Runs after any ordering-code message, whether or not the calculation succeeded, and
            // passes both result types on.
            this.HandleResult(rotorResult.ResultType, cassetteResult.ResultType);
            // Only rotor and casing labels are masked, matching the labels PURR fills.
            if (chbSpecialOrder.Checked)
            {
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysCasingCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysCasingSummaryCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysRotorCode);
                ReplaceLastTwoDigitsWithXX( lblOrderingKeysRotorSummaryCode);
               
            }

        }

        /// <summary>
        /// Writes list price, discounted price and weight. Prices are divided by the current
        /// currency factor, and weight is converted to pounds outside SI. resultType is the rotor's
        /// PriceResult and only controls the price-information notice.
        /// </summary>
        private void PopulatePriceAndWeight(int price, int weight, ResultType resultType = ResultType.UndefinedError)
        {
            // Hidden at the start of each call, so the notice from an earlier result disappears
            // unless this result turns it on again.
            pnlPriceInformation.Visible = false;

            // For a special order, all three fields read not applicable and the method returns,
            // leaving the currency labels as they were.
            if (chbSpecialOrder.Checked)
            {
                txtOrderingKeysWeight.Text = TranslationService.GetPhrase("not_applicable");
                txtOrderingKeysYourPrice.Text = TranslationService.GetPhrase("not_applicable");
                txtOrderingKeysListPrice.Text = TranslationService.GetPhrase("not_applicable");
                return;
            }

            lblOrderingKeyListPriceSek.Text = VelratiaContext.GetCurrency().ToString();
            lblOrderingKeyYourPriceSek.Text = VelratiaContext.GetCurrency().ToString();

            // The same factor divides both the list price and your price, so both are in the
            // customer's currency.
            var currencyFactor = VelratiaContext.GetCurrentCurrencyFactor();

            // N0 shows no decimals and uses the current culture's group separators; for example,
            // 16500 may appear as 16,500.
            txtOrderingKeysListPrice.Text = (price / currencyFactor).ToString("N0");

            //"Custom.made rotor, contact Sales for price."
            if ((int)resultType == -99)
            {
                // The list and discounted prices are still written below; this notice is shown in
                // addition to them.
                pnlPriceInformation.Visible = true;
                txtPriceInformation.Text = TranslationService.GetPhrase("custom_made_rotor_contact_sales");
            }

            decimal discount = VelratiaContext.GetDiscount();
            // The discount is a percentage taken off the list price. For example, price 10000,
            // discount 15 and factor 1 give 10000 - 1500 = 8500.
            double yourPrice = ((price - (price * ((double)discount / 100)))) / currencyFactor;
            txtOrderingKeysYourPrice.Text = yourPrice.ToString("N0");

            

            // Weight arrives in kilograms. It is shown as a whole number in SI and converted to
            // pounds otherwise.
            if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
            {
                txtOrderingKeysWeight.Text = weight.ToString("0");
            }
            else
            {
                txtOrderingKeysWeight.Text = UnitConvertHelper.KilogramToPound(weight).ToString("0");
            }
        }

        /// <summary>
        /// Checking the box masks the codes already on screen and replaces price, weight and
        /// delivery time with not applicable. Unchecking cannot restore the masked digits from the
        /// labels, so it calls Populate to rebuild the view.
        /// </summary>
        private void chbSpecialOrder_CheckChanged(object sender, EventArgs e)
        {
            if (chbSpecialOrder.Checked)
            {
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysRotorCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysRotorSummaryCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysDriveCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysDriveSummaryCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysCasingCode);
                ReplaceLastTwoDigitsWithXX(lblOrderingKeysCasingSummaryCode);
                txtOrderingKeysListPrice.Text = TranslationService.GetPhrase("not_applicable");
                txtOrderingKeysWeight.Text = TranslationService.GetPhrase("not_applicable");
                txtOrderingKeysYourPrice.Text = TranslationService.GetPhrase("not_applicable");
                // Delivery time is blanked only here, not in PopulatePriceAndWeight's
                // special-order branch.
                lblDeliveryTime.Text = TranslationService.GetPhrase("not_applicable");
                txtSpecialOrderComment.Visible = true;
                lblSpecialOrderCommentTitle.Visible = true;
            }
            else
            {
                txtSpecialOrderComment.Visible = false;
                lblSpecialOrderCommentTitle.Visible = false;
                // The comment box is hidden before Populate runs, so the rebuilt view starts
                // without it.
                Populate();
            }
        }

        /// <summary>
        /// Replaces the final two characters of a label's text with XX. Texts of five characters or
        /// fewer, including empty ones, are left as they are. For example, "ABC1234" becomes
        /// "ABC12XX". Applying it again to masked text gives the same text, so repeated masking is
        /// harmless.
        /// </summary>
        private void ReplaceLastTwoDigitsWithXX(Label label)
        {
            // The length test counts every character, including a leading space.
            if (label.Text.Length > 5)
            {
                var st = label.Text;
                st = st.Substring(0, st.Length - 2);
                label.Text = st + "XX";
            }
        }

        /// <summary>
        /// Binds a combo box to a list, then selects the item whose Value equals selectedValue. The
        /// out flag reports when the combo has no selection afterwards. The drop-down is then
        /// widened with the SetDropDownWidth extension.
        /// </summary>
        private void PopulateComboBox(ComboBox comboBox, List<ListItemModel> list, int selectedValue, out bool resetSelectedValue)
        {
            resetSelectedValue = false;
            comboBox.DataSource = list;
            // Values must be unique within a list: SingleOrDefault throws on duplicates and
            // returns null when nothing matches.
            comboBox.SelectedItem = list.SingleOrDefault(x => x.Value == selectedValue);
            if (comboBox.SelectedItem == null)
            {
                resetSelectedValue = true;
            }
            comboBox.SetDropDownWidth();
        }

        /// <summary>
        /// Shows one of two pressure-drop result layouts. The AHRI layout appears only when the
        /// calculation range is AHRI and the customer's range does not include Eurovent; every
        /// other case gets the Eurovent layout.
        /// </summary>
        private void ProductRangeSpecifics()
        {
            var calcResult = _viewModel.DomainModel.Results.PressureDrop;
            // A Eurovent customer always gets the Eurovent layout, even for an AHRI calculation.
            if (_viewModel.DomainModel.Input.CalculationProductRange.In(ProductRange.AHRI) &&
                !VelratiaContext.GetCustomerProductRange().In(ProductRange.Eurovent))
            {
                panelAdditional1Eurovent.Visible = false;
                panelAdditional1AHRI.Visible = true;
                lblCalcPressDiff.Visible = true;
                txtCalcPressDiff.Visible = true;
                lblCalcPressDiffRange.Visible = true;
                gbOacfEatrOpt.Visible = true;

                // OACF is a ratio and EATR a percentage: the same in every unit, shown with two
                // decimals.
                txtOacfWith.Text = _convertService.FromSIToCorrectUnit(DataType.Other, calcResult.OacfWith,
                    _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtEatrWith.Text = _convertService.FromSIToCorrectUnit(DataType.Other, calcResult.EatrWith,
                    _viewModel.DisplayUnit).ToString(TwoDecimals);

                gbOacfEatr.Visible = false;
            }
            else
            {
                // The pressure-difference label, box and range stay visible in both branches; only
                // the panels and the two OACF/EATR group boxes swap.
                panelAdditional1Eurovent.Visible = true;
                panelAdditional1AHRI.Visible = false;
                lblCalcPressDiff.Visible = true;
                txtCalcPressDiff.Visible = true;
                lblCalcPressDiffRange.Visible = true;
                gbOacfEatr.Visible = true;


                // Eurovent values are given at fixed pressure points, such as 250 Pa for EATR and
                // 0, 250 and 500 Pa for OACF. Like the AHRI values, they are converted as
                // DataType.Other and shown with two decimals.
                txtCalcAdditionalEatr250With.Text = _convertService
                    .FromSIToCorrectUnit(DataType.Other, calcResult.Eatr250PaWith, _viewModel.DisplayUnit)
                    .ToString(TwoDecimals);
                txtCalcAdditionalEatr250Without.Text = _convertService
                    .FromSIToCorrectUnit(DataType.Other, calcResult.Eatr250PaWithout, _viewModel.DisplayUnit)
                    .ToString(TwoDecimals);
                txtCalcAdditionalOacf0PaWithout.Text = _convertService
                    .FromSIToCorrectUnit(DataType.Other, calcResult.Oacf0PaWithout, _viewModel.DisplayUnit)
                    .ToString(TwoDecimals);
                txtCalcAdditionalOacf250PaWith.Text = _convertService
                    .FromSIToCorrectUnit(DataType.Other, calcResult.Oacf250PaWith,
                        _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf250PaWithout.Text = _convertService
                    .FromSIToCorrectUnit(DataType.Other,
                        calcResult.Oacf250PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacf500PaWithout.Text = _convertService
                    .FromSIToCorrectUnit(DataType.Other, calcResult.Oacf500PaWithout,
                        _viewModel.DisplayUnit).ToString(TwoDecimals);
                txtCalcAdditionalOacfm250PaWithout.Text = _convertService
                    .FromSIToCorrectUnit(DataType.Other,
                        calcResult.Oacfm250PaWithout, _viewModel.DisplayUnit).ToString(TwoDecimals);
                // Hiding the AHRI group box here mirrors hiding gbOacfEatr in the AHRI branch, so
                // only one of the two is ever visible after this call.
                gbOacfEatrOpt.Visible = false;
            }
        }

        /// <summary>
        /// Writes the four standard air volume and mass values using one number format chosen by
        /// the display unit.
        /// </summary>
        private void UpdateAirFlowControlsOnCalculation()
        {
            // The format is chosen this way: SI in cubic metres per hour shows whole numbers,
            // other SI units use ThreeDecimals, and non-SI units use OneDecimal.
            string decimalPoint = "0";
            if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
            {
                decimalPoint = ThreeDecimals;
                // For example, in cubic metres per hour a value of 1234.567 is shown as 1235.
                if (VelratiaContext.GetCurrentCubicmeter() == UnitCubicmeterType.CubicmeterPerHour)
                {
                    decimalPoint = "0";
                }
            }
            else
            {
                decimalPoint = OneDecimal;
            }
            // The mass fields use the same format as the volume fields, so they follow the
            // cubic-metre setting too.
            txtCalcStandardAirVolumeSupplyOut.Text = _viewModel.txtCalcStandardAirVolumeSupplyOut.ToString(decimalPoint);
            txtCalcStandardAirVolumeExhaustIn.Text = _viewModel.txtCalcStandardAirVolumeExhaustIn.ToString(decimalPoint);
            txtCalcStandardAirMassSupplyOut.Text = _viewModel.txtCalcStandardAirMassSupplyOut.ToString(decimalPoint);
            txtCalcStandardAirMassExhaustIn.Text = _viewModel.txtCalcStandardAirMassExhaustIn.ToString(decimalPoint);
          
        }
        /// <summary>
        /// Subscribes the view model's UpdateModelValue to the input controls: on LostFocus for
        /// text boxes and on CheckedChanged for the humidity radio buttons. Each call adds another
        /// subscription, so it must run once per control instance, or the handler fires several
        /// times per event.
        /// </summary>
        private void AddUpdateModelEventToControlsOnCalculation()
        {
            txtCalcStandardAirVolumeSupplyOut.LostFocus += _viewModel.UpdateModelValue;
            txtCalcStandardAirVolumeExhaustIn.LostFocus += _viewModel.UpdateModelValue;
            txtCalcStandardAirMassSupplyOut.LostFocus += _viewModel.UpdateModelValue;
            txtCalcStandardAirMassExhaustIn.LostFocus += _viewModel.UpdateModelValue;
            txtCalcRotationalSpeed.LostFocus += _viewModel.UpdateModelValue;
            txtCalcAltitude.LostFocus += _viewModel.UpdateModelValue;
            txtCalcPressDiff.LostFocus += _viewModel.UpdateModelValue;
            // Switching between these radio buttons raises CheckedChanged on both the button being
            // checked and the one being unchecked, so UpdateModelValue runs twice per switch.
            rbCalcRelativeHumidity.CheckedChanged += _viewModel.UpdateModelValue;
            rbCalcAbsoluteHumidity.CheckedChanged += _viewModel.UpdateModelValue;
            rbCalcWetBulb.CheckedChanged += _viewModel.UpdateModelValue;

            txtCalcSupplyAirInTemperatureWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcSupplyAirInTemperatureSummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcSupplyAirInHumidityWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcSupplyAirInHumiditySummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcSupplyAirInAbsoluteHumidityWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcSupplyAirInAbsoluteHumiditySummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcSupplyAirInWetBulbWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcSupplyAirInWetBulbSummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcSupplyAirInEnthalpyWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcSupplyAirInEnthalpySummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcExhaustAirInTemperatureWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcExhaustAirInTemperatureSummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcExhaustAirInRelativeHumidityWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcExhaustAirInRelativeHumiditySummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcExhaustAirInAbsoluteHumidityWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcExhaustAirInAbsoluteHumiditySummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcExhaustAirInWetBulbWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcExhaustAirInWetBulbSummer.LostFocus += _viewModel.UpdateModelValue;

            txtCalcExhaustAirInEnthalpyWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcExhaustAirInEnthalpySummer.LostFocus += _viewModel.UpdateModelValue;
            txtCalcExhaustAirInFaceVelocityWinter.LostFocus += _viewModel.UpdateModelValue;
            txtCalcExhaustAirInFaceVelocitySummer.LostFocus += _viewModel.UpdateModelValue;
        }
    }
}
