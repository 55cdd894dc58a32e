/*
 * Computes a price from a dash-separated ordering code whose four-letter prefix selects a pricing
 * branch, with PURA, PURB, PURC and PURD sharing one. GetOrderingCodePrice parses the numeric
 * parts into fields, looks up rows from the DataResources price tables by diameter or drive unit,
 * and runs that branch's Validate and AddPAP steps in a fixed order, usually ending in a
 * diameter-based multiplier. Every step shares one running total, retVal: it adds to it, scales
 * it, assigns it or replaces it with a negative error code. The guard before each later step stops
 * the chain once the total is negative. A positive total is finally scaled by 1.2826 and truncated
 * to int, so the caller gets a price, 0 for an empty or unknown code, or the first error code.
 */
using System;
using Velratia.DataTypes;
using static Velratia.DataTypes.DataResources;

namespace Velratia
{
    /// <summary>
    /// Keeps all pricing state in fields, so an instance prices one ordering code at a time; each
    /// call to GetOrderingCodePrice resets retVal but leaves the other parsed fields as they were.
    /// </summary>
    class ProRoHexPrice_OLD
    {
        /// <summary>
        /// Material part codes as read from the ordering code; AddPAP5Price_PURx, AddPAP3Price_PURR
        /// and AddPAP5Price_PUML compare the parsed material against these values.
        /// </summary>
        private enum CassetteMaterialType
        {
            GalvanizedSheetSteel = 1,
            Stainless304 = 2,
            Stainless316L = 4,
            AlZnCoatedSheetSteel = 8
        }
        /// <summary>
        /// Drive unit codes as they appear in the ordering code; AddPAP1Price_PUMV refers by name
        /// only to 43 and 53, which it limits by diameter, and accepts other codes whenever the
        /// drive price table has a row for them.
        /// </summary>
        private enum CaseDriveType
        {
            WithoutMotorCalculatedForHeatRecovery = 0,
            ConstantSpeedHeatRecovery3X220And50Hz = 1,
            WithoutMotorCalculatedForCoolingRecovery = 20,
            ConstantSpeedCoolingRecovery3X220And50Hz = 21,
            VariableSpeedStandard = 41,
            VariableSpeedWithDisplay = 42,
            VariableSpeedFrequencyInverterWithSpeedDetector = 43,
            VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz = 53,
            ConstantSpeedHeatRecovery3X220And60Hz = 61,
            ConstantSpeedCoolingRecovery3X220And60Hz = 81,
            ConstantSpeedCoolingRecovery3X440VAnd60Hz = 85
        }
        /// <summary>
        /// Purging sector codes read by AddPAP3Price_PURx: 0 lowers the price by 200, 1 leaves it
        /// and 2 raises it by 100.
        /// </summary>
        private enum PurgingSectorType
        {
            WithoutPurgingSector = 0,
            WithPurgingSector = 1,
            WithAdjustablePurgingSector = 2
        }
        /// <summary>
        /// Casing variant codes read by AddPAP2Price_PURx; 3 and 4 apply the cased factor 1.15, and
        /// 2 and 4 add an inspection cover charge of 200.
        /// </summary>
        private enum CasingVariantType
        {
            CassetteWithoutInspectionCover = 1,
            CassetteWithInspectionCover = 2,
            CasedWithoutInspectionCover = 3,
            CasedWithInspectionCover = 4
        }
        /// <summary>
        /// Casing material codes used by the PUMR, PUMV and PUMO branches; the insulated codes 5
        /// and 6 have no counterpart in CassetteMaterialType.
        /// </summary>
        private enum CasingMaterialType
        {
            GalvanizedSheetSteel = 1,
            Stainless304 = 2,
            Stainless316L = 4,
            GalvanizedInsulated = 5,
            Stainless304Insulated = 6,
            AlZnCoatedSheetSteel = 8
        }

        /// <summary>
        /// Running price of the current call: zero or more is a price in progress, a negative value
        /// is an error code that makes GetOrderingCodePrice skip all later steps. -99 is the code
        /// the steps use for values such as design variants 20 to 99, rotor design 6 and diameters
        /// 460 and 500. It is set to 0 at the start of each call, so the initial -1 is only visible
        /// before the first call.
        /// </summary>
        private double retVal = -1;

        /// <summary>
        /// Parsed parts of the ordering code. Each prefix branch overwrites only the parts it
        /// parses, so a field a branch does not parse keeps the value from the last call that did.
        /// </summary>
        private int diameter;
        private int width;
        private int height;
        private int casingVariant;
        private int purgingSector;
        private int driveUnit;
        private int material;
        private int inspectionSide;
        private int designVariant;
        private int rotorDesign;
        private int rotorFoilSpacing;
        private int sectorized;
        private int deliveryVersion;
        private int operationMode;
        private int peripheryDesign;
        private int hubDesign;
        private int installationAlternative;
        private int airflowDirection;
        private int rotorSeals;
        private int dummy;
        /// <summary>
        /// Price table rows for the current code, found by diameter or by drive unit. They are null
        /// when no row matches, and the validation steps turn that into -3 or -28 before any later
        /// step reads them.
        /// </summary>
        private PricePURx_t PricePURxRow;
        private PriceDriveUnitPURx_t PriceDriveUnitPURxRow;
        private PriceRotor_t PriceRotorRow;
        private PricePUMx_t PricePUMxRow;
        private PriceDriveUnitPUMV_t PriceDriveUnitPUMVRow;

        /// <summary>
        /// Factors on the area price: PURB uses the PURA rate times 1.02, PURD the PURC rate times
        /// 1.03, and cased variants multiply the running price by 1.15.
        /// </summary>
        private const double price_PURB = 1.02;
        private const double price_PURD = 1.03;
        private const double cased_variant = 1.15;
        /// <summary>
        /// Fixed adjustments added to retVal: -200 for no purging sector and for airflow direction
        /// 2 in PUMO, +100 for an adjustable sector, and -100 or +100 for the modified airflow
        /// directions in AddPAP2Price_PUMO.
        /// </summary>
        private const int no_purging_sector = -200;
        private const int adj_purging_sector = 100;
        private const int modified_airflow_no_purging_sector = -100;
        private const int modified_airflow_with_purging_sector = 100;
        /// <summary>
        /// Inspection side surcharges added in AddPAP5Price_PUMO: 300 for one side, 600 for both.
        /// </summary>
        private const int inspection_side_left = 300;
        private const int inspection_side_right = 300;
        private const int inspection_side_left_right = 600;
        /// <summary>
        /// inspection_cover_min is both the 200 inspection cover charge in AddPAP2Price_PURx and
        /// the diameter 200 breakpoint in AddPAP4Price_PURx.
        /// </summary>
        private const int inspection_cover_min = 200;
        private const int inspection_cover_max = 300;
        /// <summary>
        /// Stainless surcharge anchors: the _100 values are the surcharge at diameter 100 and
        /// below, and the _255 values are the base of the surcharge for diameters above 250, which
        /// grows by 14 for 304 or 23 for 316L per unit of diameter from 255.
        /// </summary>
        private const int stainless_304_diam_100 = 138;
        private const int stainless_304_diam_250 = 450;
        private const int stainless_304_diam_255 = 1568;
        private const int stainless_304_diam_420 = 4007;
        private const int stainless_316L_diam_100 = 230;
        private const int stainless_316L_diam_250 = 700;
        private const int stainless_316L_diam_255 = 2389;
        private const int stainless_316L_diam_420 = 6291;
        /// <summary>
        /// Surcharge for periphery design 2 at diameter 60; AddPAP4Price_PUML raises it by 3 per
        /// unit of diameter above 60.
        /// </summary>
        private const int periphery_design_diam_060 = 300;
        private const int periphery_design_diam_420 = 1400;
        /// <summary>
        /// assembled_split_rotor is the 400 added for delivery version 1 with a sectorized rotor,
        /// and also serves as the diameter 400 breakpoint in AddPAP1Price_PUMV.
        /// </summary>
        private const int assembled_split_rotor = 400;
        /// <summary>
        /// Base of the split case charge for diameters 150 to 249 in AddPAP3Price_PUMO, to which 3
        /// times the diameter is added.
        /// </summary>
        private const int split_case_diam_150_249_base = 1000;
        private const int split_case_diam_150_249_diam_factor = 3;
        /// <summary>
        /// assembled_case_diam_150_249 is the 500 assembly charge in AddPAP3Price_PUMO and is also
        /// used for its value as the diameter 500 in several range checks.
        /// </summary>
        private const int assembled_case_diam_150_249 = 500;
        /// <summary>
        /// Base of the assembled case charge for diameters 250 to 290 in AddPAP3Price_PUMO, rising
        /// by 3 per unit above 250.
        /// </summary>
        private const int assembled_case_diam_250 = 750;
        private const int assembled_case_diam_290 = 900;
        /// <summary>
        /// Diameter limit for the two named variable drive units: code 53 is allowed only up to
        /// 345, code 43 only above 345.
        /// </summary>
        private const int variable_drive_unit_break_point = 345;

