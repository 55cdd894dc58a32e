/*
 * Turns the current state of the calculation control's widgets into a PDFData report object.
 * GetPDFData builds every section from its own getter, adds leakage data chosen by the customer's
 * product range (AHRI or Eurovent), and then copies a few flags and texts straight from the form.
 * GetPDFTopData branches on the rotor type (PUML, PUMR, PURR). It reads the enum values held by
 * the ListItemModel in each ordering-key combo box, converts casing sizes for SI or imperial
 * display, and looks up drive-unit motor data. The mid-data label and prefix getters return
 * parallel lists that are read index by index, so their order and length must stay matched.
 */
using Velratia.Wrapper;
using ObveZo.Domain.Helpers;
using ObveZo.Domain.Lookup;
using ObveZo.Domain.Types;
using ObveZo.Helpers;
using ObveZo.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Helpers;
using SelectVelratia.Domain.Lookup;
using SelectVelratia.Domain.Services;
using System.Text.RegularExpressions;
using log4net;
using SelectVelratia.Domain.Enums;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        /// <summary>
        /// Sets the start-up UI state and can also be called later: it hides the direct-select
        /// input panel and both casing span labels, and moves the navigation pane back to its first
        /// page.
        /// </summary>
        public void EnableAndHideControlPanelsAtStartUp()
        {
            this.panelInputDirectSelect.Visible = false;
            this.lblOrderingKeyCasingWidthSpan.Visible = false;
            this.lblOrderingKeyCasingHeightSpan.Visible = false;
            this.navigationPane.SelectedPageIndex = 0;
        }

        /// <summary>
        /// Captures the controls at the moment of the call and does not recalculate anything; each
        /// getter reads labels, text boxes and combo selections as they are shown. The optional
        /// selectionName is written into TopData last, so an omitted argument stores an empty
        /// string.
        /// </summary>
        public PDFData GetPDFData(string selectionName = "")
        {
            PDFData pdfData = new PDFData
            {
                TopData = this.GetPDFTopData(),
                MidDataLabels = this.GetPDFMidDataLabels(),
                MidDataPrefixes = this.GetPDFMidDataPrefixes(),
                MidData = this.GetPDFMidData(),
                MidUnits = this.GetPDFMidDataUnits(),
                InDataLabels = this.GetPDFInDataLabels(),
                InDataPrefixes = this.GetPDFInDataPrefixes(),
                InData = this.GetPDFInData(),
                InUnits = this.GetPDFInUnits(),
                OutDataLabels = this.GetPDFOutDataLabels(),
                OutDataPrefixes = this.GetPDFOutDataPrefixes(),
                OutData = this.GetPDFOutData(),
                OutUnits = this.GetPDFOutUnits(),
                OtherDataLabels = this.GetPDFOtherDataLabels(),
                OtherData = this.GetPDFOtherData(),
                OtherUnits = this.GetPDFOtherUnits(),
            };

            // Leakage labels and prefixes are always filled for the customer's product range, AHRI
            // or Eurovent, even when the leakage data below is null.
            pdfData.LeakageDataLabels = VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI ? this.GetPDFLeakageDataLabels_AHRI() : this.GetPDFLeakageDataLabels_Eurovent();
            // LeakageData is null whenever GetPDFCurrentCasingType returns null, so a consumer can
            // receive leakage labels and prefixes with no matching data.
            pdfData.LeakageData = this.GetPDFCurrentCasingType() != null ? VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI ? this.GetPDFLeakageData_AHRI() : this.GetPDFLeakageData_Eurovent() : null;
            pdfData.LeakagePrefixes = VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI ? this.GetPDFLeakagePrefixes_AHRI() : this.GetPDFLeakagePrefixes_Eurovent();

            pdfData.IsWinter = this.chbInputWinter.Checked;
            pdfData.IsSummer = this.chbInputSummer.Checked;
            pdfData.RotorType = this.GetPDFCurrentRotorType();
            pdfData.CasingType = this.GetPDFCurrentCasingType();
            pdfData.OACFEATRData = GetOACFEATRData();
            pdfData.GUIPressureDifference = this.txtCalcPressDiff.Text;   
            
            // The report-level comment is set only when the special-order box is checked and the
            // text is non-empty; otherwise it keeps the PDFData default. The top-data branches
            // copy the same text box without this check.
            if (this.chbSpecialOrder.Checked && this.txtSpecialOrderComment.Text.Length > 0)
            {
                pdfData.SpecialOrderComment = this.txtSpecialOrderComment.Text;
            }

            // TopData cannot be null here, because GetPDFTopData falls back to a minimal object
            // when no rotor branch matches.
            pdfData.TopData.SelectionName = selectionName;

            return pdfData;
        }

        /// <summary>
        /// Builds the header block by rotor type. PUML fills rotor-only fields, PUMR fills cased
        /// fields and PURR fills cassette fields. Any other or null rotor type gets only project,
        /// customer and unit identity. Each cast of SelectedItem to ListItemModel needs that combo
        /// to have a selection, or it throws NullReferenceException. Descriptive texts are phrase
        /// keys built from an enum name with a prefix such as "Rotor" or "Case", then translated
        /// and passed through TrimPdfString.
        /// </summary>
        private PDFTopData GetPDFTopData()
        {
            PDFTopData topData = null;

            var rotorType = this.GetPDFCurrentRotorType();
            if (rotorType != null && rotorType == RotorRotorType.PUML)
            {
                // Each Value is cast straight to the named enum, so the combo must be populated
                // with items of that enum type or the cast throws InvalidCastException.
                var designType = (VelratiaDesignType)((ListItemModel)this.cbInputRotorDesign.SelectedItem).Value;
                var foilSpacingType = (VelratiaFoilSpacingType)((ListItemModel)this.cbInputFoilSpacing.SelectedItem).Value;
                var sectorizedType = (RotorSectorizedType)((ListItemModel)this.cbOrderingKeysSectorized.SelectedItem).Value;
                var caseMaterialType = (CaseMaterialType)((ListItemModel)this.cbOrderingKeysRotorMaterial.SelectedItem).Value;
                // For bare rotors, price and price unit are blank when the customer may not see
                // price information. The cased and cassette branches apply the same check.
                var showPrice = CustomerNumberService.ShowPriceInformation(VelratiaContext.GetCustomerID());

                // Model, Casing, DirectionOfAirflow, Handing and DriveType are left empty here,
                // and no casing or drive model code, motor data or casing dimensions are set. The
                // eight TopDataPrefixes pair unit texts with the top-data values in a fixed order,
                // which all three branches share.
                topData = new PDFTopData
                {
                    Project = VelratiaContext.GetProjectName(),
                    Customer = VelratiaContext.GetCustomer(),
                    UnitNumber = VelratiaContext.GetUnitNumber(),
                    UnitName = VelratiaContext.GetUnitName(),
                    Model = string.Empty,
                    RotorType = TrimPdfString(TranslationService.GetPhrase(designType.ToString())),
                    FoilSpacing = TrimPdfString(TranslationService.GetPhrase(foilSpacingType.ToString())),
                    Casing = string.Empty,
                    Rotor = TrimPdfString(TranslationService.GetPhrase(string.Format("Rotor{0}", sectorizedType.ToString()))),
                    RotorDiameter = this.lblCalcDiameter.Text,
                    DirectionOfAirflow = string.Empty,
                    CasingMaterial = TrimPdfString(TranslationService.GetPhrase(string.Format("Case{0}", caseMaterialType.ToString()))),
                    Handing = string.Empty,
                    DriveType = string.Empty,
                    RotorModelCode = this.lblOrderingKeysRotorSummaryCode.Text,
                    Price = showPrice ? this.txtOrderingKeysYourPrice.Text : "",
                    PriceUnit = showPrice ? this.lblOrderingKeyYourPriceSek.Text : "",
                    DeliverUnit = "EXW",
                    DeliveryTime = lblDeliveryTime.Text,
                    // till we support special order form
                    SpecialOrderComment = txtSpecialOrderComment.Text,
                    TermsAndConditions = "Orgalime S2012",
                    TopDataPrefixes = new List<string>
                    {
                        this.lblCalcDiameterMm.Text,
                        this.lblOrderingKeysWeightKg.Text,
                        "W",
                        this.lblCalcDiameterMm.Text,
                        "A",
                        this.lblCalcDiameterMm.Text,
                        "V / Hz",
                        this.lblCalcDiameterMm.Text
                    },
                    Weight = this.txtOrderingKeysWeight.Text,
                    AirDirectionType = null
                };
            }
            else if (rotorType != null && rotorType == RotorRotorType.PUMR)
            {
                // Cased rotors also read airflow direction, inspection side, delivery version and
                // drive type, and each of these combos must have a selection.
                var designType = (VelratiaDesignType)((ListItemModel)this.cbInputRotorDesign.SelectedItem).Value;
                var foilSpacingType = (VelratiaFoilSpacingType)((ListItemModel)this.cbInputFoilSpacing.SelectedItem).Value;
                var sectorizedType = (RotorSectorizedType)((ListItemModel)this.cbOrderingKeysSectorized.SelectedItem).Value;
                var caseAirDirectionType = (CaseAirDirectionType)((ListItemModel)this.cbOrderingKeysDirectionOfAirflow.SelectedItem).Value;
                var caseMaterialType = (CaseMaterialType)((ListItemModel)this.cbOrderingKeysRotorMaterial.SelectedItem).Value;
                var caseInspectionSideType = (CaseInspectionSideType)((ListItemModel)this.cbOrderingKeysPumoInspectionSide.SelectedItem).Value;
                var caseDeliveryVersionType = (CaseDeliveryVersionType)((ListItemModel)this.cbOrderingKeysPumoDeliveryVersion.SelectedItem).Value;
                var caseDriveType = (CaseDriveType)((ListItemModel)this.cbOrderingKeysDriveTypeOfDrive.SelectedItem).Value;

                // MotorPower starts from MotorSizeLookup. In SI, the diameter label is rounded and
                // then integer-divided by 10, so "1253.6" becomes 1254 and then 125. In imperial,
                // the rounded value is passed unchanged. This value is overwritten when the
                // drive-unit lookup below returns a non-zero effect. AirDirectionType is
                // SelectedIndex + 1, so the first item maps to enum value 1 and no selection (-1)
                // maps to 0.
                topData = new PDFTopData
                {
                    Project = VelratiaContext.GetProjectName(),
                    Customer = VelratiaContext.GetCustomer(),
                    UnitNumber = VelratiaContext.GetUnitNumber(),
                    UnitName = VelratiaContext.GetUnitName(),
                    Model = TrimPdfString(TranslationService.GetPhrase("cased")),
                    MotorPower = VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI ? MotorSizeLookup.GetMotorSizeSI(Convert.ToInt32(Math.Round(Convert.ToDouble(this.lblCalcDiameter.Text))) / 10).ToString() : MotorSizeLookup.GetMotorSizeImperial(Convert.ToInt32(Math.Round(Convert.ToDouble(this.lblCalcDiameter.Text)))).ToString(),
                    RotorType = TrimPdfString(TranslationService.GetPhrase(designType.ToString())),
                    RotorDiameter = this.lblCalcDiameter.Text,
                    FoilSpacing = TrimPdfString(TranslationService.GetPhrase(foilSpacingType.ToString())),
                    Casing = TrimPdfString(TranslationService.GetPhrase(string.Format("Case{0}", caseDeliveryVersionType.ToString()))),
                    Rotor = TrimPdfString(TranslationService.GetPhrase(string.Format("Rotor{0}", sectorizedType.ToString()))),
                    DirectionOfAirflow = TrimPdfString(TranslationService.GetPhrase(string.Format("Case{0}", caseAirDirectionType.ToString()))),
                    CasingMaterial = TrimPdfString(TranslationService.GetPhrase(string.Format("Case{0}", caseMaterialType.ToString()))),
                    Handing = TrimPdfString(TranslationService.GetPhrase(string.Format("Case{0}", caseInspectionSideType.ToString()))),
                    DriveType = TrimPdfString(TranslationService.GetPhrase(string.Format("Case{0}", caseDriveType.ToString()))),
                    CasingModelCode = this.lblOrderingKeysCasingSummaryCode.Text,
                    RotorModelCode = this.lblOrderingKeysRotorSummaryCode.Text,
                    DriveModelCode = this.lblOrderingKeysDriveSummaryCode.Text,
                    Price = CustomerNumberService.ShowPriceInformation(VelratiaContext.GetCustomerID()) ? this.txtOrderingKeysYourPrice.Text : "",
                    PriceUnit = CustomerNumberService.ShowPriceInformation(VelratiaContext.GetCustomerID()) ? this.lblOrderingKeyYourPriceSek.Text : "",
                    PhaseVoltageFrequency = GetPhaseVoltageFrequency(caseDriveType),
                    DeliverUnit = "EXW",
                    DeliveryTime = lblDeliveryTime.Text,
                    // till we support special order form
                    SpecialOrderComment = txtSpecialOrderComment.Text,
                    TermsAndConditions = "Orgalime S2012",
                    TopDataPrefixes = new List<string>
                    {
                        this.lblCalcDiameterMm.Text,
                        this.lblOrderingKeysWeightKg.Text,
                        "W",
                        this.lblCalcDiameterMm.Text,
                        "A",
                        this.lblCalcDiameterMm.Text,
                        "V / Hz",
                        this.lblCalcDiameterMm.Text
                    },
                    Weight = this.txtOrderingKeysWeight.Text,
                    AirDirectionType = (CaseAirDirectionType)(this.cbOrderingKeysDirectionOfAirflow.SelectedIndex + 1)
                };

                // In SI mode the width and height combos must hold plain integers, because
                // Convert.ToInt32 throws FormatException on other text. The integers are
                // multiplied by 10, so 120 becomes "1200".
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                {
                    int width = Convert.ToInt32(this.cbOrderingKeysWidth.Text);
                    int height = Convert.ToInt32(this.cbOrderingKeysHeight.Text);

                    topData.CasingHeight = (height * 10).ToString();
                    topData.CasingWidth = (width * 10).ToString();
                    // The depth lookup takes the unscaled width and height, and only its result is
                    // multiplied by 10, matching the scaling of height and width above.
                    var casingLength = SelectVelratia.Domain.Lookup.DiameterWidthHeightLookUp.GetDepthByWidthAndHeight(width, height) * 10;

                    topData.CasingLength = casingLength.ToString();

                    // The drive unit is looked up from the width label parsed by TextValueHelper,
                    // not from the width combo, and the (int) cast truncates any fraction.
                    var casedDriveUnit = DriveUnitLookup.ForCased(
                        (int)TextValueHelper.GetValue(this.lblOrderingKeysWidth.Text), caseDriveType);

                    // Motor size
                    if (casedDriveUnit.Effect != 0)
                    {
                        // When the lookup effect is zero, MotorPower keeps the MotorSizeLookup
                        // value and MotorCurrent is left unset.
                        topData.MotorPower = casedDriveUnit.Effect.ToString();
                        topData.MotorCurrent = casedDriveUnit.Current.ToString();
                    }
                }
                else
                {
                    // In imperial mode the combo text must contain a parenthesised part, and the
                    // number inside it is read as centimetres. For "47 (120 cm)" the start is 4
                    // and the end is 9, which takes the 6 characters "120 cm", and \d+ then yields
                    // 120. Without parentheses both IndexOf calls return -1, the length comes out
                    // as -1, and Substring throws ArgumentOutOfRangeException.
                    var indexWidthLeftBracket = cbOrderingKeysWidth.Text.IndexOf('(') + 1;
                    var indexWidthRightBracket = cbOrderingKeysWidth.Text.IndexOf(')') - 1;
                    var indexHeightLeftBracket = cbOrderingKeysHeight.Text.IndexOf('(') + 1;
                    var indexHeightRightBracket = cbOrderingKeysHeight.Text.IndexOf(')') - 1;

                    var width = int.Parse(Regex.Match(cbOrderingKeysWidth.Text.Substring(indexWidthLeftBracket, indexWidthRightBracket - indexWidthLeftBracket + 1), @"\d+").Value);
                    var height = int.Parse(Regex.Match(cbOrderingKeysHeight.Text.Substring(indexHeightLeftBracket, indexHeightRightBracket - indexHeightLeftBracket + 1), @"\d+").Value);

                    // The (int) cast truncates the converted inch values instead of rounding them.
                    topData.CasingHeight = ((int)UnitConvertHelper.CentimeterToInch(height)).ToString();
                    topData.CasingWidth = ((int)UnitConvertHelper.CentimeterToInch(width)).ToString();

                    // The depth lookup works in centimetres, so its result is converted to inches
                    // only afterwards.
                    var casingLength = SelectVelratia.Domain.Lookup.DiameterWidthHeightLookUp.GetDepthByWidthAndHeight(width, height);
                    topData.CasingLength = ((int)UnitConvertHelper.CentimeterToInch(casingLength)).ToString();

                    // Unlike the SI path, the width label value is rounded here before the int
                    // cast.
                    var casedDriveUnit = DriveUnitLookup.ForCased((int)Math.Round(TextValueHelper.GetValue(lblOrderingKeysWidth.Text)), caseDriveType);

                    // Motor size
                    if (casedDriveUnit.Effect != 0)
                    {
                        topData.MotorPower = casedDriveUnit.Effect.ToString();
                        topData.MotorCurrent = casedDriveUnit.Current.ToString();
                    }
                }

                // Both drive types without a motor clear MotorPower even when the lookup filled
                // it; MotorCurrent is not cleared.
                if (caseDriveType == CaseDriveType.WithoutMotorCalculatedForHeatRecovery || caseDriveType == CaseDriveType.WithoutMotorCalculatedForCoolingRecovery)
                {
                    topData.MotorPower = null;
                }
            }
            else if (rotorType != null && rotorType == RotorRotorType.PURR)
            {
                // The sectorized and material combos are the same controls used by the other
                // branches, but here their values are cast to the cassette enum types, so they
                // must contain cassette items when the rotor type is PURR.
                var designType = (VelratiaDesignType)((ListItemModel)this.cbInputRotorDesign.SelectedItem).Value;
                var foilSpacingType = (VelratiaFoilSpacingType)((ListItemModel)this.cbInputFoilSpacing.SelectedItem).Value;
                var sectorizedType = (CassetteSectorizedType)((ListItemModel)this.cbOrderingKeysSectorized.SelectedItem).Value;
                var caseMaterialType = (CassetteMaterialType)((ListItemModel)this.cbOrderingKeysRotorMaterial.SelectedItem).Value;
                var cassetteCasingVariantType = (CassetteCasingVariantType)((ListItemModel)this.cbOrderingKeysCaseVariant.SelectedItem).Value;
                var caseDriveType = (CassetteDriveType)((ListItemModel)this.cbOrderingKeysPurabcdTypeOfDrive.SelectedItem).Value;
                var caseInspectionSideType = (CassetteInspectionSideType)((ListItemModel)this.cbOrderingKeysPurabcdInspectionSide.SelectedItem).Value;
                var cassettePurgeSectorType = (CassettePurgeSectorType)((ListItemModel)this.cbOrderingKeysPurgingSector.SelectedItem).Value;

                // Cassette phrase keys use the "Cassette" prefix for casing variant, handing,
                // drive and purging sector, while casing material still uses "Case".
                // DirectionOfAirflow stays empty and AirDirectionType is null.
                topData = new PDFTopData
                {
                    Project = VelratiaContext.GetProjectName(),
                    Customer = VelratiaContext.GetCustomer(),
                    UnitNumber = VelratiaContext.GetUnitNumber(),
                    UnitName = VelratiaContext.GetUnitName(),
                    Model = TrimPdfString(TranslationService.GetPhrase("cassette")),
                    MotorPower = VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI ? MotorSizeLookup.GetMotorSizeSI(Convert.ToInt32(Math.Round(Convert.ToDouble(this.lblCalcDiameter.Text))) / 10).ToString() : MotorSizeLookup.GetMotorSizeImperial(Convert.ToInt32(Math.Round(Convert.ToDouble(this.lblCalcDiameter.Text)))).ToString(),
                    RotorType = TrimPdfString(TranslationService.GetPhrase(designType.ToString())),
                    RotorDiameter = this.lblCalcDiameter.Text,
                    FoilSpacing = TrimPdfString(TranslationService.GetPhrase(foilSpacingType.ToString())),
                    Casing = TrimPdfString(TranslationService.GetPhrase(string.Format("Cassette{0}", cassetteCasingVariantType.ToString()))),
                    Rotor = TrimPdfString(TranslationService.GetPhrase(string.Format("Rotor{0}", sectorizedType.ToString()))),
                    DirectionOfAirflow = string.Empty,
                    CasingMaterial = TrimPdfString(TranslationService.GetPhrase(string.Format("Case{0}", caseMaterialType.ToString()))),
                    Handing = TrimPdfString(TranslationService.GetPhrase(string.Format("Cassette{0}", caseInspectionSideType.ToString()))),
                    DriveType = TrimPdfString(TranslationService.GetPhrase(string.Format("Cassette{0}", caseDriveType.ToString()))),
                    CasingModelCode = this.lblOrderingKeysCasingSummaryCode.Text,
                    RotorModelCode = this.lblOrderingKeysRotorSummaryCode.Text,
                    DriveModelCode = this.lblOrderingKeysDriveSummaryCode.Text,
                    Price = CustomerNumberService.ShowPriceInformation(VelratiaContext.GetCustomerID()) ? this.txtOrderingKeysYourPrice.Text : "",
                    PriceUnit = CustomerNumberService.ShowPriceInformation(VelratiaContext.GetCustomerID()) ? this.lblOrderingKeyYourPriceSek.Text : "",
                    PhaseVoltageFrequency = GetPhaseVoltageFrequency(caseDriveType),
                    PurgingSector = TrimPdfString(TranslationService.GetPhrase(string.Format("Cassette{0}", cassettePurgeSectorType.ToString()))),
                    DeliverUnit = "EXW",
                    DeliveryTime = lblDeliveryTime.Text,
                    // till we support special order form
                    SpecialOrderComment = txtSpecialOrderComment.Text,
                    TermsAndConditions = "Orgalime S2012",
                    TopDataPrefixes = new List<string>
                    {
                        this.lblCalcDiameterMm.Text,
                        this.lblOrderingKeysWeightKg.Text,
                        "W",
                        this.lblCalcDiameterMm.Text,
                        "A",
                        this.lblCalcDiameterMm.Text,
                        "V / Hz",
                        this.lblCalcDiameterMm.Text
                    },
                    Weight = this.txtOrderingKeysWeight.Text,
                    AirDirectionType = null
                };

                // Height and width are scaled by 10 as in the cased branch. The cassette depth,
                // however, comes from the diameter label, and Convert.ToInt32 on that text throws
                // FormatException if it holds a decimal such as "125.5".
                if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
                {
                    topData.CasingHeight = (Convert.ToInt32(this.cbOrderingKeysHeight.Text) * 10).ToString();
                    topData.CasingWidth = (Convert.ToInt32(this.cbOrderingKeysWidth.Text) * 10).ToString();

                    var caseDepth = CaseLengthLookup.GetCassetteCaseLength(Convert.ToInt32(this.lblCalcDiameter.Text) / 10);
                    caseDepth *= 10;

                    topData.CasingLength = caseDepth.ToString();

                    // The cast applies before the division, so 1254.7 becomes 1254 and then 125
                    // through integer division.
                    var cassetteDriveUnit = DriveUnitLookup.ForCassette(
                        (int)TextValueHelper.GetValue(this.lblCalcDiameter.Text) / 10, caseDriveType);

                    // Motor size
                    if (cassetteDriveUnit.Effect != 0)
                    {
                        topData.MotorPower = cassetteDriveUnit.Effect.ToString();
                        topData.MotorCurrent = cassetteDriveUnit.Current.ToString();
                    }
                }
                else
                {
                    // Imperial cassette sizes use the text before any '(' as is, so "47 (120 cm)"
                    // gives "47"; text without '(' is used whole.
                    var width = this.cbOrderingKeysWidth.Text.Split('(')[0].Trim();
                    var height = this.cbOrderingKeysHeight.Text.Split('(')[0].Trim();

                    topData.CasingHeight = height;
                    topData.CasingWidth = width;

                    // The diameter is rounded, converted from inches to centimetres and truncated
                    // for the length lookup, and the resulting length is then converted back to
                    // inches.
                    var caseDepth = CaseLengthLookup.GetCassetteCaseLength(Convert.ToInt32(UnitConvertHelper.InchToCentimeter(Convert.ToInt32(Math.Round(Convert.ToDouble(this.lblCalcDiameter.Text))))));
                    caseDepth = Convert.ToInt32(UnitConvertHelper.CentimeterToInch(caseDepth));

                    topData.CasingLength = caseDepth.ToString();

                    // The drive unit lookup takes the diameter converted to centimetres and
                    // rounded, not truncated.
                    var cassetteDriveUnit = DriveUnitLookup.ForCassette((int)Math.Round(UnitConvertHelper.InchToCentimeter(TextValueHelper.GetValue(this.lblCalcDiameter.Text))), caseDriveType);

                    // Motor size
                    if (cassetteDriveUnit.Effect != 0)
                    {
                        topData.MotorPower = cassetteDriveUnit.Effect.ToString();
                        topData.MotorCurrent = cassetteDriveUnit.Current.ToString();
                    }
                }

                // Only WithoutMotor clears MotorPower in the cassette branch, and MotorCurrent
                // keeps any looked-up value.
                if (caseDriveType == CassetteDriveType.WithoutMotor)
                {
                    topData.MotorPower = null;
                }
            }

            // Reached when the rotor type is null or is none of the three handled types, so the
            // report still carries project, customer and unit identity.
            if (topData == null)
                topData = new PDFTopData { Project = VelratiaContext.GetProjectName(), Customer = VelratiaContext.GetCustomer(), UnitNumber = VelratiaContext.GetUnitNumber(), UnitName = VelratiaContext.GetUnitName() };

            // The filter helper receives the finished object, including the fallback, and any
            // changes it makes apply to the same instance that is returned.
            this._viewModel._270FilterHelper.CorrectPDFTopData(topData);

            return topData;
        }

        /// <summary>
        /// Returns one heading per mid-data row, read by position: AHRI gives 20 entries and
        /// Eurovent gives 19. Entry i must line up with entry i of GetPDFMidDataPrefixes, so
        /// adding, removing or reordering a heading here requires the same change there.
        /// </summary>
        private List<string> GetPDFMidDataLabels()
        {
            // This heading names the pressure-drop block, and its key switches between the SI and
            // imperial phrases.
            string pressureDropUnit;
            // The pressure-drop heading follows the display unit from VelratiaContext.
            if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI) pressureDropUnit = TranslationService.GetPhrase("pressure_drop");
            else pressureDropUnit = TranslationService.GetPhrase("pressure_drop_imperial");

            string actualFaceVelocitySupply = LocalizeActualFaceVelocitySupply();
            string actualFaceVelocityExhaust = LocalizeActualFaceVelocityExhaust();
            // The supply and exhaust pressure-drop headings come from the localize helpers and are
            // called with true here.
            string pressureDropSupply = LocalizePressureDropSupply(true);
            string pressureDropExhaust = LocalizePressureDropExhaust(true);

            // Lägg rubrikerna vid sidan av resultaten
            var labels = new List<string>();

            // The AHRI list differs only by the extra "air_flow_net" heading in second position;
            // the "*" and "**" markers are added to the translated text itself.
            if (SelectVelratia.Domain.Entities.VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI)
            {
                labels = new List<string>
                {
                    this.rbInputStandardAirVolumeFlowRate.Text,
                    TranslationService.GetPhrase("air_flow_net"),
                    TranslationService.GetPhrase("air_flow_actual"),

                    this.rbInputStandardAirMassFlowRate.Text,

                    actualFaceVelocitySupply,
                    actualFaceVelocityExhaust,

                    pressureDropUnit,
                    pressureDropSupply,
                    pressureDropExhaust,

                    TranslationService.GetPhrase("temperature_efficiency"),
                    TranslationService.GetPhrase("humidity_efficiency"),
                    TranslationService.GetPhrase("enthalphy_efficiency"),

                    "**" + TranslationService.GetPhrase("erp_temp_eff_std_condition_pdf"),
                    "*" + TranslationService.GetPhrase("sensible_effectiveness"),
                    "*" + TranslationService.GetPhrase("latent_effectiveness"),
                    "*" + TranslationService.GetPhrase("enthalphy_effectiveness"),

                    TranslationService.GetPhrase("capacity_red_sensible_pdf"),
                    TranslationService.GetPhrase("capacity_red_latent_pdf"),
                    TranslationService.GetPhrase("capacity_red_total_pdf"),
                    this.lblCalcHumidfyingOrDehumidificationAir.Text
                };
            }
            else
            {
                labels = new List<string>
                {
                    this.rbInputStandardAirVolumeFlowRate.Text,

                    TranslationService.GetPhrase("air_flow_actual"),

                    this.rbInputStandardAirMassFlowRate.Text,

                    actualFaceVelocitySupply,
                    actualFaceVelocityExhaust,

                    pressureDropUnit,
                    pressureDropSupply,
                    pressureDropExhaust,

                    TranslationService.GetPhrase("temperature_efficiency"),
                    TranslationService.GetPhrase("humidity_efficiency"),
                    TranslationService.GetPhrase("enthalphy_efficiency"),

                    "**" + TranslationService.GetPhrase("erp_temp_eff_std_condition_pdf"),
                    "*" + TranslationService.GetPhrase("sensible_effectiveness"),
                    "*" + TranslationService.GetPhrase("latent_effectiveness"),
                    "*" + TranslationService.GetPhrase("enthalphy_effectiveness"),

                    TranslationService.GetPhrase("capacity_red_sensible_pdf"),
                    TranslationService.GetPhrase("capacity_red_latent_pdf"),
                    TranslationService.GetPhrase("capacity_red_total_pdf"),
                    this.lblCalcHumidfyingOrDehumidificationAir.Text
                };
            }

            return labels;
        }

        /// <summary>
        /// Returns the symbol printed beside each mid-data heading, in the same order and count as
        /// GetPDFMidDataLabels. The mass-flow symbol follows the unit of the domain model input,
        /// while the pressure-drop heading follows the VelratiaContext display unit. Both checks
        /// have to agree for the mass-flow row to match its heading's unit.
        /// </summary>
        private List<string> GetPDFMidDataPrefixes()
        {
            if (SelectVelratia.Domain.Entities.VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI)
            {
                // AHRI has three "qv" entries to cover the standard, net and actual flow headings,
                // for 20 entries in all.
                return new List<string>
                {
                    "qv",
                    "qv",
                    "qv",
                    this._viewModel.DomainModel.Input.Unit == SelectVelratia.Domain.Enums.UnitType.SI ? "qm" : "qft",

                    "v",
                    "v",

                    "ΔP",
                    "ΔP",
                    "ΔP",

                    "ηt",
                    "ηx",
                    "ηh",

                    "ηt",
                    "ϵt",
                    "ϵx",
                    "ϵh",

                    "Qt",
                    "Qx",
                    "Qh",

                    string.Empty
                };
            }

            // The Eurovent list drops the net-flow "qv" entry, leaving 19 entries to match the 19
            // headings; the trailing empty string pairs with the humidifying or dehumidification
            // heading.
            return new List<string>
            {
                "qv",
                "qv",
                this._viewModel.DomainModel.Input.Unit == SelectVelratia.Domain.Enums.UnitType.SI ? "qm" : "qft",

                "v",
                "v",

                "ΔP",
                "ΔP",
                "ΔP",

                "ηt",
                "ηx",
                "ηh",

                "ηt",
                "ϵt",
                "ϵx",
                "ϵh",

                "Qt",
                "Qx",
                "Qh",

                string.Empty
            };
        }
    }
}
