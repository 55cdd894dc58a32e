/*
 * Builds a price table of rotor, casing and drive ordering codes from the user's choice of product
 * family, diameter step, rotor designs, foil spacings and drive types. Every tick of a selection
 * control runs CheckedChanged, which enables Update only when each required group has at least one
 * box checked. Update pairs each checked design with each checked foil spacing and asks
 * OrderingKeysService for codes at every diameter from _startDiameter to _endDiameter. PUML goes
 * through a rotor-only path; the other families go through a cassette path up to 250 and a case
 * path above it. The resulting rows feed the grid, and the grid's data source is what the Excel
 * export writes out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ObveZo.Controls;
using OfficeOpenXml;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Services;
using ObveZo.Domain.Services;
using ObveZo.Domain.Types;
using SelectVelratia.Domain.Enums;

namespace ObveZo.Controls
{
    public partial class NetPriceListControl : XtraUserControl
    {
        /// <summary>
        /// One service instance is shared by both price-list builders for every rotor, cassette and
        /// case lookup.
        /// </summary>
        private OrderingKeysService _productService = new OrderingKeysService();
        /// <summary>
        /// Recomputed from scratch by CheckedChanged on each selection change and used only to
        /// enable or disable the Update button.
        /// </summary>
        private bool _selectionIsGood;


        /// <summary>
        /// Inclusive bounds of the diameter sweep; with a step of 10 the loop visits 30, 40, … 500,
        /// which is 48 diameters, and with a step of 5 it visits 95.
        /// </summary>
        private int _startDiameter = 30;
        private int _endDiameter = 500;
        /// <summary>
        /// Set from the radio buttons at the start of each Update click and passed to the rotor
        /// lookups, so it reflects the family chosen at that click, not at construction.
        /// </summary>
        private RotorRotorType _rotorType = RotorRotorType.NONE;
        /// <summary>
        /// Filled in the constructor from VelratiaContext and used there to decide which design and
        /// foil-spacing boxes are shown.
        /// </summary>
        private string _customerNumber = "";

        /// <summary>
        /// The call order matters: the designer controls must exist before anything touches them,
        /// and event handlers are wired only after the initial setup.
        /// </summary>
        public NetPriceListControl()
        {

            InitializeComponent();
            PopulateTranslations();
            PopulateDiscountAndCurrency();
            SetSortimentCodes();
            movePanelsToRightLocation();
            // No radio button is checked yet, so this call hides the drive-type label and all
            // three drive panels until a product family is chosen.
            displayDriveType(null, null);
            // There is nothing to export until an Update click has produced at least one row.
            btnExcelExport.Enabled = false;
            // _selectionIsGood is still false here, so Update starts disabled.
            EnableUpdateButton(_selectionIsGood);
            SetUpEventHandling();

            // Visibility is applied once here; setting CustomerNumber later stores the value but
            // does not run EnableSelectionsOnCustomerNumber again.
            _customerNumber = VelratiaContext.GetCustomerID();
            EnableSelectionsOnCustomerNumber();

        }

        /// <summary>
        /// Stacks the PUMO and PUSA drive panels on the position of the PURABCD panel, so the three
        /// panels share one spot and displayDriveType decides which one is visible and on top.
        /// </summary>
        private void movePanelsToRightLocation()
        {
            int left = panelDriveTypePURABCD.Left;
            int top = panelDriveTypePURABCD.Top;

            panelDriveTypePUMO.Location = new System.Drawing.Point(left, top);
            panelDriveTypePUSA.Location = new System.Drawing.Point(left, top);
        }

        /// <summary>
        /// Hides every drive panel and then shows at most one, based on the checked family radio
        /// and the product range. It is hooked to all three family radios, so switching families
        /// runs it twice (once for the radio that clears, once for the one that checks); each run
        /// reads the current state, so the last run gives the final layout.
        /// </summary>
        private void displayDriveType(object sender, EventArgs e)
        {
            lblDriveType.Visible = false;
            panelDriveTypePURABCD.Visible = false;
            panelDriveTypePUSA.Visible = false;
            panelDriveTypePUMO.Visible = false;

            // PUML has no drive choice, so the label and all panels stay hidden.
            if (rdbAlfaCode_PUML.Checked)
            {
                return;
            }

            if (rdbAlfaCode_PURABCD.Checked)
            {
                // The same PURABCD radio shows a different panel per product range: the larger
                // PURABCD drive list for Eurovent, and the four-item PUSA list for any other
                // range.
                if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent)
                {
                    panelDriveTypePURABCD.Visible = true;
                    panelDriveTypePURABCD.BringToFront();
                    lblDriveType.Visible = true;
                }
                else
                {
                    panelDriveTypePUSA.Visible = true;
                    panelDriveTypePUSA.BringToFront();
                    lblDriveType.Visible = true;
                }
            }

            // The three branches cannot overlap, because only one radio in the panel can be
            // checked at a time.
            if (rdbAlfaCode_PUMO.Checked)
            {
                panelDriveTypePUMO.Visible = true;
                panelDriveTypePUMO.BringToFront();
                lblDriveType.Visible = true;
            }
        }

        public string CustomerNumber
        {
            get { return _customerNumber; }
            // Only stores the number; it does not change which options are visible.
            set
            {
                _customerNumber = value;
            }
        }

        /// <summary>
        /// Sends every selection control to CheckedChanged so the Update button tracks validity.
        /// The family radios also get displayDriveType, added after CheckedChanged, so both run on
        /// each family change.
        /// </summary>
        private void SetUpEventHandling()
        {
            rdbAlfaCode_PUML.CheckedChanged += CheckedChanged;
            rdbAlfaCode_PURABCD.CheckedChanged += CheckedChanged;
            rdbAlfaCode_PUMO.CheckedChanged += CheckedChanged;

            rdbRotorDia_5cm.CheckedChanged += CheckedChanged;
            rdbRotorDia_10cm.CheckedChanged += CheckedChanged;

            chbDesignRegAsorp.CheckedChanged += CheckedChanged;
            chbNonHygroscopicRotor.CheckedChanged += CheckedChanged;
            chbEdgeReinforcedNonHygroscopicRotor.CheckedChanged += CheckedChanged;
            chbEpoxyCoatedNonHygroscopicRotor.CheckedChanged += CheckedChanged;
            chbVelratiaSorption.CheckedChanged += CheckedChanged;
            chbVelratiaSorptionEdgeReinforced.CheckedChanged += CheckedChanged;
            chbRegAsorpEdgeReinforced.CheckedChanged += CheckedChanged;

            // Foil spacing is user-selectable only for Eurovent; other ranges get no handlers on
            // these boxes.
            if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent)
            {
                chbFoilSpacing17.CheckedChanged += CheckedChanged;
                chbFoilSpacing265.CheckedChanged += CheckedChanged;
                chbFoilSpacing14.CheckedChanged += CheckedChanged;
                chbFoilSpacing20.CheckedChanged += CheckedChanged;
                chbFoilSpacing155.CheckedChanged += CheckedChanged;
                chbFoilSpacing16_270.CheckedChanged += CheckedChanged;
                chbFoilSpacing18_270.CheckedChanged += CheckedChanged;
                chbFoilSpacing21_270.CheckedChanged += CheckedChanged;

            }
            else
            {
                // Outside Eurovent, 1.7 mm is forced on and locked. No handler is attached to this
                // box, so checking it here does not run CheckedChanged, but it still meets the
                // foil-spacing rule later and is the only spacing GetSelectedFoilspacings can
                // return for these ranges.
                chbFoilSpacing17.Checked = true;
                chbFoilSpacing17.Enabled = false;

            }



            chbWithoutMotor.CheckedChanged += CheckedChanged;
            chbConstantSpeedHeatRecovery3x400V50Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedHeatRecovery1x230V50Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedHeatRecovery3x230V50HzNorway.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery3x400V50Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery1x230V50Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery3x230V50HzNorway.CheckedChanged += CheckedChanged;
            chbVariableSpeedWithRotationMonitor1x2305060Hz.CheckedChanged += CheckedChanged;
            chbVariableSpeedWithSpeedDetectorAndDisplay.CheckedChanged += CheckedChanged;

            chbConstantSpeedHeatRecovery3x400V60Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedHeatRecovery1x230V60Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedHeatRecovery3x440V60Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery3x400V60Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery1x230V60Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery3x440V60Hz.CheckedChanged += CheckedChanged;

            chbWithoutMotorPUSA.CheckedChanged += CheckedChanged;
            chbConstantSpeedHeatRecovery3x400V50HzPUSA.CheckedChanged += CheckedChanged;
            chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery3x400V50HzPUSA.CheckedChanged += CheckedChanged;

            chbWithoutMotorCalculatedForHeatRecovery.CheckedChanged += CheckedChanged;
            chbConstantSpeedHeatRecovery3x220240380420V50Hz.CheckedChanged += CheckedChanged;
            chbWithoutMotorCalculatedForCoolingRecovery.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery3x220240380420V50Hz.CheckedChanged += CheckedChanged;
            chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.CheckedChanged += CheckedChanged;
            chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.CheckedChanged += CheckedChanged;
            chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.CheckedChanged += CheckedChanged;
            chbConstantSpeedHeatRecovery3x220240380420V60Hz.CheckedChanged += CheckedChanged;
            chbConstantSpeedCoolingRecovery3x220240380420V60Hz.CheckedChanged += CheckedChanged;
            chbConstantSspeedCoolingRecovery3x440V60Hz.CheckedChanged += CheckedChanged;

            // Attached after CheckedChanged on the same radios; both handlers read only the
            // controls' state, so their order does not change the result.
            rdbAlfaCode_PUML.CheckedChanged += displayDriveType;
            rdbAlfaCode_PURABCD.CheckedChanged += displayDriveType;
            rdbAlfaCode_PUMO.CheckedChanged += displayDriveType;
        }

        /// <summary>
        /// Shows or hides each design and foil-spacing box from per-customer lookups, reading only
        /// the listed keys of each returned collection. Hiding a box does not clear its Checked
        /// state, so a box that was already checked still counts in validation and in the price
        /// list.
        /// </summary>
        private void EnableSelectionsOnCustomerNumber()
        {
            var rotorDesignDict = CustomerNumberService.RotorDesign(_customerNumber);
            // Design keys 0, 1, 2, 5, 7, 8 and 9 are read; any other keys in the result are
            // ignored.
            chbDesignRegAsorp.Visible = rotorDesignDict[0];
            chbNonHygroscopicRotor.Visible = rotorDesignDict[1];
            chbEdgeReinforcedNonHygroscopicRotor.Visible = rotorDesignDict[2];
            chbEpoxyCoatedNonHygroscopicRotor.Visible = rotorDesignDict[5];
            chbVelratiaSorption.Visible = rotorDesignDict[7];
            chbVelratiaSorptionEdgeReinforced.Visible = rotorDesignDict[8];
            chbRegAsorpEdgeReinforced.Visible = rotorDesignDict[9];

            // Foil-spacing keys 1, 2, 5, 6, 8, 10, 11 and 12 are read, each mapped to one box.
            var foilSpacingDict = CustomerNumberService.FoilSpacing(_customerNumber);
            chbFoilSpacing17.Visible = foilSpacingDict[1];
            chbFoilSpacing265.Visible = foilSpacingDict[2];
            chbFoilSpacing14.Visible = foilSpacingDict[5];
            chbFoilSpacing20.Visible = foilSpacingDict[6];
            chbFoilSpacing155.Visible = foilSpacingDict[8];
            chbFoilSpacing16_270.Visible = foilSpacingDict[10];
            chbFoilSpacing18_270.Visible = foilSpacingDict[11];
            chbFoilSpacing21_270.Visible = foilSpacingDict[12];

        }

        /// <summary>
        /// A selection is valid when a family and a diameter step are chosen, at least one design
        /// and one foil spacing are checked, and, for PURABCD and PUMO, at least one drive from
        /// that family's panel is checked. Example: PUMO, 5 cm, RegAsorp and 1.7 mm with no PUMO
        /// drive ticked passes the first checks but fails the last one, so Update stays disabled.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            _selectionIsGood = false;

            // This starts the result as true only when a family is chosen; each later check can
            // only turn it back to false.
            if (rdbAlfaCode_PUML.Checked || rdbAlfaCode_PURABCD.Checked || rdbAlfaCode_PUMO.Checked)
            {
                _selectionIsGood = true;
            }

            // GetDiameterStep would fall back to 10 with neither radio checked, but this rule
            // prevents Update from being reached in that state.
            if (!rdbRotorDia_5cm.Checked && !rdbRotorDia_10cm.Checked)
            {
                _selectionIsGood = false;
            }

            // The check reads Checked, not Visible, so a checked box that the customer rules have
            // hidden still satisfies it.
            if (!chbDesignRegAsorp.Checked && !chbNonHygroscopicRotor.Checked && !chbEdgeReinforcedNonHygroscopicRotor.Checked &&
                !chbEpoxyCoatedNonHygroscopicRotor.Checked && !chbVelratiaSorption.Checked && !chbVelratiaSorptionEdgeReinforced.Checked &&
                !chbRegAsorpEdgeReinforced.Checked)
            {
                _selectionIsGood = false;
            }

            if (!chbFoilSpacing17.Checked && !chbFoilSpacing265.Checked && !chbFoilSpacing14.Checked &&
                !chbFoilSpacing20.Checked && !chbFoilSpacing155.Checked && !chbFoilSpacing16_270.Checked && !chbFoilSpacing18_270.Checked && !chbFoilSpacing21_270.Checked)
            {
                _selectionIsGood = false;
            }

            // The PURABCD drive requirement is checked against whichever panel displayDriveType
            // shows for the current product range, so the boxes on the hidden panel do not count.
            if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent)
            {
                if (rdbAlfaCode_PURABCD.Checked && !chbWithoutMotor.Checked && !chbConstantSpeedHeatRecovery3x400V50Hz.Checked &&
                !chbConstantSpeedHeatRecovery1x230V50Hz.Checked && !chbConstantSpeedHeatRecovery3x230V50HzNorway.Checked &&
                !chbConstantSpeedCoolingRecovery3x400V50Hz.Checked && !chbConstantSpeedCoolingRecovery1x230V50Hz.Checked &&
                !chbConstantSpeedCoolingRecovery3x230V50HzNorway.Checked && !chbVariableSpeedWithRotationMonitor1x2305060Hz.Checked &&
                !chbVariableSpeedWithSpeedDetectorAndDisplay.Checked && !chbConstantSpeedHeatRecovery3x400V60Hz.Checked &&
                !chbConstantSpeedHeatRecovery1x230V60Hz.Checked && !chbConstantSpeedHeatRecovery3x440V60Hz.Checked &&
                !chbConstantSpeedCoolingRecovery3x400V60Hz.Checked && !chbConstantSpeedCoolingRecovery1x230V60Hz.Checked &&
                !chbConstantSpeedCoolingRecovery3x440V60Hz.Checked)
                {
                    _selectionIsGood = false;
                }
            }
            else
            {
                if (rdbAlfaCode_PURABCD.Checked &&
                        !chbWithoutMotorPUSA.Checked && !chbConstantSpeedHeatRecovery3x400V50HzPUSA.Checked &&
                        !chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.Checked && !chbConstantSpeedCoolingRecovery3x400V50HzPUSA.Checked
                        )
                {
                    _selectionIsGood = false;
                }
            }


            // PUML has no drive rule, so PUML selections are valid without any drive box.
            if (rdbAlfaCode_PUMO.Checked && !chbWithoutMotorCalculatedForHeatRecovery.Checked &&
                !chbConstantSpeedHeatRecovery3x220240380420V50Hz.Checked && !chbWithoutMotorCalculatedForCoolingRecovery.Checked &&
                !chbConstantSpeedCoolingRecovery3x220240380420V50Hz.Checked && !chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.Checked &&
                !chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.Checked && !chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.Checked &&
                !chbConstantSpeedHeatRecovery3x220240380420V60Hz.Checked && !chbConstantSpeedCoolingRecovery3x220240380420V60Hz.Checked && !chbConstantSspeedCoolingRecovery3x440V60Hz.Checked)
            {
                _selectionIsGood = false;
            }

            // Update can be enabled by one tick and disabled again by the next; only the latest
            // state counts.
            EnableUpdateButton(_selectionIsGood);
        }

        private void EnableUpdateButton(bool enabled)
        {
            btnUpdate.Enabled = enabled;
        }

        private void PopulateTranslations()
        {
        }

        /// <summary>
        /// Maps the family radio to the rotor type the services expect: the PURABCD radio yields
        /// PURR and the PUMO radio yields PUMR. NONE is returned only when no family radio is
        /// checked.
        /// </summary>
        private RotorRotorType GetSelectedRotorType()
        {
            if (rdbAlfaCode_PUML.Checked)
            {
                return RotorRotorType.PUML;
            }

            if (rdbAlfaCode_PURABCD.Checked)
            {
                return RotorRotorType.PURR;
            }

            if (rdbAlfaCode_PUMO.Checked)
            {
                return RotorRotorType.PUMR;
            }

            return RotorRotorType.NONE;
        }

        /// <summary>
        /// Builds the table for the current selection and binds it to the grid, replacing any
        /// earlier result.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {

            _rotorType = GetSelectedRotorType();
            // The design × foil-spacing pairs are read once here and reused for every diameter.
            var selectedlist = GetSelectedList();
            List<NetPriceListModel> list;

            // PUML rows carry a rotor code only; every other family goes through the casing and
            // drive path.
            if (_rotorType == RotorRotorType.PUML)
            {
                list = GetNetPriceListWithoutCasing(selectedlist);
            }
            else
            {
                list = GetNetPriceList(selectedlist);
            }

            // The export button is enabled only when this run produced at least one row.
            if (list != null && list.Count > 0)
                btnExcelExport.Enabled = true;

            gcNetPriceTable.DataSource = list;
            // Captions are set by column position, so they depend on the grid's first four
            // auto-created columns matching this order.
            var headers = new List<string> { "Rotor ordering code", "Casing ordering code", "Drive ordering code", "Total price" };
            for (int i = 0; i < headers.Count; i++)
            {
                gridView1.Columns[i].Caption = TranslationService.GetPhrase(headers[i]);
            }
        }

        private void PopulateDiscountAndCurrency()
        {
        }

        /// <summary>
        /// Changes only the displayed family names per product range; the radios still map to the
        /// same rotor types in GetSelectedRotorType.
        /// </summary>
        private void SetSortimentCodes()
        {
            if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent)
            {
                rdbAlfaCode_PUML.Text = "PUML";
                rdbAlfaCode_PURABCD.Text = "PURABCD/ PURR";
                rdbAlfaCode_PUMO.Text = "PUMO/ PUMR/ PUMV";
            }
            else
            {
                rdbAlfaCode_PUML.Text = "PUSL";
                rdbAlfaCode_PURABCD.Text = "PUSA/ PUSR";
                rdbAlfaCode_PUMO.Text = "POSA/ POSR/ PUMV";
            }
        }

        /// <summary>
        /// For each diameter in the sweep and each design/foil pair, asks for rotor codes and keeps
        /// only results reported as CalculationOk. Each kept result gives one row with the first
        /// ordering code and the rotor price. Example: a 10 cm step with 2 pairs makes 96 lookups
        /// and at most 96 rows.
        /// </summary>
        private List<NetPriceListModel> GetNetPriceListWithoutCasing(List<NetPriceSelectModel> selectedlist)
        {

            var diameterStep = GetDiameterStep();
            var currencyFactor = GetCurrencyFactor();
            var retval = new List<NetPriceListModel>();

            for (int diameter = _startDiameter; diameter <= _endDiameter; diameter = diameter + diameterStep)
            {
                foreach (var item in selectedlist)
                {
                    var rotorData = _productService.GetRotorOrderingCodes(diameter, item.DesignType, item.FoilSpacingType, _rotorType);

                    if (rotorData.ResultType == VelratiaResultType.CalculationOk)
                    {
                        // Casing and drive codes are empty strings, and their prices are passed as
                        // empty strings to SetPrices.
                        var vm = new NetPriceListModel { RotorOrderingCode = rotorData.OrderingCodeList.First(), CaseOrderingCode = "", DriveOrderingCode = "" };
                        vm.SetPrices(CalculatePrice(rotorData.Price, currencyFactor), "", "", VelratiaContext.GetDiscount());

                        retval.Add(vm);
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Diameters up to 250 are priced as cassettes with the PURABCD drive boxes; larger
        /// diameters are priced as cases with the PUMO drive boxes. The two drive lists are empty
        /// for the other family, so in practice PURABCD rows stop at 250 and PUMO rows start above
        /// it. Example: PURABCD with a 10 cm step, one pair and two drives gives 23 diameters × 4
        /// casings × 2 drives, which is at most 184 rows.
        /// </summary>
        private List<NetPriceListModel> GetNetPriceList(List<NetPriceSelectModel> selectedlist)
        {
            var diameterStep = GetDiameterStep();
            var currencyFactor = GetCurrencyFactor();
            var retval = new List<NetPriceListModel>();

            for (int diameter = _startDiameter; diameter <= _endDiameter; diameter = diameter + diameterStep)
            {
                if (diameter <= 250)
                {
                    foreach (var item in selectedlist)
                    {
                        var rotorData = _productService.GetRotorOrderingCodesPUMR(diameter, item.DesignType, item.FoilSpacingType, _rotorType);

                        if (rotorData.ResultType == VelratiaResultType.CalculationOk)
                        {
                            // Each successful rotor gets every casing paired with every selected
                            // drive, and each pair is looked up separately.
                            var cassetteCasingList = GetCassetteCasingTypeList();
                            var cassetteDriveList = GetCassetteDriveTypeList();

                            foreach (var caseType in cassetteCasingList)
                            {
                                foreach (var driveType in cassetteDriveList)
                                {
                                    // When the lookup succeeds the row takes the rotor code plus
                                    // the cassette code; the drive code and drive price stay empty
                                    // on this path.
                                    var cassetteData = _productService.GetCassetteOrderingCodes(diameter, caseType, driveType);

                                    if (cassetteData.ResultType == VelratiaResultType.CalculationOk)
                                    {
                                        var vm = new NetPriceListModel { RotorOrderingCode = rotorData.OrderingCodeList.First(), CaseOrderingCode = cassetteData.OrderingCodeList.First(), DriveOrderingCode = "" };
                                        vm.SetPrices(CalculatePrice(rotorData.Price, currencyFactor), CalculatePrice(cassetteData.Price, currencyFactor), "", VelratiaContext.GetDiscount());

                                        retval.Add(vm);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (var item in selectedlist)
                    {
                        // Above 250 the rotor type is fixed to PUMR instead of _rotorType, and the
                        // result is checked for null before use.
                        var rotorData = _productService.GetRotorOrderingCodesPUMR(diameter, item.DesignType, item.FoilSpacingType, RotorRotorType.PUMR);

                        if (rotorData != null && rotorData.ResultType == VelratiaResultType.CalculationOk)
                        {
                            var caseDriveTypes = GetCaseDriveTypeList();

                            foreach (var driveType in caseDriveTypes)
                            {
                                // Case lookups return case and drive codes and prices together, so
                                // each successful result fills all three price columns of its row.
                                var casedata = _productService.GetCaseOrderingCodes(diameter, item.DesignType, item.FoilSpacingType, driveType);

                                if (casedata.ResultType == VelratiaResultType.CalculationOk)
                                {
                                    var vm = new NetPriceListModel { RotorOrderingCode = rotorData.OrderingCodeList.First(), CaseOrderingCode = casedata.CaseOrderingCode, DriveOrderingCode = casedata.DriveOrderingCode };
                                    vm.SetPrices(CalculatePrice(rotorData.Price, currencyFactor), CalculatePrice(casedata.CasePrice, currencyFactor), CalculatePrice(casedata.DrivePrice, currencyFactor), VelratiaContext.GetDiscount());

                                    retval.Add(vm);

                                }
                            }
                        }
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Returns 5 only for the 5 cm radio; every other state gives 10.
        /// </summary>
        private int GetDiameterStep()
        {
            if (rdbRotorDia_5cm.Checked)
            {
                return 5;
            }

            return 10;
        }

        /// <summary>
        /// Builds the cross product of checked designs and checked foil spacings, grouped by design
        /// in the fixed order below. Example: 2 designs × 3 spacings give 6 pairs; with no spacing
        /// checked the list is empty and no lookups run.
        /// </summary>
        private List<NetPriceSelectModel> GetSelectedList()
        {
            var selectedlist = new List<NetPriceSelectModel>();

            if (chbDesignRegAsorp.Checked)
            {
                selectedlist.AddRange(GetNetPriceSelectList(VelratiaDesignType.RegAsorp));
            }

            if (chbNonHygroscopicRotor.Checked)
            {
                selectedlist.AddRange(GetNetPriceSelectList(VelratiaDesignType.NonHygroscopic));
            }

            if (chbEdgeReinforcedNonHygroscopicRotor.Checked)
            {
                selectedlist.AddRange(GetNetPriceSelectList(VelratiaDesignType.NonHygroscopicEdgeReinforced));
            }

            if (chbEpoxyCoatedNonHygroscopicRotor.Checked)
            {
                selectedlist.AddRange(GetNetPriceSelectList(VelratiaDesignType.NonHygroscopicEpoxy));
            }

            if (chbVelratiaSorption.Checked)
            {
                selectedlist.AddRange(GetNetPriceSelectList(VelratiaDesignType.MimezoSorption));
            }

            if (chbVelratiaSorptionEdgeReinforced.Checked)
            {
                selectedlist.AddRange(GetNetPriceSelectList(VelratiaDesignType.MimezoSorptionEdgeReinforced));
            }
            if (chbRegAsorpEdgeReinforced.Checked)
            {
                selectedlist.AddRange(GetNetPriceSelectList(VelratiaDesignType.RegAsorpEdgeReinforced));
            }

            return selectedlist;
        }

        /// <summary>
        /// Returns the checked spacings in a fixed order; GetNetPriceSelectList calls it again for
        /// every design, so each design gets the same list.
        /// </summary>
        private List<VelratiaFoilSpacingType> GetSelectedFoilspacings()
        {
            var retval = new List<VelratiaFoilSpacingType>();

            if (chbFoilSpacing17.Checked)
            {
                retval.Add(VelratiaFoilSpacingType.Height17);
            }
            if (chbFoilSpacing265.Checked)
            {
                retval.Add(VelratiaFoilSpacingType.Height265);
            }

            if (chbFoilSpacing14.Checked)
            {
                retval.Add(VelratiaFoilSpacingType.Height14);
            }

            if (chbFoilSpacing20.Checked)
            {
                retval.Add(VelratiaFoilSpacingType.Height20);
            }

            if (chbFoilSpacing155.Checked)
            {
                retval.Add(VelratiaFoilSpacingType.Height155);
            }

            if (chbFoilSpacing16_270.Checked)
            {
                // The three boxes named with 270 map to the Width270Efficient spacing types rather
                // than the Height types.
                retval.Add(VelratiaFoilSpacingType.Width270Efficient16);
            }

            if (chbFoilSpacing18_270.Checked)
            {
                retval.Add(VelratiaFoilSpacingType.Width270Efficient18);
            }

            if (chbFoilSpacing21_270.Checked)
            {
                retval.Add(VelratiaFoilSpacingType.Width270Efficient21);
            }

            return retval;
        }

        /// <summary>
        /// Pairs one design with each checked foil spacing, keeping the spacing order.
        /// </summary>
        private List<NetPriceSelectModel> GetNetPriceSelectList(VelratiaDesignType designType)
        {
            var foilspacings = GetSelectedFoilspacings();

            var retval = new List<NetPriceSelectModel>();

            foreach (var foilSpacing in foilspacings)
            {
                var vm = new NetPriceSelectModel { FoilSpacingType = foilSpacing, DesignType = designType };
                retval.Add(vm);
            }

            return retval;
        }

        /// <summary>
        /// All four cassette casings are always priced; the casing is not something the user
        /// selects.
        /// </summary>
        private List<CassetteCasingType> GetCassetteCasingTypeList()
        {
            var retval = new List<CassetteCasingType>();
            retval.Add(CassetteCasingType.PURA);
            retval.Add(CassetteCasingType.PURB);
            retval.Add(CassetteCasingType.PURC);
            retval.Add(CassetteCasingType.PURD);

            return retval;
        }

        /// <summary>
        /// Reads only the panel that matches the product range, so the same CassetteDriveType can
        /// come from either panel. With PURABCD unchecked the list is empty, and the cassette loop
        /// then adds no rows.
        /// </summary>
        private List<CassetteDriveType> GetCassetteDriveTypeList()
        {
            var retval = new List<CassetteDriveType>();

            if (rdbAlfaCode_PURABCD.Checked)
            {

                if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent)
                {
                    if (chbWithoutMotor.Checked)
                    {
                        retval.Add(CassetteDriveType.WithoutMotor);
                    }
                    if (chbConstantSpeedHeatRecovery3x400V50Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedHeatRecovery3X400V50Hz);
                    }

                    if (chbConstantSpeedHeatRecovery1x230V50Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedHeatRecovery1X230V50Hz);
                    }

                    if (chbConstantSpeedHeatRecovery3x230V50HzNorway.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedHeatRecovery3X230V50HzNorway);
                    }

                    if (chbConstantSpeedCoolingRecovery3x400V50Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedCoolingRecovery3X400V50Hz);
                    }

                    if (chbConstantSpeedCoolingRecovery1x230V50Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedCoolingRecovery1X230V50Hz);
                    }

                    if (chbConstantSpeedCoolingRecovery3x230V50HzNorway.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedCoolingRecovery3X230V50HzNorway);
                    }

                    if (chbVariableSpeedWithRotationMonitor1x2305060Hz.Checked)
                    {
                        // The rotation-monitor box maps to the speed-detector drive type, and the
                        // speed-detector-and-display box maps to the display type.
                        retval.Add(CassetteDriveType.VariableSpeedWith1X230V50Or60HzWithSpeedDetector);
                    }
                    if (chbVariableSpeedWithSpeedDetectorAndDisplay.Checked)
                    {
                        retval.Add(CassetteDriveType.VariableSpeedWithDisplay1X230V50Or60Hz);
                    }

                    if (chbConstantSpeedHeatRecovery3x400V60Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedHeatRecovery3X400V60Hz);
                    }
                    if (chbConstantSpeedHeatRecovery1x230V60Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedHeatRecovery1X230V60Hz);
                    }
                    if (chbConstantSpeedHeatRecovery3x440V60Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedHeatRecovery3X440V60Hz);
                    }

                    if (chbConstantSpeedCoolingRecovery3x400V60Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedCoolingRecovery3X400V60Hz);
                    }
                    if (chbConstantSpeedCoolingRecovery1x230V60Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedCoolingRecovery1X230V60Hz);
                    }
                    if (chbConstantSpeedCoolingRecovery3x440V60Hz.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedCoolingRecovery3X440V60Hz);
                    }
                }
                else
                {
                    if (chbWithoutMotorPUSA.Checked)
                    {
                        retval.Add(CassetteDriveType.WithoutMotor);
                    }
                    if (chbConstantSpeedHeatRecovery3x400V50HzPUSA.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedHeatRecovery3X400V50Hz);
                    }
                    if (chbVariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetectorPUSA.Checked)
                    {
                        retval.Add(CassetteDriveType.VariableSpeedWith1X220VTo240V50Or60HzWithSpeedDetector);
                    }
                    if (chbConstantSpeedCoolingRecovery3x400V50HzPUSA.Checked)
                    {
                        retval.Add(CassetteDriveType.ConstantSpeedCoolingRecovery3X400V50Hz);
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Returns the checked PUMO drives for the case lookups above 250; it is empty unless the
        /// PUMO family is selected.
        /// </summary>
        private List<CaseDriveType> GetCaseDriveTypeList()
        {
            var retval = new List<CaseDriveType>();

            if (rdbAlfaCode_PUMO.Checked)
            {
                if (chbWithoutMotorCalculatedForHeatRecovery.Checked)
                {
                    retval.Add(CaseDriveType.WithoutMotorCalculatedForHeatRecovery);
                }

                if (chbConstantSpeedHeatRecovery3x220240380420V50Hz.Checked)
                {
                    retval.Add(CaseDriveType.ConstantSpeedHeatRecovery3X220And50Hz);
                }

                if (chbWithoutMotorCalculatedForCoolingRecovery.Checked)
                {
                    retval.Add(CaseDriveType.WithoutMotorCalculatedForCoolingRecovery);
                }

                if (chbConstantSpeedCoolingRecovery3x220240380420V50Hz.Checked)
                {
                    retval.Add(CaseDriveType.ConstantSpeedCoolingRecovery3X220And50Hz);
                }

                if (chbVariableSpeedStandardInclRotMonitor1x220240V5060HzRotorSize60340.Checked)
                {
                    retval.Add(CaseDriveType.VariableSpeedStandardInclRotMonitor1X220to240VAnd50to60Hz);
                }
                if (chbVariableSpeedWithDisplay1x220240V5060HzInclRotMonitorRotorSize060340.Checked)
                {
                    retval.Add(CaseDriveType.VariableSpeedWithDisplay);
                }
                if (chbVariableSpeedFrequencyInverterWithSpeedDetector1x220240V5060HzRotorSize345500.Checked)
                {
                    retval.Add(CaseDriveType.VariableSpeedFrequencyInverterWithSpeedDetector);
                }

                if (chbConstantSpeedHeatRecovery3x220240380420V60Hz.Checked)
                {
                    retval.Add(CaseDriveType.ConstantSpeedHeatRecovery3X220And60Hz);
                }
                if (chbConstantSpeedCoolingRecovery3x220240380420V60Hz.Checked)
                {
                    retval.Add(CaseDriveType.ConstantSpeedCoolingRecovery3X220And60Hz);
                }
                if (chbConstantSspeedCoolingRecovery3x440V60Hz.Checked)
                {
                    retval.Add(CaseDriveType.ConstantSpeedCoolingRecovery3X440VAnd60Hz);
                }
            }

            return retval;
        }

        /// <summary>
        /// A price of 0 yields an empty string, so the grid shows a blank instead of 0. Otherwise
        /// the price is divided by the currency factor and formatted with at least two digits and
        /// no decimals. Example: 1234 with a factor of 1.5 gives 822.67, which is shown as "823"; 5
        /// with a factor of 1 gives "05".
        /// </summary>
        private string CalculatePrice(int price, double currencyFactor)
        {
            // price is an int, so this is true only when price is exactly 0.
            if (Math.Abs(price - 0.0) < 0.00001)
            {
                return String.Empty;
            }

            //Discount := 0; 'Indtil videre
            var discount = 0;
            // With discount fixed at 0 the subtraction removes nothing; the customer discount is
            // passed to SetPrices separately.
            return ((price - price * (discount / 100.0)) / currencyFactor).ToString("00");
        }

        /// <summary>
        /// Read once per Update click and applied to every price in that run.
        /// </summary>
        private double GetCurrencyFactor()
        {
            return VelratiaContext.GetCurrentCurrencyFactor();
        }

        /// <summary>
        /// Writes a file only when the user confirms the save dialog; cancelling does nothing.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // Clearing the name stops an earlier export's path from being offered again.
            saveExcelFileDialog.FileName = null;
            saveExcelFileDialog.Filter = "XLSX|*.xlsx";
            if (saveExcelFileDialog.ShowDialog() == DialogResult.OK)
            {
                SaveNetPriceExcel(saveExcelFileDialog.FileName);
            }
        }

        /// <summary>
        /// Writes whatever list the grid is showing, not a newly computed one. If the data source
        /// is not a List of NetPriceListModel, only the header row is written. Any exception during
        /// building or saving is shown in a message box instead of being thrown on.
        /// </summary>
        private void SaveNetPriceExcel(string filename)
        {
            try
            {
                //Create the worksheet
                var datasource = gridView1.DataSource as List<NetPriceListModel>;
                // The package is disposed when the using block ends, whether or not the save
                // succeeds.
                using (var p = new ExcelPackage())
                {
                    var ws = p.Workbook.Worksheets.Add("Sheet1");

                    ws.Column(1).Width = 40.0;
                    ws.Column(2).Width = 20.0;
                    ws.Column(3).Width = 40.0;
                    ws.Column(4).Width = 20.0;
                    ws.Column(5).Width = 40.0;
                    ws.Column(6).Width = 20.0;

                    // These headers are written as fixed English text, while the grid captions go
                    // through TranslationService.
                    ws.Cells["A1"].Value = "Rotor ordering code";
                    ws.Cells["B1"].Value = "Casing ordering code";
                    ws.Cells["C1"].Value = "Drive ordering code";
                    ws.Cells["D1"].Value = "Total price";

                    ws.Cells["A1:D1"].Style.Font.Bold = true;

                    // Data starts on row 2, directly under the header, with one spreadsheet row
                    // per grid row.
                    if (datasource != null)
                    {
                        int row = 2;

                        foreach (NetPriceListModel item in datasource)
                        {
                            ws.Cells[string.Format("A{0}", row)].Value = item.RotorOrderingCode;
                            ws.Cells[string.Format("B{0}", row)].Value = item.CaseOrderingCode;
                            ws.Cells[string.Format("C{0}", row)].Value = item.DriveOrderingCode;
                            // Only the total is exported; the separate rotor, casing and drive
                            // prices are not written.
                            ws.Cells[string.Format("D{0}", row)].Value = item.Total;
                            row++;
                        }
                    }

                    var excelFile = new FileInfo(filename);
                    p.SaveAs(excelFile);
                }
            }
            catch (Exception ex)
            {
                // The caption is translated but the body is the raw exception text.
                MessageBox.Show(ex.Message, TranslationService.GetPhrase("excel_export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