        /// <summary>
        /// Returns the price for orderingCode, 0 when it is null, empty or has no known prefix, or
        /// the negative code of the first step that rejected it. Parts are read with int.Parse at
        /// fixed indexes, so a non-numeric part throws FormatException and a code with too few
        /// parts throws IndexOutOfRangeException instead of returning an error code.
        /// </summary>
        public int GetOrderingCodePrice(string orderingCode)
        {
            // Reset so the guards below start from a non-negative total; a negative code left by
            // the previous call would otherwise skip every step.
            retVal = 0;
            if (!String.IsNullOrEmpty(orderingCode))
            {
                // The four prefixes share one layout and one chain of steps; the prefix only
                // changes which area rate AddPAP1Price_PURx applies.
                if (orderingCode.StartsWith("PURA") || orderingCode.StartsWith("PURB") || orderingCode.StartsWith("PURC") || orderingCode.StartsWith("PURD"))
                {
                    //explodera ordering code i delarna
                    string[] splitOrderingCode = orderingCode.Split('-');
                    // Parts 1 to 9 are diameter, width, height, casing variant, purging sector,
                    // drive unit, material, inspection side and design variant, so at least ten
                    // parts are needed.
                    string alphaCode = splitOrderingCode[0];
                    diameter = int.Parse(splitOrderingCode[1]);
                    width = int.Parse(splitOrderingCode[2]);
                    height = int.Parse(splitOrderingCode[3]);
                    casingVariant = int.Parse(splitOrderingCode[4]);
                    purgingSector = int.Parse(splitOrderingCode[5]);
                    driveUnit = int.Parse(splitOrderingCode[6]);
                    material = int.Parse(splitOrderingCode[7]);
                    inspectionSide = int.Parse(splitOrderingCode[8]);
                    designVariant = int.Parse(splitOrderingCode[9]);

                    //plocka ut priserna for denna diameter fran prisListan
                    PricePURxRow = DataResources.GetPriceTablePURx().Find(x => x.Diameter == diameter);
                    // This row is keyed by drive unit, not diameter; AddPAP4Price_PURx
                    // interpolates across its diameter columns.
                    PriceDriveUnitPURxRow = DataResources.GetPriceTableDriveUnitPURx().Find(x => x.DriveUnit == driveUnit);
                    // AddPAP1Price_PURx assigns the base area price, so it must run first; the
                    // later steps add to or scale that value, and the multiplier step runs last so
                    // it scales every surcharge.
                    AddPAP1Price_PURx(alphaCode);
                    // Each guard stops the chain at the first negative code, so the returned error
                    // always comes from the earliest failing step.
                    if (retVal >= 0) AddPAP2Price_PURx();
                    if (retVal >= 0) AddPAP3Price_PURx();
                    if (retVal >= 0) AddPAP4Price_PURx();
                    if (retVal >= 0) AddPAP5Price_PURx();
                    if (retVal >= 0) ValidateInspectionSide_PURx();
                    if (retVal >= 0) ValidateDesignVariant_PURx();
                    if (retVal >= 0) AddPCmultiplier_PURx();
                }
            }
            // The branches test distinct four-letter prefixes, so only one of them parses and
            // prices a given code.
            if (!String.IsNullOrEmpty(orderingCode) && orderingCode.StartsWith("PURR"))
            {
                //explodera ordering code i delarna
                string[] splitOrderingCode = orderingCode.Split('-');
                // PURR reads parts 1, 2, 3, 5, 9, 10 and 11; parts 4, 6, 7 and 8 are not read, but
                // the code still needs at least twelve parts.
                string alphaCode = splitOrderingCode[0];
                diameter = int.Parse(splitOrderingCode[1]);
                rotorDesign = int.Parse(splitOrderingCode[2]);
                rotorFoilSpacing = int.Parse(splitOrderingCode[3]);
                sectorized = int.Parse(splitOrderingCode[5]);
                material = int.Parse(splitOrderingCode[9]);
                deliveryVersion = int.Parse(splitOrderingCode[10]);
                designVariant = int.Parse(splitOrderingCode[11]);
                //plocka ut priserna for denna diameter fran prisListan
                PriceRotorRow = DataResources.GetPriceTableRotor().Find(x => x.Diameter == diameter);
                // Runs unguarded because retVal is still 0 here; it must precede
                // AddPAP1Price_PURR, which reads PriceRotorRow without a null check.
                ValidateDiameter_PURR();
                if (retVal >= 0) AddPAP1Price_PURR();
                if (retVal >= 0) AddPAP2Price_PURR();
                // Besides validating, this step adds the sector surcharge, so it sits between the
                // foil step and the material step.
                if (retVal >= 0) ValidateSectorization();
                if (retVal >= 0) AddPAP3Price_PURR();
                if (retVal >= 0) AddPAP4Price_PURR();
                if (retVal >= 0) ValidateDesignVariant_PURR();
                if (retVal >= 0) AddPCmultiplier_PURR();
            }
            if (!String.IsNullOrEmpty(orderingCode) && orderingCode.StartsWith("PUMR"))
            {
                //explodera ordering code i delarna
                string[] splitOrderingCode = orderingCode.Split('-');
                // PUMR parts 1 to 6 are diameter, rotor design, foil spacing, sectorization,
                // material and design variant, so seven parts are needed.
                string alphaCode = splitOrderingCode[0];
                diameter = int.Parse(splitOrderingCode[1]);
                rotorDesign = int.Parse(splitOrderingCode[2]);
                rotorFoilSpacing = int.Parse(splitOrderingCode[3]);
                sectorized = int.Parse(splitOrderingCode[4]);
                material = int.Parse(splitOrderingCode[5]);
                designVariant = int.Parse(splitOrderingCode[6]);
                //plocka ut priserna for denna diameter fran prisListan
                PriceRotorRow = DataResources.GetPriceTableRotor().Find(x => x.Diameter == diameter);
                // Only diameters 250 to 420 pass, so every range test in the later PUMR steps sees
                // a diameter in that span.
                ValidateDiameter_PUMR();
                if (retVal >= 0) AddPAP1Price_PUMR();
                if (retVal >= 0) AddPAP2Price_PUMR();
                if (retVal >= 0) AddPAP3Price_PUMR();
                if (retVal >= 0) AddPAP4Price_PUMR();
                if (retVal >= 0) ValidateDesignVariant_PUMR();
                if (retVal >= 0) AddPCmultiplier_PUMR();
            }
            if (!String.IsNullOrEmpty(orderingCode) && orderingCode.StartsWith("PUML"))
            {
                //explodera ordering code i delarna
                string[] splitOrderingCode = orderingCode.Split('-');
                string alphaCode = splitOrderingCode[0];
                // PUML reads parts 1 to 10 in order, so eleven parts are needed.
                diameter = int.Parse(splitOrderingCode[1]);
                rotorDesign = int.Parse(splitOrderingCode[2]);
                rotorFoilSpacing = int.Parse(splitOrderingCode[3]);
                operationMode = int.Parse(splitOrderingCode[4]);
                sectorized = int.Parse(splitOrderingCode[5]);
                peripheryDesign = int.Parse(splitOrderingCode[6]);
                hubDesign = int.Parse(splitOrderingCode[7]);
                material = int.Parse(splitOrderingCode[8]);
                deliveryVersion = int.Parse(splitOrderingCode[9]);
                designVariant = int.Parse(splitOrderingCode[10]);
                //plocka ut priserna for denna diameter fran prisListan
                PriceRotorRow = DataResources.GetPriceTableRotor().Find(x => x.Diameter == diameter);
                PriceDriveUnitPUMVRow = DataResources.GetPriceTableDriveUnitPUMV().Find(x => x.DriveUnit == driveUnit);
                // Accepts diameters 30 to 420, a wider span than PUMR, which is why the later PUML
                // steps keep separate rules for small and large diameters.
                ValidateDiameter_PUML();
                if (retVal >= 0) AddPAP1Price_PUML();
                if (retVal >= 0) AddPAP2Price_PUML();
                if (retVal >= 0) ValidateOperationMode_PUML();
                if (retVal >= 0) AddPAP3Price_PUML();
                if (retVal >= 0) AddPAP4Price_PUML();
                // Checks only the combination of hub design, diameter and sectorization and adds
                // no price.
                if (retVal >= 0) ValidateHubDesign_PUML();
                if (retVal >= 0) AddPAP5Price_PUML();
                if (retVal >= 0) AddPAP6Price_PUML();
                if (retVal >= 0) ValidateDesignVariant_PUML();
                if (retVal >= 0) AddPCmultiplier_PUML();
            }
            if (!String.IsNullOrEmpty(orderingCode) && orderingCode.StartsWith("PUMV"))
            {
                //explodera ordering code i delarna
                string[] splitOrderingCode = orderingCode.Split('-');
                string alphaCode = splitOrderingCode[0];
                // PUMV parts 1 to 8 are diameter, width, height, drive unit, installation
                // alternative, material, delivery version and design variant.
                diameter = int.Parse(splitOrderingCode[1]);
                width = int.Parse(splitOrderingCode[2]);
                height = int.Parse(splitOrderingCode[3]);
                driveUnit = int.Parse(splitOrderingCode[4]);
                installationAlternative = int.Parse(splitOrderingCode[5]);
                material = int.Parse(splitOrderingCode[6]);
                deliveryVersion = int.Parse(splitOrderingCode[7]);
                designVariant = int.Parse(splitOrderingCode[8]);
                //plocka ut priserna for denna diameter fran prisListan
                PricePUMxRow = DataResources.GetPriceTablePUMx().Find(x => x.Diameter == diameter);
                PriceDriveUnitPUMVRow = DataResources.GetPriceTableDriveUnitPUMV().Find(x => x.DriveUnit == driveUnit);
                // Must come first because ValidateWidthAndHeight_PUMV reads PricePUMxRow without a
                // null check.
                ValidateDiameter_PUMV();
                if (retVal >= 0) ValidateWidthAndHeight_PUMV();
                // PUMV has no separate multiplier step: this call sets the whole price from the
                // drive unit row, the next three only validate, and ValidateDesignVariant_PUMV
                // applies the factor 2.76 and the 0.5.
                if (retVal >= 0) AddPAP1Price_PUMV();
                if (retVal >= 0) ValidateInstallationAlternative_PUMV();
                if (retVal >= 0) ValidateCasingMaterial_PUMV();
                if (retVal >= 0) ValidateDeliveryVersion_PUMV();
                if (retVal >= 0) ValidateDesignVariant_PUMV();
            }
            if (!String.IsNullOrEmpty(orderingCode) && orderingCode.StartsWith("PUMO"))
            {
                //explodera ordering code i delarna
                string[] splitOrderingCode = orderingCode.Split('-');
                string alphaCode = splitOrderingCode[0];
                // PUMO parts 1 to 9 are diameter, width, height, airflow direction, rotor seals,
                // delivery version, material, inspection side and design variant.
                diameter = int.Parse(splitOrderingCode[1]);
                width = int.Parse(splitOrderingCode[2]);
                height = int.Parse(splitOrderingCode[3]);
                airflowDirection = int.Parse(splitOrderingCode[4]);
                rotorSeals = int.Parse(splitOrderingCode[5]);
                deliveryVersion = int.Parse(splitOrderingCode[6]);
                material = int.Parse(splitOrderingCode[7]);
                inspectionSide = int.Parse(splitOrderingCode[8]);
                designVariant = int.Parse(splitOrderingCode[9]);
                //plocka ut priserna for denna diameter fran prisListan
                PricePUMxRow = DataResources.GetPriceTablePUMx().Find(x => x.Diameter == diameter);
                // Checks PricePUMxRow for null, which AddPAP1Price_PUMO and AddPAP4Price_PUMO read
                // directly.
                ValidateDiameter_PUMO();
                if (retVal >= 0) AddPAP1Price_PUMO();
                if (retVal >= 0) AddPAP2Price_PUMO();
                if (retVal >= 0) ValidateRotorSeals();
                if (retVal >= 0) AddPAP3Price_PUMO();
                if (retVal >= 0) AddPAP4Price_PUMO();
                // AddPAP2Price_PUMO has already turned airflow directions outside 1 to 8 into -33,
                // so this step only sees the two groups it handles.
                if (retVal >= 0) AddPAP5Price_PUMO();
                if (retVal >= 0) ValidateDesignVariant_PUMO();
                if (retVal >= 0) AddPCmultiplier_PUMO();
            }
            //returvaerdet skall vara adderat
            if (retVal > 0) return (int)(1.2826 * retVal);
            // Reached with 0 for an empty or unknown code, or with a negative whole error code,
            // which the cast leaves unchanged.
            return (int)retVal;
        }
        /// <summary>
        /// Sets, rather than adds, the base price as width × height × the area rate of the diameter
        /// row. For width 100 and height 50 at rate r, PURA gives 5000 r and PURB 5100 r. The range
        /// checks return early, so a bad width reports -31 even when the height is also out of
        /// range.
        /// </summary>
        public void AddPAP1Price_PURx(string alfCod)
        {
            if (PricePURxRow == null)
            {
                retVal = -3;//illegalDiameter;
                return;
            }
            if (PricePURxRow.MinWidth > width || PricePURxRow.MaxWidth < width)
            {
                retVal = -31;//illegalWidth;
                return;
            }
            if (PricePURxRow.MinHeight > height || PricePURxRow.MaxHeight < height)
            {
                retVal = -32;//illegalHeight;
                return;
            }
            if (alfCod == "PURA") retVal = width * height * PricePURxRow.cm2PURA;//bok1;
            else if (alfCod == "PURB") retVal = width * height * PricePURxRow.cm2PURA * price_PURB;//bok1 * priset_for_PURB;
            else if (alfCod == "PURC") retVal = width * height * PricePURxRow.cm2PURC;//bok1;
            else if (alfCod == "PURD") retVal = width * height * PricePURxRow.cm2PURC * price_PURD;//bok1 * priset_for_PURD;
            else
                retVal = -3;//illegalDiameter;
        }
        /// <summary>
        /// Casing variant 1 adds nothing, 2 adds a flat 200 because the diameter term is multiplied
        /// by 0, 3 multiplies by 1.15, and 4 multiplies by 1.15 and then adds 200. For a base of
        /// 1000, variant 4 gives 1150 + 200 = 1350; any other variant gives -30.
        /// </summary>
        public void AddPAP2Price_PURx()
        {
            if (casingVariant == (int)CasingVariantType.CassetteWithoutInspectionCover)
            { /* price equals zero */}
            else if (casingVariant == (int)CasingVariantType.CassetteWithInspectionCover)
                retVal += inspection_cover_min + 0 * (diameter - 30);
            else if (casingVariant == (int)CasingVariantType.CasedWithoutInspectionCover)
                retVal *= cased_variant;//cased;
            else if (casingVariant == (int)CasingVariantType.CasedWithInspectionCover)
                retVal = retVal * cased_variant + inspection_cover_min + 0 * (diameter - 30);//luckor
            else retVal = -30;//illegalCaseVariant;
        }
        /// <summary>
        /// Purging sector 0 subtracts 200, 1 leaves the price, 2 adds 100, and any other value
        /// gives -29.
        /// </summary>
        public void AddPAP3Price_PURx()
        {
            if (purgingSector == (int)PurgingSectorType.WithoutPurgingSector)
                retVal += no_purging_sector;//utan
            else if (purgingSector == (int)PurgingSectorType.WithPurgingSector) { /* price equals zero */}
            else if (purgingSector == (int)PurgingSectorType.WithAdjustablePurgingSector)
                retVal += adj_purging_sector;
            else
                retVal = -29;//illegalPurgingSector;
        }
        /// <summary>
        /// Adds the drive unit price by linear interpolation between the row's prices at diameters
        /// 60, 125, 150, 200 and 250, each segment with its own slope; below 60 the 60–125 slope is
        /// extended downward. Diameter 250 takes the 250 price exactly, and a larger diameter or a
        /// missing row gives -28. With 650 at 60 and 1300 at 125 the slope is 10, so diameter 100
        /// adds 650 + 10 × 40 = 1050.
        /// </summary>
        public void AddPAP4Price_PURx()
        {
            //		5	SPECIFIK MED HJÄLP AV ELEKTRONISK ÅKERLISTA
            if (PriceDriveUnitPURxRow != null)
            {
                if (diameter < 60) retVal += PriceDriveUnitPURxRow.PriceRotorDiameter_060 - (((PriceDriveUnitPURxRow.PriceRotorDiameter_125 - PriceDriveUnitPURxRow.PriceRotorDiameter_060) / 65) * (60 - diameter));
                if (diameter >= 60 && diameter < 125) retVal += PriceDriveUnitPURxRow.PriceRotorDiameter_060 + (((PriceDriveUnitPURxRow.PriceRotorDiameter_125 - PriceDriveUnitPURxRow.PriceRotorDiameter_060) / 65) * (diameter - 60));
                if (diameter >= 125 && diameter < 150) retVal += PriceDriveUnitPURxRow.PriceRotorDiameter_125 + (((PriceDriveUnitPURxRow.PriceRotorDiameter_150 - PriceDriveUnitPURxRow.PriceRotorDiameter_125) / 25) * (diameter - 125));
                if (diameter >= 150 && diameter < inspection_cover_min) retVal += PriceDriveUnitPURxRow.PriceRotorDiameter_150 + (((PriceDriveUnitPURxRow.PriceRotorDiameter_200 - PriceDriveUnitPURxRow.PriceRotorDiameter_150) / 50) * (diameter - 150));
                // The constant is used here only for its value 200, the lower end of the 200 to
                // 250 segment.
                if (diameter >= inspection_cover_min && diameter < 250) retVal += PriceDriveUnitPURxRow.PriceRotorDiameter_200 + (((PriceDriveUnitPURxRow.PriceRotorDiameter_250 - PriceDriveUnitPURxRow.PriceRotorDiameter_200) / 50) * (diameter - inspection_cover_min));
                if (diameter == 250) retVal += PriceDriveUnitPURxRow.PriceRotorDiameter_250;
                if (diameter > 250) retVal = -28;//illegalDriveUnit;
            }
            else retVal = -28;//illegalDriveUnit;
        }
        /// <summary>
        /// Material surcharge from the diameter row: galvanized (1) adds nothing, and 2, 4 and 8
        /// add the row's stainless 304, stainless 316L or AlZn price; any other code gives -24.
        /// </summary>
        public void AddPAP5Price_PURx()
        {
            if (material == (int)CassetteMaterialType.GalvanizedSheetSteel)
            {/* price equals zero */}
            else if (material == (int)CassetteMaterialType.Stainless304)
                retVal += PricePURxRow.priceStainless304;
            else if (material == (int)CassetteMaterialType.Stainless316L)
                retVal += PricePURxRow.priceStainless316L;
            else if (material == (int)CassetteMaterialType.AlZnCoatedSheetSteel)
                retVal += PricePURxRow.priceAlZnCoated;
            else
                retVal = -24; //illegalCaseMaterial;
        }
        /// <summary>
        /// Inspection side adds no price in this branch; only the values 1 to 4 are accepted,
        /// anything else gives -27.
        /// </summary>
        public void ValidateInspectionSide_PURx()
        {
            if (inspectionSide >= 1 && inspectionSide <= 4)
            {/*ok*/}
            else retVal = -27;//illegalInspectionSide;
        }
        /// <summary>
        /// Only design variant 0 is priced; 20 to 99 give -99 and every other value -26.
        /// </summary>
        public void ValidateDesignVariant_PURx()
        {
            if (designVariant == 0)
            {/*ok*/}
            else if (designVariant >= 20 && designVariant <= 99)
                retVal = -99;//otherDesignVariant;
            else
                retVal = -26;//illegaDesignVariant;
        }
        /// <summary>
        /// Scales the total by a diameter band factor: 30–80 × 2.7, 81–110 × 3.1, 111–170 × 2.9,
        /// 171–250 × 2.6; a diameter below 30 is left unscaled. The 0.5 is added in every case, so
        /// 1000 at diameter 100 becomes 3100.5.
        /// </summary>
        public void AddPCmultiplier_PURx()
        {
            if (30 <= diameter && diameter <= 80)
                { retVal *= 2.7; }
            else if (80 < diameter && diameter <= 110)
                { retVal *= 3.1; }
            else if (110 < diameter && diameter <= 170)
                { retVal *= 2.9;}
            else if (170 < diameter && diameter <= 250) 
                { retVal *= 2.6; }
            retVal += 0.5;
        }
        /// <summary>
        /// Accepts diameters 30 to 250 that have a rotor row; otherwise -3.
        /// </summary>
        public void ValidateDiameter_PURR()
        {
            if (30 <= diameter && diameter <= 250 && PriceRotorRow != null)
            {/*ok*/}
            else retVal = -3;//illegalDiameter;
        }
        /// <summary>
        /// Starts the PURR price by assigning the row's rotor price, then adds the rotor design
        /// surcharge: 0 and 9 add RegAsorp, 1 adds nothing, 3 adds EdgeReinforced, 5 Epoxy, 7
        /// Sorption, and 8 Sorption plus EdgeReinforced. Design 6 gives -99 and any other value -4,
        /// replacing the rotor price.
        /// </summary>
        public void AddPAP1Price_PURR()
        {
            retVal = PriceRotorRow.RotorPrice;
            if (rotorDesign == 0)
                retVal += PriceRotorRow.RegAsorp;
            else if (1 == rotorDesign)
            { /* price equals zero */ }
            else if (3 == rotorDesign)
                retVal += PriceRotorRow.EdgeReinforced;
            else if (5 == rotorDesign)
                retVal += PriceRotorRow.Epoxy;
            else if (6 == rotorDesign)
                retVal = -99;//otherRotorDesign;
            else if (7 == rotorDesign)
                retVal += PriceRotorRow.Sorption;
            else if (8 == rotorDesign)
                retVal += (PriceRotorRow.Sorption + PriceRotorRow.EdgeReinforced);
            else if (9 == rotorDesign)
                retVal += PriceRotorRow.RegAsorp;
            else
                retVal = -4;//illegalRotorType;
        }
        /// <summary>
        /// Foil spacing codes 1, 3, 7 and 9 add the row's Foil_2_65, Foil_2_0, Foil_1_55 and
        /// Foil_1_4 prices, 5 adds nothing, others give -5. PUMR and PUML map different codes to
        /// these columns.
        /// </summary>
        public void AddPAP2Price_PURR()
        {
            if (1 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_2_65;
            else if (3 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_2_0;
            else if (5 == rotorFoilSpacing) { /* price equals zero */}
            else if (7 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_1_55;
            else if (9 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_1_4;
            else
                retVal = -5;//illegalRotorSpacing;
        }
        /// <summary>
        /// Checks the sectorization code against the diameter and adds the matching sector
        /// surcharge: 1 is free, 2 needs diameter 60–90, 4 needs 91–249, 6 needs exactly 250, and 0
        /// gives -99. Code 4 at diameter 100 adds Sectors_4, while code 4 at 80 gives -20.
        /// </summary>
        public void ValidateSectorization()
        {
            if (sectorized == 0)
                retVal = -99;//notDefinedIfSectorized;
            else if (1 == sectorized)
            { /* price equals zero */ }
            else if (2 == sectorized && 60 <= diameter && diameter <= 90)
                retVal += PriceRotorRow.Sectors_2;
            else if (4 == sectorized && 91 <= diameter && diameter <= 249)
                retVal += PriceRotorRow.Sectors_4;
            else if (6 == sectorized && 250 == diameter)
                retVal += PriceRotorRow.Sectors_6;
            else
                retVal = -20;// illegalSectorizedVariant;
        }
        /// <summary>
        /// Materials 1 and 8 add nothing. For 304 the surcharge is 138 up to diameter 100, else 138
        /// + 2 per unit above 100; for 316L it is 230 + 3 per unit. A sectorized rotor (code above
        /// 1) multiplies it by 2.5: diameter 200 in 304 with code 4 adds (138 + 200) × 2.5 = 845.
        /// Other materials give -24.
        /// </summary>
        public void AddPAP3Price_PURR()
        {
            if (material != (int)CassetteMaterialType.GalvanizedSheetSteel && material != (int)CassetteMaterialType.AlZnCoatedSheetSteel)
            {
                if (material == (int)CassetteMaterialType.Stainless304)
                {
                    double casingMaterialPrice = 0;
                    if (100 >= diameter)
                        casingMaterialPrice = stainless_304_diam_100;
                    else if (250 >= diameter)
                        casingMaterialPrice = stainless_304_diam_100 + 2 * (diameter - 100);
                    if (1 < sectorized)
                        casingMaterialPrice *= 2.5;
                    retVal += casingMaterialPrice;
                }
                else if (material == (int)CassetteMaterialType.Stainless316L)
                {
                    double casingMaterialPrice = 0;
                    if (100 >= diameter)
                        casingMaterialPrice = stainless_316L_diam_100;
                    else if (250 >= diameter)
                        casingMaterialPrice = stainless_316L_diam_100 + 3 * (diameter - 100);
                    if (1 < sectorized)
                        casingMaterialPrice *= 2.5;
                    retVal += casingMaterialPrice;
                }
                else retVal = -24;//illegalCaseMaterial;
            }
        }
        /// <summary>
        /// Delivery version 1 adds 400 for a sectorized rotor and nothing for code 1; version 2 is
        /// allowed only for a sectorized rotor of diameter 60 or more and adds nothing; any other
        /// version gives -25.
        /// </summary>
        public void AddPAP4Price_PURR()
        {
            if (1 == deliveryVersion)
            {
                if (1 < sectorized)
                    retVal += assembled_split_rotor;
            }
            else if (2 == deliveryVersion)
            {
                if (60 <= diameter && 1 < sectorized)
                { /* price equals zero */}
                else
                    retVal = -25;//illegalDeliveryVersion;
            }
            else retVal = -25;//illegalDeliveryVersion;
        }
        /// <summary>
        /// Accepts only design variant 0; 20 to 99 give -99 and anything else -26, as in the PURx
        /// branch.
        /// </summary>
        public void ValidateDesignVariant_PURR()
        {
            if (designVariant == 0)
            { /* price equals zero */}
            else if (20 <= designVariant && designVariant <= 99)
                retVal = -99;//otherDesignVariant;
            else
                retVal = -26;//illegaDesignVariant;
        }
        /// <summary>
        /// The flag is true for every rotor design except 1 and 3 and selects the first factor of
        /// each band; designs 1 and 3 take the second. Up to 110 the factor is 2.6 or 1.52, for
        /// 111–170 it is 2.7 or 2.1, for 171–250 it is 2.8 or 3.1. Design 1 at diameter 200 is
        /// scaled by 3.1, design 7 by 2.8.
        /// </summary>
        public void AddPCmultiplier_PURR()
        {
            bool sorptionOrSorptionWithEdgeReinforced = (1 != rotorDesign) && !(3 == rotorDesign);
            if (30 <= diameter && diameter <= 80)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 2.6 : 1.52;
            }
            else if (diameter <= 110)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 2.6 : 1.52;
            }
            else if (110 < diameter && diameter <= 170)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 2.7 : 2.1;
            }
            else if (170 < diameter && diameter <= 250)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 2.8 : 3.1;
            }
            else if (250 < diameter)
            {
                retVal *= 3.0;
            }
            retVal += 0.5;
        }
        /// <summary>
        /// PUMR accepts diameters 250 to 420 only. Diameters 460 and 500 (the constant is used for
        /// its value) give -99 rather than -3, and a missing rotor row gives -3 whatever the
        /// diameter.
        /// </summary>
        public void ValidateDiameter_PUMR()
        {
            if (PriceRotorRow == null)
                retVal = -3;//illegalDiameter;
            else if (250 <= diameter && diameter <= 420)
            { /* price equals zero */}
            else if (460 == diameter || assembled_case_diam_150_249 == diameter)
                retVal = -99;//assembledSplitRotor;
            else
                retVal = -3;// illegalDiameter;
        }
        /// <summary>
        /// Same rotor design surcharges as AddPAP1Price_PURR, on top of the row's rotor price.
        /// </summary>
        public void AddPAP1Price_PUMR()
        {
            retVal = PriceRotorRow.RotorPrice;
            if (rotorDesign == 0)
                retVal += PriceRotorRow.RegAsorp;
            else if (1 == rotorDesign)
            { /* price equals zero */ }
            else if (3 == rotorDesign)
                retVal += PriceRotorRow.EdgeReinforced;
            else if (5 == rotorDesign)
                retVal += PriceRotorRow.Epoxy;
            else if (6 == rotorDesign)
                retVal = -99;//otherRotorDesign;
            else if (7 == rotorDesign)
                retVal += PriceRotorRow.Sorption;
            else if (8 == rotorDesign)
                retVal += (PriceRotorRow.Sorption + PriceRotorRow.EdgeReinforced);
            else if (9 == rotorDesign)
                retVal += PriceRotorRow.RegAsorp;
            else
                retVal = -4;//illegalRotorType;
        }
        /// <summary>
        /// PUMR foil codes: 2 adds Foil_2_65, 6 Foil_2_0, 8 Foil_1_55, 5 Foil_1_4, 1 is free, and
        /// anything else gives -5.
        /// </summary>
        public void AddPAP2Price_PUMR()
        {
            if (2 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_2_65;
            else if (6 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_2_0;
            else if (1 == rotorFoilSpacing)
            { /* price equals zero */ }
            else if (8 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_1_55;
            else if (5 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_1_4;
            else
                retVal = -5;//illegalRotorSpacing;
        }
        /// <summary>
        /// Sector rules reach up to diameter 500: code 6 needs 150–305 and adds Sectors_6, code 8
        /// needs 310–500 and adds nothing, code 0 gives -99. Code 6 at diameter 308 or code 8 at
        /// 305 gives -20.
        /// </summary>
        public void AddPAP3Price_PUMR()
        {
            if (sectorized == 0)
                retVal = -99;//notDefinedIfSectorized;
            else if (1 == sectorized)
            { /* price equals zero */ }
            else if (2 == sectorized && 60 <= diameter && diameter <= 90)
                retVal += PriceRotorRow.Sectors_2;
            else if (4 == sectorized && 91 <= diameter && diameter <= 249)
                retVal += PriceRotorRow.Sectors_4;
            else if (6 == sectorized && 150 <= diameter && diameter <= 305)//flerdelat
                retVal += PriceRotorRow.Sectors_6;
            else if (8 == sectorized && 310 <= diameter && diameter <= assembled_case_diam_150_249)//delning
            { /* price equals zero */ }
            else
                retVal = -20;//illegalSectorizedVariant;
        }
        /// <summary>
        /// Materials 1 and 5 add nothing; 2 and 6 add 1568 + 14 per unit of diameter above 255; 4
        /// and 8 add 2389 + 23 per unit. Material 2 at diameter 300 adds 1568 + 630 = 2198; below
        /// 255 the per-unit term is negative, so diameter 250 adds 1498.
        /// </summary>
        public void AddPAP4Price_PUMR()
        {
            if (material == (int)CasingMaterialType.GalvanizedSheetSteel || material == (int)CasingMaterialType.GalvanizedInsulated)
            {/* */}
            else if (material == (int)CasingMaterialType.Stainless304 || material == (int)CasingMaterialType.Stainless304Insulated)
                retVal += stainless_304_diam_255 + (14 * (diameter - 255));
            else if (material == (int)CasingMaterialType.Stainless316L || material == (int)CasingMaterialType.AlZnCoatedSheetSteel)
                retVal += stainless_316L_diam_255 + (23 * (diameter - 255));
            else
                retVal = -24; //illegalCaseMaterial;
        }
        /// <summary>
        /// Passes design variant 0 only outside diameters 250–300 and variant 2 only inside them;
        /// otherwise 20 to 99 give -99 and the rest -26, so variant 0 at diameter 280 gives -26.
        /// </summary>
        public void ValidateDesignVariant_PUMR()
        {
            if (!(designVariant == 0 && !(250 <= diameter && diameter <= 300)))
            {
                if (!(2 == designVariant && (250 <= diameter && diameter <= 300)))
                {
                    if (20 <= designVariant && designVariant <= 99)
                        retVal = -99;//otherDesignVariant;
                    else
                        retVal = -26;//illegaDesignVariant;
                }
            }
        }
        /// <summary>
        /// Factors by band, the second value for rotor designs 1 and 3: up to 110 × 2.6 or 1.52,
        /// 111–170 × 2.7 or 2.1, 171–250 × 2.8 or 2.9, 251–310 × 3.0 or 2.7, 311–420 × 3.0 or 3.2.
        /// Design 1 at diameter 300 is scaled by 2.7, design 7 by 3.0. The 0.5 is always added.
        /// </summary>
        public void AddPCmultiplier_PUMR()
        {
            bool sorptionOrSorptionWithEdgeReinforced = (1 != rotorDesign) && !(3 == rotorDesign);
            if (diameter <= 110)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 2.6 : 1.52;
            }
            else if (110 < diameter && diameter <= 170)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 2.7 : 2.1;
            }
            else if (170 < diameter && diameter <= 250)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 2.8 : 2.9;
            }
            else if (250 < diameter && diameter <= 310)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 3.0 : 2.7;
            }
            else if (310 < diameter && diameter <= 420)
            {
                retVal *= sorptionOrSorptionWithEdgeReinforced ? 3.0 : 3.2;
            }
            retVal += 0.5;
        }
        /// <summary>
        /// PUML accepts the whole span 30–420; 460 and 500 give -99, and any other diameter or a
        /// missing rotor row gives -3.
        /// </summary>
        public void ValidateDiameter_PUML()
        {
            if (PriceRotorRow == null)
                retVal = -3;//illegalDiameter;
            else if (30 <= diameter && diameter <= 420)
            { /* price equals zero */}
            else if (460 == diameter || assembled_case_diam_150_249 == diameter)
                retVal = -99;//assembledSplitRotor;
            else
                retVal = -3;// illegalDiameter;
        }
        /// <summary>
        /// Same rotor design surcharges as the PURR and PUMR steps, but the starting value also
        /// includes the row's packaging price.
        /// </summary>
        public void AddPAP1Price_PUML()
        {
            retVal = (PriceRotorRow.RotorPrice + PriceRotorRow.Packaging);
            if (rotorDesign == 0)
                retVal += PriceRotorRow.RegAsorp;
            else if (1 == rotorDesign)
            { /* price equals zero */ }
            else if (3 == rotorDesign)
                retVal += PriceRotorRow.EdgeReinforced;
            else if (5 == rotorDesign)
                retVal += PriceRotorRow.Epoxy;
            else if (6 == rotorDesign)
                retVal = -99;//otherRotorDesign;
            else if (7 == rotorDesign)
                retVal += PriceRotorRow.Sorption;
            else if (8 == rotorDesign)
                retVal += (PriceRotorRow.Sorption + PriceRotorRow.EdgeReinforced);
            else if (9 == rotorDesign)
                retVal += PriceRotorRow.RegAsorp;
            else
                retVal = -4;//illegalRotorType;
        }
        /// <summary>
        /// Uses the PUMR foil codes and additionally reports 3, 4 and 7 as -98 rather than -5.
        /// </summary>
        public void AddPAP2Price_PUML()
        {
            if (2 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_2_65;
            else if (6 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_2_0;
            else if (1 == rotorFoilSpacing)
            { /* price equals zero */ }
            else if (8 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_1_55;
            else if (5 == rotorFoilSpacing)
                retVal += PriceRotorRow.Foil_1_4;
            else if (3 == rotorFoilSpacing || 4 == rotorFoilSpacing || 7 == rotorFoilSpacing)
                retVal = -98;//rotorSpacingFalse;
            else
                retVal = -5;//illegalRotorSpacing;
        }
        /// <summary>
        /// Operation mode adds no price; only 1 and 2 are accepted, anything else gives -21.
        /// </summary>
        public void ValidateOperationMode_PUML()
        {
            if (1 == operationMode || 2 == operationMode)
            { /*price equals zero */}
            else retVal = -21;//illuminalOperationMode;
        }
        /// <summary>
        /// Codes 0, 5, 7 and 9 give -99; 1 is free only for diameters 30–250; 2 (60–90), 4 (91–249)
        /// and 6 (150–305) add their sector price; 8 (310–500) is free. Any other combination, such
        /// as code 1 at diameter 300, gives -20.
        /// </summary>
        public void AddPAP3Price_PUML()
        {
            if (sectorized == 0 || 5 == sectorized || 7 == sectorized || 9 == sectorized)
                retVal = -99;//notDefinedIfSectorized;
            else if (1 == sectorized && (30 <= diameter && diameter <= 250))
            { /* price equals zero */ }
            else if (2 == sectorized && 60 <= diameter && diameter <= 90)
                retVal += PriceRotorRow.Sectors_2;
            else if (4 == sectorized && 91 <= diameter && diameter <= 249)
                retVal += PriceRotorRow.Sectors_4;
            else if (6 == sectorized && 150 <= diameter && diameter <= 305)//flerdelat
                retVal += PriceRotorRow.Sectors_6;
            else if (8 == sectorized && 310 <= diameter && diameter <= assembled_case_diam_150_249)//delning
            { /* price equals zero */ }
            else
                retVal = -20;//illegalSectorizedVariant;
        }
        /// <summary>
        /// Periphery designs 1 and 3 are free. Design 2 needs a sectorized rotor with diameter
        /// above 60 and adds 300 + 3 per unit above 60, so diameter 200 adds 720. Anything else
        /// gives -22.
        /// </summary>
        public void AddPAP4Price_PUML()
        {
            if (1 == peripheryDesign || 3 == peripheryDesign)
            { /* */}
            else if (2 == peripheryDesign && 1 < sectorized && 60 < diameter)
                retVal += periphery_design_diam_060 + 3 * (diameter - 60);
            else retVal = -22;//illegalPeripheryDesign;
        }
        /// <summary>
        /// Hub design 1 is always accepted; 3 needs diameter 250–305, 5 needs 30–305, 7 needs
        /// 250–500. Designs 3 and 7 need sectorization 2–7, design 5 accepts 1–7. Other
        /// combinations give -23 and the price is left unchanged.
        /// </summary>
        public void ValidateHubDesign_PUML()
        {
            if (1 == hubDesign)
            { /* */}
            else if (3 == hubDesign && (250 <= diameter && diameter <= 305) && (2 <= sectorized && sectorized <= 7))
            { /* */}
            else if (5 == hubDesign && (30 <= diameter && diameter <= 305) && (1 <= sectorized && sectorized <= 7))
            { /* */}
            else if (7 == hubDesign && (250 <= diameter && diameter <= assembled_case_diam_150_249) && (2 <= sectorized && sectorized <= 7))//delning
            { /* */}
            else retVal = -23;//indalidHubDesign;
        }
        /// <summary>
        /// Material surcharge in three diameter bands: up to 100 the fixed _100 value, 101–250 that
        /// value plus 2 (304) or 3 (316L) per unit above 100, 251–420 the _255 value plus 14 or 23
        /// per unit above 255. The 2.5 factor applies only to sectorized rotors up to 250, so 304
        /// at 300 adds 1568 + 630 = 2198 even when sectorized. Only materials 1, 2 and 4 are
        /// accepted; others give -24.
        /// </summary>
        public void AddPAP5Price_PUML()
        {
            if (material == (int)CassetteMaterialType.GalvanizedSheetSteel)
            { /*  */}
            else if (material == (int)CassetteMaterialType.Stainless304)
            {
                double casingMaterialPrice = 0;
                if (100 >= diameter)
                    casingMaterialPrice = stainless_304_diam_100;
                else if (250 >= diameter)
                    casingMaterialPrice = stainless_304_diam_100 + 2 * (diameter - 100);
                else if (420 >= diameter)
                    casingMaterialPrice = stainless_304_diam_255 + (14 * (diameter - 255));
                if ((1 < sectorized) && (250 >= diameter))
                    casingMaterialPrice *= 2.5; //"flerdelat eller delning"!!Valbart i hela diameter intervallet!!
                retVal += casingMaterialPrice;
            }
            else if (material == (int)CassetteMaterialType.Stainless316L)
            {
                double casingMaterialPrice = 0;
                if (100 >= diameter)
                    casingMaterialPrice = stainless_316L_diam_100;
                else if (250 >= diameter)
                    casingMaterialPrice = stainless_316L_diam_100 + 3 * (diameter - 100);
                else if (420 >= diameter)
                    casingMaterialPrice = stainless_316L_diam_255 + (23 * (diameter - 255));
                if ((1 < sectorized) && (250 >= diameter))
                    casingMaterialPrice *= 2.5; //"flerdelat eller delning"!!Valbart i hela diameter intervallet!!
                retVal += casingMaterialPrice;
            }
            else retVal = -24;//illegalCaseMaterial;
        }
        /// <summary>
        /// Delivery version 1 is allowed only up to diameter 300 and adds 400 for a sectorized
        /// rotor; version 2 needs a sectorized rotor of 60 or more and adds nothing. Version 1 at
        /// diameter 350 gives -25.
        /// </summary>
        public void AddPAP6Price_PUML()
        {
            if (1 == deliveryVersion && diameter <= 300)
            {
                if (1 < sectorized)
                    retVal += assembled_split_rotor;
            }
            else if (2 == deliveryVersion)
            {
                if (60 <= diameter && 1 < sectorized)
                { /* */}
                else
                    retVal = -25;//illegalDeliveryVersion;
            }
            else retVal = -25;//illegalDeliveryVersion;
        }
        /// <summary>
        /// Accepts design variant 0 at every diameter, unlike PUMR; 20 to 99 give -99 and the rest
        /// -26.
        /// </summary>
        public void ValidateDesignVariant_PUML()
        {
            if (designVariant == 0)
            { /* */}
            else if (20 <= designVariant && designVariant <= 99)
                retVal = -99;//otherDesignVariant;
            else
                retVal = -26;//illegaDesignVariant;
        }
        /// <summary>
        /// Rotor design does not affect the PUML factor: up to 110 × 2.6, 111–170 × 2.7, 171–250 ×
        /// 2.8, 251–500 × 3.0, then 0.5 is added.
        /// </summary>
        public void AddPCmultiplier_PUML()
        {
            if (diameter <= 110)
            {
                retVal *= 2.6;
            }
            else if (110 < diameter && diameter <= 170)
            {
                retVal *= 2.7;
            }
            else if (170 < diameter && diameter <= 250)
            {
                retVal *= 2.8;
            }
            else if (250 < diameter && diameter <= 310)
            {
                retVal *= 3.0;
            }
            else if (310 < diameter && diameter <= assembled_case_diam_150_249)//delning
            {
                retVal *= 3.0;
            }
            retVal += 0.5;
        }
        /// <summary>
        /// Same diameter rule as PUMR, but checked against the PUMx row rather than the rotor row.
        /// </summary>
        public void ValidateDiameter_PUMV()
        {
            if (PricePUMxRow == null)
                retVal = -3;//illegalDiameter;
            else if (250 <= diameter && diameter <= 420)
            {/*ok*/}
            else if (460 == diameter || assembled_case_diam_150_249 == diameter)
                retVal = -99;//assembledSplitRotor;
            else retVal = -3;//illegalDiameter;
        }
        /// <summary>
        /// Width and height must lie within the diameter row's limits; width is tested first and
        /// returns -31 before height is checked.
        /// </summary>
        public void ValidateWidthAndHeight_PUMV()
        {
            if (PricePUMxRow.MinWidth > width || PricePUMxRow.MaxWidth < width)
            {
                retVal = -31;//illegalWidth;
                return;
            }
            if (PricePUMxRow.MinHeight > height || PricePUMxRow.MaxHeight < height)
            {
                retVal = -32;//illegalHeight;
            }
        }
        /// <summary>
        /// Assigns the whole PUMV price from the drive unit row; no casing or material price is
        /// added in this branch. A missing row, code 53 above diameter 345 or code 43 at or below
        /// 345 gives -28. The price is interpolated between the row's prices at 250, 300, 350 and
        /// 400, and from 400 on the 350–400 slope is extended: with 2500 at 350 and 3000 at 400,
        /// diameter 420 gives 3000 + 10 × 20 = 3200.
        /// </summary>
        public void AddPAP1Price_PUMV()
        {
            if (PriceDriveUnitPUMVRow == null)//ogiltigt Aktuellt drivdon för vald diameter PriceDriveUnitPUMVRow
            {
                retVal = -28;//illegalDriveUnit;
                return;
            }
            else if ((driveUnit == (int)CaseDriveType.VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz && variable_drive_unit_break_point < diameter)
                || (driveUnit == (int)CaseDriveType.VariableSpeedFrequencyInverterWithSpeedDetector && variable_drive_unit_break_point >= diameter))// illegalDriveUnit
            {
                retVal = -28;//illegalDriveUnit;
                return;
            }
            if (PriceDriveUnitPUMVRow.DriveUnit == driveUnit)
            {
                if (250 <= diameter && diameter < 300)
                {
                    // The 50.0 literal makes this a floating-point division, so the slope keeps
                    // its fraction.
                    double pisss = (PriceDriveUnitPUMVRow.PriceRotorDiameter_300 - PriceDriveUnitPUMVRow.PriceRotorDiameter_250) / 50.0;
                    retVal = (PriceDriveUnitPUMVRow.PriceRotorDiameter_250) + (pisss * (diameter - 250));
                }
                else if (300 <= diameter && diameter < 350)
                {
                    double pisss = (PriceDriveUnitPUMVRow.PriceRotorDiameter_350 - PriceDriveUnitPUMVRow.PriceRotorDiameter_300) / 50.0;
                    retVal = (PriceDriveUnitPUMVRow.PriceRotorDiameter_300) + (pisss * (diameter - 300));
                }
                else if (350 <= diameter && assembled_split_rotor > diameter)
                {
                    double pisss = (PriceDriveUnitPUMVRow.PriceRotorDiameter_400 - PriceDriveUnitPUMVRow.PriceRotorDiameter_350) / 50.0;
                    retVal = (PriceDriveUnitPUMVRow.PriceRotorDiameter_350) + (pisss * (diameter - 350));
                }
                else
                {
                    double pisss = (PriceDriveUnitPUMVRow.PriceRotorDiameter_400 - PriceDriveUnitPUMVRow.PriceRotorDiameter_350) / 50.0;
                    retVal = (PriceDriveUnitPUMVRow.PriceRotorDiameter_400) + (pisss * (diameter - assembled_split_rotor));
                }
            }
            else
                retVal = -28;//illegalDriveUnit;
        }
        /// <summary>
        /// Only validates: when In fails against the set {1, 2} the result is -33, the same number
        /// used for an invalid airflow direction in PUMO.
        /// </summary>
        public void ValidateInstallationAlternative_PUMV()
        {
            if (!installationAlternative.In(new[] { 1, 2 }))
                retVal = -33;//illegalInstallationAlternative;
        }
        /// <summary>
        /// All six CasingMaterialType codes are accepted; material adds no price in PUMV, only a
        /// possible -24.
        /// </summary>
        public void ValidateCasingMaterial_PUMV()
        {
            if (material.In(new[] { (int)CasingMaterialType.GalvanizedSheetSteel, (int)CasingMaterialType.Stainless304,
                (int)CasingMaterialType.Stainless316L, (int)CasingMaterialType.GalvanizedInsulated,
                (int)CasingMaterialType.Stainless304Insulated, (int)CasingMaterialType.AlZnCoatedSheetSteel }))
            {/*ok, nothing*/}
            else
                retVal = -24; //illegalCaseMaterial;
        }
        /// <summary>
        /// Delivery version must be 1 or 2; it carries no surcharge in this branch.
        /// </summary>
        public void ValidateDeliveryVersion_PUMV()
        {
            if (deliveryVersion.In(new[] { 1, 2 }))
            { /* */}
            else retVal = -25;//illegalDeliveryVersion;
        }
        /// <summary>
        /// Uses the same variant rule as ValidateDesignVariant_PUMR and, only when the variant
        /// passes, scales the price by 2.76 and adds 0.5; the error paths return before that. A
        /// drive price of 2200 becomes 6072.5, and GetOrderingCodePrice then returns 7788.
        /// </summary>
        public void ValidateDesignVariant_PUMV()
        {
            if (designVariant == 0 && !(250 <= diameter && diameter <= 300))
            { /* */}
            else if (2 == designVariant && (250 <= diameter && diameter <= 300))
            {/*ok*/}
            else if (20 <= designVariant && designVariant <= 99)
            {
                retVal = -99;//otherDesignVariant;
                return;
            }
            else
            {
                retVal = -26;//illegaDesignVariant;
                return;
            }
            retVal = retVal * 2.76;   //ökar FV med 2,76
            retVal += 0.5;
        }
        /// <summary>
        /// Same diameter rule as ValidateDiameter_PUMV.
        /// </summary>
        public void ValidateDiameter_PUMO()
        {
            if (PricePUMxRow == null)
                retVal = -3;//illegalDiameter;
            else if (250 <= diameter && diameter <= 420)
            {/*ok*/}
            else if (460 == diameter || assembled_case_diam_150_249 == diameter)
                retVal = -99;//assembledSplitRotor;
            else retVal = -3;//illegalDiameter;
        }
        /// <summary>
        /// Assigns the PUMO base price as width × height × cm2Price, after the same width and
        /// height checks as PUMV.
        /// </summary>
        public void AddPAP1Price_PUMO()
        {
            if (PricePUMxRow.MinWidth > width || PricePUMxRow.MaxWidth < width)
            {
                retVal = -31;//illegalWidth;
                return;
            }
            if (PricePUMxRow.MinHeight > height || PricePUMxRow.MaxHeight < height)
            {
                retVal = -32;//illegalHeight;
                return;
            }
            retVal = width * height * PricePUMxRow.cm2Price;
        }
        /// <summary>
        /// Airflow direction 1 is free, 2 subtracts 200, 3, 5 and 7 add 100, 4, 6 and 8 subtract
        /// 100, and anything else gives -33. AddPAP5Price_PUMO later splits the accepted range 1–8
        /// into two groups.
        /// </summary>
        public void AddPAP2Price_PUMO()
        {
            if (1 == airflowDirection)
            { /* */}
            else if (2 == airflowDirection)
                retVal += no_purging_sector;
            else if (3 == airflowDirection || 5 == airflowDirection || 7 == airflowDirection)
                retVal += modified_airflow_with_purging_sector;
            else if (4 == airflowDirection || 6 == airflowDirection || 8 == airflowDirection)
                retVal += modified_airflow_no_purging_sector;
            else retVal = -33;//illegalAirflowDirection;
        }
        /// <summary>
        /// Only rotor seal code 1 is accepted, and it adds no price.
        /// </summary>
        public void ValidateRotorSeals()
        {
            if (1 == rotorSeals)//Brush seal wheel side and brush seal circumference(high tightness)
            { /* */}
            else retVal = -36;//illegalRotorSeals;
        }
        /// <summary>
        /// Delivery version 1 is allowed only for diameters 60–249 and adds nothing; 2 adds 1000 +
        /// 3 × diameter for 150–249 and nothing for 250–500; 3 adds 1000 + 3 × diameter + 500 for
        /// 150–249 and 750 + 3 per unit above 250 for 250–290, so diameter 270 adds 810. Other
        /// cases give -25.
        /// </summary>
        public void AddPAP3Price_PUMO()
        {
            if (1 == deliveryVersion)
            {
                if (60 <= diameter && diameter <= 249)
                { /* */}
                else
                    retVal = -25;//illegalDeliveryVersion;
            }
            else if (2 == deliveryVersion)
            {
                if (150 <= diameter && diameter < 250)
                    retVal += split_case_diam_150_249_base + 3 * diameter;
                else if (250 <= diameter && diameter <= assembled_case_diam_150_249)
                { /* */}
                else
                    retVal = -25;//illegalDeliveryVersion;
            }
            else if (3 == deliveryVersion)
            {
                if (150 <= diameter && diameter < 250)
                    retVal += (split_case_diam_150_249_base + 3 * diameter)
                                + assembled_case_diam_150_249;
                else if (250 <= diameter && diameter <= 290)
                    retVal += assembled_case_diam_250 + 3 * (diameter - 250);
                else
                    retVal = -25;//illegalDeliveryVersion;
            }
            else retVal = -25;//illegalDeliveryVersion;
        }
        /// <summary>
        /// Material 1 is free; 2, 4 and 5 add the row's 304, 316L and galvanized insulated prices;
        /// 6 adds 1.5 × the 304 price plus the insulated price, and 8 adds 1.5 × the 316L price
        /// plus the insulated price. With 400 for 304 and 300 insulated, material 6 adds 900.
        /// </summary>
        public void AddPAP4Price_PUMO()
        {
            if (material == (int)CasingMaterialType.GalvanizedSheetSteel)
            { /* */}
            else if (material == (int)CasingMaterialType.Stainless304)
                retVal += PricePUMxRow.PriceStainless304;
            else if (material == (int)CasingMaterialType.Stainless316L)
                retVal += PricePUMxRow.PriceStainless316L;
            else if (material == (int)CasingMaterialType.GalvanizedInsulated)
                retVal += PricePUMxRow.PriceGalvanizedInsulated;
            else if (material == (int)CasingMaterialType.Stainless304Insulated)
                retVal += (1.5 * PricePUMxRow.PriceStainless304) + PricePUMxRow.PriceGalvanizedInsulated;// 1.5*cassMatPrice[2] + cassMatPrice[5];
            else if (material == (int)CasingMaterialType.AlZnCoatedSheetSteel)
                retVal += (1.5 * PricePUMxRow.PriceStainless316L) + PricePUMxRow.PriceGalvanizedInsulated;// 1.5*cassMatPrice[4] + cassMatPrice[5];
            else
                retVal = -24; // illegalCaseMaterial;
        }
        /// <summary>
        /// Reads inspectionSide as two digits. The tens digit must be 1–4 for airflow directions
        /// 1–4 and 5–8 for directions 5–8; the ones digit 0 adds nothing, 1 or 2 add 300, 3 adds
        /// 600, and 4–9 give -27. So 23 with airflow 2 adds 600, while 53 with airflow 2 gives -27.
        /// </summary>
        public void AddPAP5Price_PUMO()
        {
            if (1 <= airflowDirection && 4 >= airflowDirection)
            {
                // Integer division yields the tens digit for values 10 to 99; values of 50 or more
                // fail this range.
                if (1 <= inspectionSide / 10 && 5 > inspectionSide / 10)
                {
                    if (1 == inspectionSide % 10)
                        retVal += inspection_side_left;
                    else if (2 == inspectionSide % 10)
                        retVal += inspection_side_right;
                    else if (3 == inspectionSide % 10)
                        retVal += inspection_side_left_right;
                    else if (inspectionSide % 10 != 0)
                        retVal = -27;//illegalInspectionSide;
                }
                else retVal = -27;//illegalInspectionSide;
            }
            else if (5 <= airflowDirection && 8 >= airflowDirection)
            {
                if (5 <= inspectionSide / 10 && 9 > inspectionSide / 10)
                {
                    if (1 == inspectionSide % 10)
                        retVal += inspection_side_left;
                    else if (2 == inspectionSide % 10)
                        retVal += inspection_side_right;
                    else if (3 == inspectionSide % 10)
                        retVal += inspection_side_left_right;
                    else if (inspectionSide % 10 != 0)
                        retVal = -27;//illegalInspectionSide;
                }
                else retVal = -27;//illegalInspectionSide;
            }
        }
        /// <summary>
        /// Same pass rule as PUMV, variant 0 outside diameters 250–300 and variant 2 inside; 20 to
        /// 99 give -99 and the rest -26. Unlike PUMV it leaves scaling to AddPCmultiplier_PUMO.
        /// </summary>
        public void ValidateDesignVariant_PUMO()
        {
            if (designVariant == 0 && !(250 <= diameter && diameter <= 300))
            { /* */}
            else if (2 == designVariant && (250 <= diameter && diameter <= 300))
            {/*ok*/}
            else if (20 <= designVariant && designVariant <= 99)
                retVal = -99;//otherDesignVariant;
            else
                retVal = -26;//illegaDesignVariant;
        }
        /// <summary>
        /// Diameters are already limited to 250–420 here: above 310 the factor is 2.5, from 250 to
        /// 310 it is 2.73, and 0.5 is then added.
        /// </summary>
        public void AddPCmultiplier_PUMO()
        {
            if (310 < diameter)
            {
                retVal *= 2.5;
            }
            else if (250 <= diameter && diameter <= 310)
            {
                retVal *= 2.73;
            }
            retVal += 0.5;
        }
    }
}
