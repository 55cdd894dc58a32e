/*
 * Main window. The constructor loads saved settings into VelratiaContext, and the form then hosts
 * each calculation, settings and net price list view as a page in the tab control. Ribbon button
 * states come from several places: the licence checks in the constructor, the events each
 * CalculationControl raises, tab selection and tab closing. A 16-character string of '0' and '1'
 * records those states so they can be restored later. Projects are saved and opened as .fwp JSON
 * through JsonConverter, and an IsDirty flag on each CalculationControl guards closing a tab,
 * opening a project, starting a new project and closing the form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using ObveZo.Controls;
using ObveZo.Domain.Helpers;
using ObveZo.Domain.Types;
using ObveZo.Forms;
using ObveZo.Types;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObveZo;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;
using ObveZo.Domain.Services;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using ObveZo.Metrics;

namespace PelleTix
{
    public partial class FormMain : RibbonForm
    {
        /// <summary>
        /// Set by DisableAllButtonsForCustomerIDCheck and cleared by
        /// EnableAllButtonsForCustomerIDCheck. While it is true, EnableButtons,
        /// EnableButtonsFor270Rotor and the enabling switch in FormMain_TabIndexChanged return or
        /// skip early, so calculation and tab events cannot turn buttons back on. The paths that
        /// only disable still run.
        /// </summary>
        public bool _formLockedDueToBadCustomerID;
        /// <summary>
        /// Used to number default tab names. It goes up by one for each tab AddCalculationTab adds
        /// and is reset to 0 only where all pages are cleared. Closing a tab does not lower it:
        /// after three tabs are added and one is closed, the next default name ends in "4".
        /// </summary>
        public int TabCount;
        /// <summary>
        /// True after DisableButtons and false after EnableButtons.
        /// EnableAllButtonsForCustomerIDCheck reads it to put the output group back off after the
        /// customer-ID lock is lifted.
        /// </summary>
        private bool ButtonsDisabled;
        /// <summary>
        /// Snapshot written by RememberEnabledButtons. It holds one character per button, '1' for
        /// enabled and '0' for disabled, in the order used there and in EnableButtonsFromMemory. It
        /// starts empty, so a snapshot must be taken before it is read; the constructor takes one
        /// through DefaultEnableDisableButtons.
        /// </summary>
        public string _enabledButtons = "";

        #region Setup

        /// <summary>
        /// The steps run in a fixed order. The culture is set first, InitializeComponent creates
        /// the ribbon items before anything touches them, and the default button states are set and
        /// snapshotted before the licence checks narrow them.
        /// </summary>
        public FormMain()
        {

            // Sets the culture of the UI thread only. Number and date formatting on this thread
            // then follows Swedish rules, so 1.5 formats as "1,5".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("sv-SE");

            // Runs before InitializeComponent, so it uses a Graphics created on the form itself
            // and not on any child control.
            CheckIfUserGotCorrectFontSettingsInWindows();

            InitializeComponent();

            // ReadConfig fills VelratiaContext. The serial-number and customer-ID checks below
            // read from it, so it must run before them.
            ReadConfig();
            PopulateTranslations();
            SetEvents();

            // From this baseline the checks below can only turn buttons off.
            DefaultEnableDisableButtons();

            // Without a serial number every ribbon button is disabled. DisableAllButtons takes a
            // snapshot first, so the default states stay recorded in _enabledButtons.
            if (String.IsNullOrEmpty(VelratiaContext.GetSerialNumber()))
            {
                DisableAllButtons();
            }
            else
            {
                // A serial number that fails validation disables only the output group: print,
                // PDF, XML, save, OACF/EATR and copy. New project, open and add calculation stay
                // available.
                VelratiaService checkSerialService = new VelratiaService();
                if (!checkSerialService.ValidateSerialNumber(VelratiaContext.GetSerialNumber()))
                    DisableButtons();
            }

            // Runs after the serial checks whatever their result. A bad customer ID disables all
            // 16 buttons and sets the lock flag.
            if (!CustomerNumberService.CorrectCustomerNumber(VelratiaContext.GetCustomerID()))
                DisableAllButtonsForCustomerIDCheck();
        }

        #endregion

        #region Form checks

        /// <summary>
        /// Reads the horizontal DPI and warns only at exactly 120. There 120 + 5 gives 125, so the
        /// message text ends in "125%.". Any other DPI shows nothing.
        /// </summary>
        private void CheckIfUserGotCorrectFontSettingsInWindows()
        {
            int resolution = (int)Math.Round(CreateGraphics().DpiX);
            if (resolution == 120)
            {
                resolution = resolution + 5;
                Microsoft.VisualBasic.Interaction.MsgBox(TranslationService.GetPhrase("works_best_in_100%") + resolution.ToString() + "%.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, TranslationService.GetPhrase("obvezo"));
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Project buttons, add calculation and documents are turned on. Every button that needs an
        /// open calculation is turned off. The result is then recorded in _enabledButtons.
        /// </summary>
        public void DefaultEnableDisableButtons()
        {
            barButtonItem1.Enabled = true;
            bbiUpdateProjectInfo.Enabled = true;
            bbiOpenProject.Enabled = true;
            bbiSaveProject.Enabled = false;
            barButtonItem5.Enabled = true;
            bbiImportSelection.Enabled = false;
            bbiCopy.Enabled = false;
            bbiPrint.Enabled = false;
            bbiExportXML.Enabled = false;
            bbiExportPDF.Enabled = false;
            bbiPsychometrics.Enabled = false;
            bbiLcc.Enabled = false;
            bbiCorrectionFactorTransferRatio.Enabled = false;
            bbiDeliveryTimes.Enabled = false;
            bbiDocuments.Enabled = true;
            bbiTermsAndCondition.Enabled = false;

            RememberEnabledButtons();
        }

        /// <summary>
        /// Turns off the output and save group and records that in ButtonsDisabled. It does not
        /// check the lock flag, because turning buttons off never conflicts with the lock.
        /// </summary>
        public void DisableButtons()
        {
            bbiPrint.Enabled = false;
            bbiExportPDF.Enabled = false;
            bbiExportXML.Enabled = false;
            bbiSaveProject.Enabled = false;
            bbiCorrectionFactorTransferRatio.Enabled = false;
            bbiCopy.Enabled = false;

            ButtonsDisabled = true;
        }

        /// <summary>
        /// Returns early on a locked form, so a successful calculation cannot re-enable anything
        /// there. Psychometrics is set off here as well; SetPsycrometricButtonState is the way to
        /// turn it on.
        /// </summary>
        public void EnableButtons()
        {
            if (_formLockedDueToBadCustomerID)
                return;

            bbiPrint.Enabled = true;
            bbiExportPDF.Enabled = true;
            bbiPsychometrics.Enabled = false;
            bbiExportXML.Enabled = true;
            bbiSaveProject.Enabled = true;
            bbiCorrectionFactorTransferRatio.Enabled = true;
            bbiCopy.Enabled = true;

            ButtonsDisabled = false;
        }

        /// <summary>
        /// Called when the calculation in view has a 270 rotor. Delivery times and documents both
        /// go off.
        /// </summary>
        public void DisableButtonsFor270Rotor()
        {
            bbiDeliveryTimes.Enabled = false;
            bbiDocuments.Enabled = false;
        }

        /// <summary>
        /// Delivery times stays off either way, so only documents is switched back on. A locked
        /// form is left unchanged.
        /// </summary>
        public void EnableButtonsFor270Rotor()
        {
            if (_formLockedDueToBadCustomerID)
                return;

            bbiDeliveryTimes.Enabled = false;
            bbiDocuments.Enabled = true;
        }

        /// <summary>
        /// Sets the lock flag and then turns off all 16 buttons. It does not update _enabledButtons
        /// or ButtonsDisabled, so both still describe the state before the lock.
        /// </summary>
        public void DisableAllButtonsForCustomerIDCheck()
        {
            _formLockedDueToBadCustomerID = true;

            barButtonItem1.Enabled = false;
            bbiUpdateProjectInfo.Enabled = false;
            bbiOpenProject.Enabled = false;
            bbiSaveProject.Enabled = false;
            barButtonItem5.Enabled = false;
            bbiImportSelection.Enabled = false;
            bbiCopy.Enabled = false;
            bbiPrint.Enabled = false;
            bbiExportXML.Enabled = false;
            bbiExportPDF.Enabled = false;
            bbiPsychometrics.Enabled = false;
            bbiLcc.Enabled = false;
            bbiCorrectionFactorTransferRatio.Enabled = false;
            bbiDeliveryTimes.Enabled = false;
            bbiDocuments.Enabled = false;
            bbiTermsAndCondition.Enabled = false;
        }

        /// <summary>
        /// Clears the lock and turns on every button except delivery times, then applies
        /// DisableButtons again if the last status had disabled output. For example, a calculation
        /// that failed before the lock set ButtonsDisabled to true, so print, PDF, XML, save,
        /// OACF/EATR and copy go off again after unlocking.
        /// </summary>
        public void EnableAllButtonsForCustomerIDCheck()
        {
            _formLockedDueToBadCustomerID = false;

            barButtonItem1.Enabled = true;
            bbiUpdateProjectInfo.Enabled = true;
            bbiOpenProject.Enabled = true;
            bbiSaveProject.Enabled = true;
            barButtonItem5.Enabled = true;
            bbiImportSelection.Enabled = true;
            bbiCopy.Enabled = true;
            bbiPrint.Enabled = true;
            bbiExportXML.Enabled = true;
            bbiExportPDF.Enabled = true;
            bbiPsychometrics.Enabled = true;
            bbiLcc.Enabled = true;
            bbiCorrectionFactorTransferRatio.Enabled = true;
            bbiDeliveryTimes.Enabled = false;
            bbiDocuments.Enabled = true;
            bbiTermsAndCondition.Enabled = true;

            if (ButtonsDisabled)
                DisableButtons();
        }

        /// <summary>
        /// The snapshot is taken before anything is disabled. Taken afterwards, it would record
        /// sixteen zeros and EnableButtonsFromMemory could restore nothing.
        /// </summary>
        public void DisableAllButtons()
        {
            RememberEnabledButtons();

            barButtonItem1.Enabled = false;
            bbiUpdateProjectInfo.Enabled = false;
            bbiOpenProject.Enabled = false;
            bbiSaveProject.Enabled = false;
            barButtonItem5.Enabled = false;
            bbiImportSelection.Enabled = false;
            bbiCopy.Enabled = false;
            bbiPrint.Enabled = false;
            bbiExportXML.Enabled = false;
            bbiExportPDF.Enabled = false;
            bbiPsychometrics.Enabled = false;
            bbiLcc.Enabled = false;
            bbiCorrectionFactorTransferRatio.Enabled = false;
            bbiDeliveryTimes.Enabled = false;
            bbiDocuments.Enabled = false;
            bbiTermsAndCondition.Enabled = false;
        }

        /// <summary>
        /// Builds one character per button in a fixed order. Right after
        /// DefaultEnableDisableButtons the result is "1110100000000010": new project, update info,
        /// open and add calculation are on, documents sits at index 14, and everything else is off.
        /// </summary>
        private void RememberEnabledButtons()
        {
            var enabledButtons = new System.Text.StringBuilder(string.Empty);

            enabledButtons.Append(barButtonItem1.Enabled ? "1" : "0");
            enabledButtons.Append(bbiUpdateProjectInfo.Enabled ? "1" : "0");
            enabledButtons.Append(bbiOpenProject.Enabled ? "1" : "0");
            enabledButtons.Append(bbiSaveProject.Enabled ? "1" : "0");
            enabledButtons.Append(barButtonItem5.Enabled ? "1" : "0");
            enabledButtons.Append(bbiImportSelection.Enabled ? "1" : "0");
            enabledButtons.Append(bbiCopy.Enabled ? "1" : "0");
            enabledButtons.Append(bbiPrint.Enabled ? "1" : "0");
            enabledButtons.Append(bbiExportXML.Enabled ? "1" : "0");
            enabledButtons.Append(bbiExportPDF.Enabled ? "1" : "0");
            enabledButtons.Append(bbiPsychometrics.Enabled ? "1" : "0");
            enabledButtons.Append(bbiLcc.Enabled ? "1" : "0");
            enabledButtons.Append(bbiCorrectionFactorTransferRatio.Enabled ? "1" : "0");
            enabledButtons.Append(bbiDeliveryTimes.Enabled ? "1" : "0");
            enabledButtons.Append(bbiDocuments.Enabled ? "1" : "0");
            enabledButtons.Append(bbiTermsAndCondition.Enabled ? "1" : "0");

            _enabledButtons = enabledButtons.ToString();
        }

        /// <summary>
        /// Reads the states by position 0 to 15, so the string must hold at least 16 characters.
        /// The initial empty string throws IndexOutOfRangeException. Any character other than '1'
        /// counts as disabled.
        /// </summary>
        public void EnableButtonsFromMemory()
        {
            char[] states = _enabledButtons.ToCharArray();

            barButtonItem1.Enabled = states[0] == '1';
            bbiUpdateProjectInfo.Enabled = states[1] == '1';
            bbiOpenProject.Enabled = states[2] == '1';
            bbiSaveProject.Enabled = states[3] == '1';
            barButtonItem5.Enabled = states[4] == '1';
            bbiImportSelection.Enabled = states[5] == '1';
            bbiCopy.Enabled = states[6] == '1';
            bbiPrint.Enabled = states[7] == '1';
            bbiExportXML.Enabled = states[8] == '1';
            bbiExportPDF.Enabled = states[9] == '1';
            bbiPsychometrics.Enabled = states[10] == '1';
            bbiLcc.Enabled = states[11] == '1';
            bbiCorrectionFactorTransferRatio.Enabled = states[12] == '1';
            bbiDeliveryTimes.Enabled = states[13] == '1';
            bbiDocuments.Enabled = states[14] == '1';
            bbiTermsAndCondition.Enabled = states[15] == '1';
        }

        #endregion

        #region Events

        /// <summary>
        /// Wires the handlers that the designer file does not attach.
        /// </summary>
        private void SetEvents()
        {

            // Psychometrics is turned off here, before its click handler is attached.
            bbiPsychometrics.Enabled = false;

            // Works with ribbonControl1_MinimizedChanged to keep the ribbon expanded.
            this.ribbonControl1.MinimizedChanged += ribbonControl1_MinimizedChanged;
            bbiPsychometrics.ItemClick += bbiPsychometrics_ItemClick;
            this.bbiCorrectionFactorTransferRatio.ItemClick += bbiCorrectionFactorTransferRatio_ItemClick;
            this.bbiDeliveryTimes.ItemClick += bbiDeliveryTimes_ItemClick;
            this.bbiCopy.ItemClick += bbiCopy_ItemClick;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(FormMain_TabIndexChanged);
        }

        /// <summary>
        /// Applies new rotor design and foil spacing lists to the calculation controls on the
        /// selected tab, then repopulates their input. A null RotorDesign leaves the controls as
        /// they are; FoilSpacing is not checked on its own.
        /// </summary>
        private void CustomerFiltersChange(CustomerFilters customerFilters)
        {
            // GetSelectedTab never returns null. With no visible page it returns an empty detached
            // page, and the loop finds nothing.
            var calcControl = GetSelectedTab();

            foreach (var ctl in calcControl.Controls)
            {
                // The exact type comparison skips subclasses of CalculationControl.
                if (ctl.GetType() == typeof(CalculationControl))
                {
                    CalculationControl calcCtr = (CalculationControl)ctl;

                    if(customerFilters.RotorDesign != null)
                    {

                        calcCtr.rotorDesignFilterList = customerFilters.RotorDesign;
                        calcCtr.foilSpacingFilterList = customerFilters.FoilSpacing;
                        calcCtr.PopulateInput();
                    }               
                }
            }
        }

        /// <summary>
        /// Runs on SelectedPageChanged. It derives the button states again from the tab that is now
        /// in view, so the ribbon follows that tab and not the last tab that raised an event.
        /// </summary>
        private void FormMain_TabIndexChanged(object source, EventArgs e)
        {
			var calcControl = GetSelectedTab();

            foreach (var ctl in calcControl.Controls)
            {
                if (ctl.GetType() == typeof(CalculationControl))
                {
                    CalculationControl calcCtr = (CalculationControl)ctl;

                    if (!_formLockedDueToBadCustomerID)
                    {
                        // The three known pages all turn on print, PDF and XML; any other page
                        // value leaves them as they were. A nonzero CalculationStatus turns them
                        // off again in the call right after.
                        switch (calcCtr.CurrentNavigationPanePage)
                        {
                            case NavigationPageType.Input:
                                {
                                    bbiExportPDF.Enabled = true;
                                    bbiPrint.Enabled = true;
                                    bbiExportXML.Enabled = true;
                                    break;
                                }
                            case NavigationPageType.Calculation:
                                {
                                    bbiExportPDF.Enabled = true;
                                    bbiPrint.Enabled = true;
                                    bbiExportXML.Enabled = true;
                                    break;
                                }
                            case NavigationPageType.OrderingKeys:
                                {
                                    bbiExportPDF.Enabled = true;
                                    bbiPrint.Enabled = true;
                                    bbiExportXML.Enabled = true;
                                    break;
                                }
                        }
                    }

                    // Runs even on a locked form. There EnableButtons returns early and
                    // DisableButtons only turns buttons off.
                    SetControlsDependingOnCalculationStatus(calcCtr);

                    EnableDisableButtonsFor270Rotor(calcCtr);
                }
            }
        }

        /// <summary>
        /// The zero value of VelratiaResultType enables output. Every other value disables it.
        /// </summary>
        private void EnableDisableButtonsOnCalculationStatus(VelratiaResultType status)
        {
            if (status == 0)
                EnableButtons();
            else
                DisableButtons();
        }

        /// <summary>
        /// True (valid input) enables output and false disables it.
        /// </summary>
        private void EnableDisableButtonsOnValidationError(bool status)
        {
            if (status)
                EnableButtons();
            else
                DisableButtons();
        }



        /// <summary>
        /// Called once from the constructor. UpdateTranslation repeats this at run time and also
        /// refreshes any open ConfigurationControl page.
        /// </summary>
        private void PopulateTranslations()
        {
            barButtonItem1.Caption = TranslationService.GetPhrase("new_project");
            bbiSaveProject.Caption = TranslationService.GetPhrase("save_project");
            bbiOpenProject.Caption = TranslationService.GetPhrase("open_project");
            barButtonItem5.Caption = TranslationService.GetPhrase("add_calculation");
            bbiPrint.Caption = TranslationService.GetPhrase("print_calculation");
            bbiPsychometrics.Caption = TranslationService.GetPhrase("psychometrics");
            bbiDeliveryTimes.Caption = TranslationService.GetPhrase("delivery_times");
            bbiDocuments.Caption = TranslationService.GetPhrase("documents");
            bbiTermsAndCondition.Caption = TranslationService.GetPhrase("terms_and_condition");
            bbiLcc.Caption = TranslationService.GetPhrase("lcc");
            bbiImportSelection.Caption = TranslationService.GetPhrase("import_selection");
            bbiExportXML.Caption = TranslationService.GetPhrase("export_to_xml");
            bbiExportPDF.Caption = TranslationService.GetPhrase("export_to_pdf");
            bbiSettings.Caption = TranslationService.GetPhrase("settings");
            bbiVersion.Caption = TranslationService.GetPhrase("change_log");
            bbiNetPriceList.Caption = TranslationService.GetPhrase("net_price_list");
            bbiUpdateProjectInfo.Caption = TranslationService.GetPhrase("update_project_info");

            rpHome.Text = TranslationService.GetPhrase("home");
            ribbonPageGroupFile.Text = TranslationService.GetPhrase("file");
            ribbonPageGroupCalculation.Text = TranslationService.GetPhrase("calculation");
            rpConfiguration.Text = TranslationService.GetPhrase("settings_and_tools");

            barButtonItem2.Caption = TranslationService.GetPhrase("new_calculation");
            barButtonItem9.Caption = TranslationService.GetPhrase("new_project");
            barButtonItem3.Caption = TranslationService.GetPhrase("settings");
            bbiCopy.Caption = TranslationService.GetPhrase("copy_title");
        }

        private void addCalculation_Clicked(object sender, ItemClickEventArgs e)
        {
            // A null model gives a blank calculation with a default name.
            AddCalculationTab(null);
        }

        private void newProject_Clicked(object sender, ItemClickEventArgs e)
        {
            CreateNewProject();
        }

        /// <summary>
        /// Counts CalculationControls on pages whose Visible is true. When there are none, the
        /// output and save buttons go off; a count above zero leaves the buttons as they are.
        /// </summary>
        private void DisableExportButtons()
        {
            int calcTabs = 0;

            foreach (XtraTabPage page in xtraTabControl1.Controls)
            {
                foreach (var ctrl in page.Controls)
                {
                    if (ctrl is CalculationControl && page.Visible)
                        calcTabs++;
                }
            }

            if (calcTabs == 0)
            {
                bbiExportXML.Enabled = false;
                bbiExportPDF.Enabled = false;
                bbiPrint.Enabled = false;
                bbiSaveProject.Enabled = false;
                bbiCorrectionFactorTransferRatio.Enabled = false;
                bbiCopy.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a CalculationControl from a model, or from null for a blank one. It attaches the
        /// ribbon handlers, adds the page, names it and selects it.
        /// </summary>
        private void AddCalculationTab(DomainModel calculationModel)
        {
            var page = new XtraTabPage();
            // The filter lists are the Eurovent_AHRI lists from VelratiaContext at the moment the
            // tab is created. They are not the CustomerNumberService lists that CustomerIDChanged
            // applies later.
            var c = new CalculationControl(calculationModel, new CustomerFilters { RotorDesign = VelratiaContext.GetEurovent_AHRI_RotorList(), FoilSpacing = VelratiaContext.GetEurovent_AHRI_FoilspacingList() });

            c.rotorDesignFilterList = VelratiaContext.GetEurovent_AHRI_RotorList();
            c.foilSpacingFilterList = VelratiaContext.GetEurovent_AHRI_FoilspacingList();

            // These three subscriptions pass the control's state changes on to the ribbon. Each
            // handler casts sender to CalculationControl.
            c.CalculationStatusChanged += this.OnCalculationStatusChanged;
            c.ValidationError += this.OnValidationError;

            c.On270RotorSelectionChange += this.On270RotorSelection;

            page.Controls.Add(c);
            c.Dock = DockStyle.Fill;

            xtraTabControl1.TabPages.Add(page);
            // The counter goes up before the name is built, so the first default tab after a reset
            // ends in "1".
            TabCount++;

            // '??' binds more loosely than '+', so a model with a name keeps it. A null model or a
            // null name gives the "calculation" phrase followed directly by TabCount with no
            // space; with TabCount 3 the name ends in "3".
            string tempText = calculationModel?.Input.CalculationName ?? TranslationService.GetPhrase("calculation") + TabCount.ToString();

            // The same text goes to the view model, the name text box and the page title.
            c.ViewModel.txtInputCalculationName = tempText;
            c.txtInputCalculationName.Text = tempText;
            page.Text = tempText;
            bbiSaveProject.Enabled = true;
            bbiCopy.Enabled = true;

            // Cleared only after the name fields are filled, so a tab that was just added or
            // loaded starts clean whatever those assignments did to the flag.
            c.IsDirty = false;

            // A change of selection raises SelectedPageChanged, so FormMain_TabIndexChanged sets
            // the button states again for this tab.
            xtraTabControl1.SelectedTabPage = page;

            // Runs after the selection, so documents ends up on, unless the form is locked, even
            // when the tab-change handler had turned it off.
            EnableButtonsFor270Rotor();
        }

        private void OnCalculationStatusChanged(object sender, EventArgs e)
        {
            SetControlsDependingOnCalculationStatus((CalculationControl)sender);
        }

        /// <summary>
        /// A status of zero shows black status text and turns output on. Any other value shows red
        /// text and turns output off. The error text goes to the status bar in both cases.
        /// </summary>
        private void SetControlsDependingOnCalculationStatus(CalculationControl calculationControl)
        {
            System.Drawing.Color statusColor = calculationControl.CalculationStatus == 0 ? System.Drawing.Color.Black : System.Drawing.Color.Red;

            EnableDisableButtonsOnCalculationStatus(calculationControl.CalculationStatus);
            SetStatusBarText(calculationControl.CalculationErrorText, statusColor);

        }

        private void OnValidationError(object sender, EventArgs e)
        {
            SetControlsDependingOnValidationStatus((CalculationControl)sender);
        }

        /// <summary>
        /// Same pattern as the calculation status: true gives black text and output on, false gives
        /// red text and output off.
        /// </summary>
        private void SetControlsDependingOnValidationStatus(CalculationControl calculationControl)
        {
            System.Drawing.Color statusColor = calculationControl.ValidationStatus == true ? System.Drawing.Color.Black : System.Drawing.Color.Red;

            EnableDisableButtonsOnValidationError(calculationControl.ValidationStatus);
            SetStatusBarText(calculationControl.ValidationErrorText, statusColor);
        }

        private void On270RotorSelection(object sender, EventArgs e)
        {
            EnableDisableButtonsFor270Rotor((CalculationControl)sender);
        }

        /// <summary>
        /// The view model's 270 filter helper decides which of the two button sets applies.
        /// </summary>
        private void EnableDisableButtonsFor270Rotor(CalculationControl calculationControl)
        {
            if (calculationControl.ViewModel._270FilterHelper.Is270Rotor())
                DisableButtonsFor270Rotor();
            else
                EnableButtonsFor270Rotor();
        }

        #region Import & Export

        /// <summary>
        /// Reads the chosen .xml file as text, turns it into a DomainModel through ImportXmlHelper
        /// and opens it as a new calculation tab.
        /// </summary>
        private void bbiImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportXmlHelper importHelper = new ImportXmlHelper();

            // Clearing FileName keeps the last chosen path from showing in the dialog.
            openFileDialog.FileName = null;
            openFileDialog.Filter = "XML (*.xml)|*.xml";

            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                string strFilePath = openFileDialog.FileName;

                // The comparison is exact and case-sensitive, so a file ending in ".XML" is
                // refused without a message.
                if (System.IO.Path.GetExtension(strFilePath) != ".xml")
                    return;

                try
                {
                    string readJson = System.IO.File.ReadAllText(strFilePath);
                    var importedModel = importHelper.XmlToObject<DomainModel>(readJson);

                    // AddCalculationTab keeps the imported CalculationName when it is set.
                    AddCalculationTab(importedModel);
                }
                catch (System.IO.IOException)
                {
                }
            }
        }

        private void bbiExportXML_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Writes every calculation tab, in tab order, into one .fwp project file together with the
        /// project data from VelratiaContext.
        /// </summary>
        private void bbiSaveProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var exportHelper = new JsonConverter();
            var CalctionList = new List<DomainModel>();

            var inputControl = sender.GetType();

            foreach (var ctl in xtraTabControl1.Controls)
            {
                if (ctl.GetType() == typeof(XtraTabPage))
                {
                    var _page = (XtraTabPage)ctl;
                    foreach (var subCtrl in _page.Controls)
                    {
                        if (subCtrl.GetType() == typeof(CalculationControl))
                        {
                            DomainModel tmp = ((CalculationControl)subCtrl).ViewModel.DomainModel;
                            // The page title becomes the calculation name, with every '*' turned
                            // into a space and the ends trimmed. "Calc 1*" becomes "Calc 1", while
                            // a '*' in the middle of a title turns into a space.
                            tmp.Input.CalculationName = _page.Text.Replace("*", " ").Trim();

                            CalctionList.Add(tmp);
                        }
                    }
                }
            }

            // The project fields are read from VelratiaContext at the moment of saving, so they
            // reflect the last new project, open or update info.
            var exportModel = new ProjectModel
            {
                ProjectName = VelratiaContext.GetProjectName(),
                Customer = VelratiaContext.GetCustomer(),
                UnitName = VelratiaContext.GetUnitName(),
                UnitNumber = VelratiaContext.GetUnitNumber(),
                CalculationList = CalctionList
            };

            // Serialized before the dialog opens, so the text is built even when the user then
            // cancels.
            var exportProject = exportHelper.ExportToJson(exportModel);

            exportToJsonDialog.FileName = null;
            exportToJsonDialog.Filter = "FWP (*.fwp)|*.fwp";

            if (DialogResult.OK == exportToJsonDialog.ShowDialog())
            {
                string strFilePath = exportToJsonDialog.FileName;

                try
                {
                    // The metric is sent before the write, so a write that fails after it has
                    // still recorded a Save metric.
                    SendMetricFromDevExpressBarItem(sender, e);

                    // Only IOException is shown to the user. Other exceptions, such as
                    // UnauthorizedAccessException, propagate.
                    System.IO.File.WriteAllText(strFilePath, exportProject.ToString());
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message, TranslationService.GetPhrase("obvezo"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                return;
            }

            // This runs only after the file was written. Every page's title loses its '*'
            // and every calculation is marked clean.
            foreach (var ctl in xtraTabControl1.Controls)
            {
                // The double cast needs every entry in Controls to be an XtraTabPage; any other
                // control throws InvalidCastException here.
                var _ctrl = (Control)(XtraTabPage)ctl;
                _ctrl.Text = _ctrl.Text.Replace("*", " ").Trim();

                foreach (var _subCtrl in _ctrl.Controls)
                {
                    if (_subCtrl is CalculationControl _calcCtrl)
                    {
                        _calcCtrl.IsDirty = false;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the clicked item's Name into an ActionId and sends a metric only for a known
        /// action. Only "bbiSaveProject" maps to Save, so renaming that item in the designer would
        /// stop the metric being sent.
        /// </summary>
        private void SendMetricFromDevExpressBarItem(object sender, ItemClickEventArgs e)
        {
            // Throws InvalidCastException if the clicked item is not a BarButtonItem.
            BarButtonItem barItem = (BarButtonItem)e.Item;

            ActionId id = ActionId.NoAction;

            if (barItem.Name == "bbiSaveProject")
            {
                id = ActionId.Save;
            }

            if (id != ActionId.NoAction)
            {
                // Built with Guid.Empty and the customer ID from VelratiaContext, then sent
                // through EDITAPI.
                var metric = EDITAPI.CreateObveZoMetric(Guid.Empty, VelratiaContext.GetCustomerID(), id);

                EDITAPI.sendMetricToEdit(metric);
            }
        }

        private void bbiOpenProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var importHelper = new JsonConverter();

            openFileDialog.FileName = null;
            openFileDialog.Filter = "FWP (*.fwp)|*.fwp";

            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                string strFilePath = openFileDialog.FileName;

                // The comparison is exact and case-sensitive: ".FWP" is rejected. It comes before
                // anything is cleared, so a refused file leaves the open project as it was.
                if (System.IO.Path.GetExtension(strFilePath) != ".fwp")
                    return;

                // Only calculation tabs are counted. With none open, settings and net price list
                // pages stay, the loaded tabs are added next to them, and TabCount is not reset.
                int count = GetCalculationTabsCount();
                bool isDirty = AnyTabIsDirty();

                if (count > 0)
                {
                    // The prompt appears only when some tab is unsaved. The default button is No,
                    // so pressing Enter keeps the current project.
                    if (isDirty && MessageBox.Show(TranslationService.GetPhrase("open_new_project_dirty_tab_exist_message"),
                                      TranslationService.GetPhrase("obvezo"),
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }

                    // This clears every page, including settings and net price list pages, and
                    // restarts default naming at 1.
                    xtraTabControl1.TabPages.Clear();
                    TabCount = 0;
                }

                try { 
                    string readJson = System.IO.File.ReadAllText(strFilePath);
                    var importedModel = importHelper.ImportFromJson<ProjectModel>(readJson);

                    // The window title becomes the raw project name, without the composed default
                    // title that CreateNewProject uses for an empty name.
                    this.Text = importedModel.ProjectName;

                    VelratiaContext.SetProjectName(importedModel.ProjectName);
                    VelratiaContext.SetCustomer(importedModel.Customer);
                    VelratiaContext.SetUnitName(importedModel.UnitName);
                    VelratiaContext.SetUnitNumber(importedModel.UnitNumber);

                    // Tabs are added in list order. Each keeps its saved name, and because
                    // AddCalculationTab selects each new page, the last one ends up selected.
                    foreach (var calc in importedModel.CalculationList)
                    {
                        AddCalculationTab(calc);
                    }
                }
                catch (System.IO.IOException)
                {
                }
            }
        }

        #endregion

        #region Tabs

        /// <summary>
        /// Selects the settings page if one is already open; otherwise it creates one. This keeps
        /// at most one ConfigurationControl page in the tab control.
        /// </summary>
        private void bbiSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var ctl in xtraTabControl1.Controls)
            {
                if (ctl.GetType() == typeof(XtraTabPage))
                {
                    var _page = (XtraTabPage)ctl;
                    foreach (var subCtrl in _page.Controls)
                    {
                        if (subCtrl.GetType() == typeof(ConfigurationControl))
                        {
                            ConfigurationControl _Ctrl = (ConfigurationControl)subCtrl;
                            xtraTabControl1.SelectedTabPage = _page;

                            return;
                        }
                    }
                }
            }

            XtraTabPage page = new XtraTabPage();
            ConfigurationControl c = new ConfigurationControl();

            // This subscription is the link from a changed customer ID in settings to new filters
            // and the closing of every calculation tab.
            c.CustomerIDChanged += CustomerIDChanged;

            foreach (var ctl in xtraTabControl1.Controls)
            {
                if (ctl.GetType() == typeof(XtraTabPage))
                {
                    var _page = (XtraTabPage)ctl;
                    foreach (var subCtrl in _page.Controls)
                    {
                        if (subCtrl.GetType() == typeof(ConfigurationControl))
                        {
                            return;
                        }
                    }
                }
            }

            page.Controls.Add(c);

            xtraTabControl1.TabPages.Add(page);
            page.Text = TranslationService.GetPhrase("settings");


            // Selecting the page brings it into view and raises SelectedPageChanged.
            xtraTabControl1.SelectedTabPage = page;
        }

        #endregion

        #region PDF

        /// <summary>
        /// Builds PDF data from the selected calculation, using its title with '*' removed, and
        /// shows PDFQuestionForm as a modal dialog. The second argument is false here and true in
        /// bbiPrint_ItemClick; that is the only difference between the two handlers.
        /// </summary>
        private void bbiExportPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedTab = GetSelectedTab();

            foreach (var ctl in selectedTab.Controls)
            {
                if (ctl is CalculationControl)
                {
                    CalculationControl calcCtr = ctl as CalculationControl;
                    if (calcCtr != null)
                    {
                        var form = new PDFQuestionForm(calcCtr.GetPDFData(selectedTab.Text.Replace("*", " ").Trim()), false);

                        form.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Same as bbiExportPDF_ItemClick except for the true passed to PDFQuestionForm.
        /// </summary>
        private void bbiPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedTab = GetSelectedTab();

            foreach (var ctl in selectedTab.Controls)
            {
                if (ctl is CalculationControl)
                {
                    CalculationControl calcCtr = ctl as CalculationControl;
                    if (calcCtr != null)
                    {
                        var form = new PDFQuestionForm(calcCtr.GetPDFData(selectedTab.Text.Replace("*", " ").Trim()), true);

                        form.ShowDialog();
                        
                    }
                }
            }
        }

        #endregion

        #region New Project

        /// <summary>
        /// The project name and customer are written to VelratiaContext before the unsaved-work
        /// prompt. They stay changed even if the user then refuses to discard the open tabs.
        /// </summary>
        private void CreateNewProject()
        {
            NewProjectForm newProject = new NewProjectForm();

            newProject.ShowDialog();

            // A dialog closed without Create changes nothing.
            if (!newProject.UserClickedCreate)
            {
                return;
            }

            // An empty name stores the "new project" phrase and sets the title to the two phrases
            // joined by " - ".
            if (String.IsNullOrEmpty(newProject.ProjectName))
            {
                VelratiaContext.SetProjectName(TranslationService.GetPhrase("new_project"));
                this.Text = String.Format("{0} - {1}", TranslationService.GetPhrase("obvezo"), TranslationService.GetPhrase("new_project"));
            }
            else
            {
                VelratiaContext.SetProjectName(newProject.ProjectName);
                this.Text = newProject.ProjectName;
            }

            VelratiaContext.SetCustomer(newProject.Customer);


            bool action = true;

            // Asks once for each unsaved calculation tab. Any No sets action to false, but the
            // remaining prompts still appear: with two unsaved tabs and the answers Yes then No,
            // nothing is cleared.
            foreach (var ctl in xtraTabControl1.Controls)
            {
                if (ctl.GetType() == typeof(XtraTabPage))
                {
                    var _page = (XtraTabPage)ctl;
                    foreach (var subCtrl in _page.Controls)
                    {
                        if (subCtrl.GetType() == typeof(CalculationControl))
                        {
                            CalculationControl _Ctrl = (CalculationControl)subCtrl;

                            if (_Ctrl.IsDirty &&
                                MessageBox.Show(TranslationService.GetPhrase("you_have_unfinished_business"), TranslationService.GetPhrase("obvezo"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                action = false;
                            }
                        }
                    }
                }
            }

            if (action)
            {
                // Clears every page, settings and net price list included, restarts numbering and
                // opens one blank tab whose name ends in "1".
                xtraTabControl1.TabPages.Clear();
                TabCount = 0;
                AddCalculationTab(null);
            }
        }

        #endregion

        #region Config

        /// <summary>
        /// Reads the saved user settings and copies them into VelratiaContext. Each value is cast
        /// to its type, so a missing setting or one of another type throws at that cast and stops
        /// the constructor.
        /// </summary>
        private void ReadConfig()
        {
            var serialNumber = (string)ObveZo.Properties.Settings.Default["SerialNumber"];
            var currency = (CurrencyType)ObveZo.Properties.Settings.Default["Currency"];
            var discount = (decimal)ObveZo.Properties.Settings.Default["Discount"];
            var language = (Languages)ObveZo.Properties.Settings.Default["Language"];
            var winter = (bool)ObveZo.Properties.Settings.Default["Winter"];
            var summer = (bool)ObveZo.Properties.Settings.Default["Summer"];
            var unitCubicmeter = (UnitCubicmeterType)ObveZo.Properties.Settings.Default["UnitCubicmeter"];
            var flowRatePresentation = (FlowRatePresentation)ObveZo.Properties.Settings.Default["FlowRatePresentation"];
            var unit = (UnitType)ObveZo.Properties.Settings.Default["Unit"];
            // Checked through reflection on the settings class, so settings without a DisplayUnit
            // property fall back to SI.
            var displayUnit = ObveZo.Properties.Settings.Default.GetType().GetProperty("DisplayUnit") != null
             ? (UnitType)ObveZo.Properties.Settings.Default["DisplayUnit"]
             : UnitType.SI;
            var customerID = (string)ObveZo.Properties.Settings.Default["CustomerID"];
            
            VelratiaContext.SetSerialNumber(serialNumber);
            VelratiaContext.SetCurrency(currency);
            VelratiaContext.SetDiscount(discount);
            VelratiaContext.SetCurrentLanguage(language);
            VelratiaContext.SetWinter(winter);
            VelratiaContext.SetSummer(summer);
            VelratiaContext.SetCurrentCubicmeter(unitCubicmeter);
            VelratiaContext.SetCurrentUnit(unit);
            VelratiaContext.SetCurrentDisplayUnit(displayUnit);
            VelratiaContext.SetCurrentFlowRatePresentation(flowRatePresentation);
            VelratiaContext.SetCustomerID(customerID);
            // The customer's product range comes from the number CustomerNumberService returns for
            // the customer ID.
            VelratiaContext.SetCustomerProductRange((ProductRange)CustomerNumberService.GetCustomerProductRangeNo(customerID));
            // When In(...) holds for Eurovent or Eurovent_AHRI, calculations use Eurovent; any
            // other range gives AHRI. For example, a customer whose range is Eurovent_AHRI
            // calculates in Eurovent.
            VelratiaContext.SetCurrentCalculationProductRange((((ProductRange)CustomerNumberService.GetCustomerProductRangeNo(customerID)).In(ProductRange.Eurovent, ProductRange.Eurovent_AHRI)) ? ProductRange.Eurovent : ProductRange.AHRI);

            // The input defaults are kept as strings, while rotor, foil spacing and design are
            // kept as enums. All of them are stored once in VelratiaContext.
            var defaultValues = new DefaultValues
            {
                OutdoorAirFlow = (string)ObveZo.Properties.Settings.Default["OutdoorAirFlow"],
                ReturnAirFlow = (string)ObveZo.Properties.Settings.Default["ReturnAirFlow"],
                OutdoorTemperatureWinter = (string)ObveZo.Properties.Settings.Default["OutdoorTemperatureWinter"],
                OutdoorAirHumidityWinter = (string)ObveZo.Properties.Settings.Default["OutdoorAirHumidityWinter"],
                OutdoorTemperatureSummer = (string)ObveZo.Properties.Settings.Default["OutdoorTemperatureSummer"],
                OutdoorAirHumiditySummer = (string)ObveZo.Properties.Settings.Default["OutdoorAirHumiditySummer"],
                ReturnTemperatureWinter = (string)ObveZo.Properties.Settings.Default["ReturnTemperatureWinter"],
                ReturnAirHumidityWinter = (string)ObveZo.Properties.Settings.Default["ReturnAirHumidityWinter"],
                ReturnTemperatureSummer = (string)ObveZo.Properties.Settings.Default["ReturnTemperatureSummer"],
                ReturnAirHumiditySummer = (string)ObveZo.Properties.Settings.Default["ReturnAirHumiditySummer"],
                Altitude = (string)ObveZo.Properties.Settings.Default["Altitude"],
                InletPressure = (string)ObveZo.Properties.Settings.Default["InletPressure"],
                RotorSpeed = (string)ObveZo.Properties.Settings.Default["RotorSpeed"],
                RotorType = (RotorType)ObveZo.Properties.Settings.Default["RotorType"],
                FoilSpacingType = (FoilSpacingType)ObveZo.Properties.Settings.Default["FoilSpacingType"],
                RotorDesignType = (RotorDesignType)ObveZo.Properties.Settings.Default["RotorDesignType"],
            };

            VelratiaContext.SetDefaultValues(defaultValues);
        }        

        #endregion      

        /// <summary>
        /// Returns the first page whose Visible is true. With none, it returns a new detached page,
        /// so callers loop over an empty Controls list instead of meeting null.
        /// </summary>
        public XtraTabPage GetSelectedTab()
        {

            foreach (var ctl in xtraTabControl1.Controls)
            {
                if (ctl.GetType() == typeof(XtraTabPage))
                {
                    var _page = (XtraTabPage)ctl;
                    if (_page.Visible)
                    {
                        return _page;
                    }
                }
            }

            return new XtraTabPage();
        }

        /// <summary>
        /// Repeats the caption setup of PopulateTranslations for a language change at run time,
        /// then calls PopulateTranslations on each open ConfigurationControl page.
        /// </summary>
        public void UpdateTranslation()
        {

            barButtonItem1.Caption = TranslationService.GetPhrase("new_project");
            bbiSaveProject.Caption = TranslationService.GetPhrase("save_project");
            bbiOpenProject.Caption = TranslationService.GetPhrase("open_project");
            barButtonItem5.Caption = TranslationService.GetPhrase("add_calculation");
            bbiPrint.Caption = TranslationService.GetPhrase("print_calculation");
            bbiPsychometrics.Caption = TranslationService.GetPhrase("psychometrics");
            bbiDeliveryTimes.Caption = TranslationService.GetPhrase("delivery_times");
            bbiLcc.Caption = TranslationService.GetPhrase("lcc");
            bbiImportSelection.Caption = TranslationService.GetPhrase("import_selection");
            bbiExportXML.Caption = TranslationService.GetPhrase("export_to_xml");
            bbiExportPDF.Caption = TranslationService.GetPhrase("export_to_pdf");
            bbiSettings.Caption = TranslationService.GetPhrase("settings");
            bbiVersion.Caption = TranslationService.GetPhrase("change_log");
            bbiNetPriceList.Caption = TranslationService.GetPhrase("net_price_list");
            bbiUpdateProjectInfo.Caption = TranslationService.GetPhrase("update_project_info");

            rpHome.Text = TranslationService.GetPhrase("home");
            ribbonPageGroupFile.Text = TranslationService.GetPhrase("file");
            ribbonPageGroupCalculation.Text = TranslationService.GetPhrase("calculation");
            rpConfiguration.Text = TranslationService.GetPhrase("settings_and_tools");

            barButtonItem2.Caption = TranslationService.GetPhrase("new_calculation");
            barButtonItem9.Caption = TranslationService.GetPhrase("new_project");
            barButtonItem3.Caption = TranslationService.GetPhrase("settings");
            bbiTermsAndCondition.Caption = TranslationService.GetPhrase("terms_and_condition");
            bbiDocuments.Caption = TranslationService.GetPhrase("documents");
            bbiCopy.Caption = TranslationService.GetPhrase("copy_title");


            foreach (var ctl in xtraTabControl1.Controls)
            {
                if (ctl.GetType() == typeof(XtraTabPage))
                {
                    var _page = (XtraTabPage)ctl;
                    foreach (var subCtrl in _page.Controls)
                    {
                        if (subCtrl.GetType() == typeof(CalculationControl))
                        {
                            CalculationControl _Ctrl = (CalculationControl)subCtrl;
                        }

                        if (subCtrl.GetType() == typeof(ConfigurationControl))
                        {
                            ConfigurationControl _Ctrl = (ConfigurationControl)subCtrl;

                            _Ctrl.PopulateTranslations();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same single-page pattern as bbiSettings_ItemClick: an open net price list page is
        /// selected, otherwise one is created. No events are attached.
        /// </summary>
        private void bbiNetPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var ctl in xtraTabControl1.Controls)
            {
                if (ctl.GetType() == typeof(XtraTabPage))
                {
                    var _page = (XtraTabPage)ctl;
                    foreach (var subCtrl in _page.Controls)
                    {
                        if (subCtrl.GetType() == typeof(NetPriceListControl))
                        {
                            xtraTabControl1.SelectedTabPage = _page;
                            return;
                        }
                    }
                }
            }

            XtraTabPage page = new XtraTabPage();
            NetPriceListControl c = new NetPriceListControl();

            foreach (var ctl in xtraTabControl1.Controls)
            {
                if (ctl.GetType() == typeof(XtraTabPage))
                {
                    var _page = (XtraTabPage)ctl;
                    foreach (var subCtrl in _page.Controls)
                    {
                        if (subCtrl.GetType() == typeof(NetPriceListControl))
                        {
                            return;
                        }
                    }
                }
            }

            page.Controls.Add(c);
            page.Text = TranslationService.GetPhrase("net_price_list");

            xtraTabControl1.TabPages.Add(page);
            xtraTabControl1.SelectedTabPage = page;
        }

        /// <summary>
        /// Any change to Minimized is set back to false, so the ribbon cannot stay collapsed.
        /// </summary>
        private void ribbonControl1_MinimizedChanged(object sender, System.EventArgs e)
        {
            this.ribbonControl1.Minimized = false;
        }

        /// <summary>
        /// Opens a modal psychrometric chart built from the Input of the calculation view model on
        /// the selected tab.
        /// </summary>
        private void bbiPsychometrics_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedTab = GetSelectedTab();

            foreach (var ctl in selectedTab.Controls)
            {
                if (ctl.GetType() == typeof(CalculationControl))
                {
                    PsychrometricChartForm form = new PsychrometricChartForm(((CalculationControl)ctl).ViewModel.Input);

                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The last CalculationControl on the selected tab supplies the leakage data. Without one,
        /// leakageData stays null and SetValues receives null, together with the display unit from
        /// VelratiaContext.
        /// </summary>
        private void bbiCorrectionFactorTransferRatio_ItemClick(object sender, ItemClickEventArgs e)
        {
            ObveZo.Model.LeakageData leakageData = null;
            bool winter = false;
            bool summer = false;

            var formCorrFactor = new CorrectionFactorTransferRatioForm();
            var selectedTab = GetSelectedTab();

            foreach (var ctl in selectedTab.Controls)
            {
                if (ctl is CalculationControl calcCtr)
                {
                    leakageData = calcCtr.GetLeakageData();
                    winter = calcCtr.Winter;
                    summer = calcCtr.Summer;
                }
            }          

            formCorrFactor.SetValues(leakageData, VelratiaContext.GetCurrentDisplayUnit());
            formCorrFactor.ShowDialog();
        }

        private void bbiDeliveryTimes_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeliveryTimesForm form = new DeliveryTimesForm();

            form.ShowDialog();
        }

        /// <summary>
        /// The only member shown here that can turn psychometrics on; EnableButtons sets it off.
        /// </summary>
        public void SetPsycrometricButtonState(bool state)
        {
            bbiPsychometrics.Enabled = state;
        }

        /// <summary>
        /// Counts across all TabPages whatever their visibility, unlike DisableExportButtons, which
        /// counts only visible pages.
        /// </summary>
        public int GetCalculationTabsCount()
        {
            int count = 0;

            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
                foreach (var ctrl in page.Controls)
                {
                    if (ctrl is CalculationControl)
                        count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Removes every calculation tab without asking about unsaved work; settings and net price
        /// list pages stay.
        /// </summary>
        public void CloseAllCalulations()
        {
            // Walks from the last page down, so a removal never shifts a page that has not been
            // visited yet. With three pages, index 2 is handled first, then 1, then 0.
            for (int i = xtraTabControl1.TabPages.Count; i > 0; i--)
            {
                XtraTabPage page = xtraTabControl1.TabPages[i - 1];

                foreach (Control ctl in page.Controls)
                {
                    if (ctl is CalculationControl)
                    {
                        xtraTabControl1.TabPages.Remove(xtraTabControl1.TabPages[i - 1]);
                        // Stops looking through the controls of the page that was just removed.
                        break;
                    }
                }
            }

            // The status bar goes back to "Status: OK" in black.
            ResetStatusBar();
        }

        /// <summary>
        /// The tab's close button. An unsaved calculation asks first, as a new project does; the
        /// output buttons go off when no calculation tab is left.
        /// </summary>
        private void xtraTabControl_CloseButtonClick(object sender, EventArgs e)
        {
            var page = (XtraTabPage)sender;

            foreach (var ctrl in page.Controls)
            {
                if (ctrl is CalculationControl calcControl && calcControl.IsDirty &&
                    MessageBox.Show(TranslationService.GetPhrase("you_have_unfinished_business"), TranslationService.GetPhrase("obvezo"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }

            // Pages without a calculation, such as settings, are removed without a prompt.
            xtraTabControl1.TabPages.Remove(page);
            // Turns the output buttons off if no visible calculation tab remains.
            DisableExportButtons();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompts only when some calculation tab is unsaved. Any answer other than Yes cancels
            // the close and brings the window to the front again.
            if (AnyTabIsDirty())
        
            {                                  
                if (Microsoft.VisualBasic.Interaction.MsgBox(TranslationService.GetPhrase("close_application_question"), Microsoft.VisualBasic.MsgBoxStyle.YesNo, TranslationService.GetPhrase("obvezo")) != Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    e.Cancel = true;
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// Returns true at the first unsaved calculation tab. Pages without a CalculationControl
        /// are ignored.
        /// </summary>
        private bool AnyTabIsDirty()
        {
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
                foreach (var ctrl in page.Controls)
                {
                    if (ctrl is CalculationControl calcControl 
                        && calcControl.IsDirty)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void bbiUpdateProjectInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateProjectInfo();
        }

        private void UpdateProjectInfo()
        {
            UpdateProjectForm updateProject = new UpdateProjectForm();

            updateProject.ShowDialog();

            // A canceled dialog leaves the title and VelratiaContext as they were.
            if (updateProject.UserCanceled)
            {
                return;
            }

            if (String.IsNullOrEmpty(updateProject.ProjectName))
            {
                this.Text = String.Format("{0} - {1}", TranslationService.GetPhrase("obvezo"), TranslationService.GetPhrase("new_project"));
            }
            else
            {
                this.Text = updateProject.ProjectName;
            }


            // The name is taken from the window title. An empty project name therefore stores the
            // composed "ObveZo - New project" text, while CreateNewProject stores only
            // the "new project" phrase.
            VelratiaContext.SetProjectName(this.Text);
            // The customer is stored even when it is unchanged.
            VelratiaContext.SetCustomer(updateProject.Customer);
        }

        /// <summary>
        /// Does not check the customer-ID lock flag, so it can enable the button on a locked form.
        /// </summary>
        internal void SetEATRPACFButtonState(bool state)
        {
            bbiCorrectionFactorTransferRatio.Enabled = state;
        }

        private void bbiTermsAndCondition_ItemClick(object sender, ItemClickEventArgs e)
        {
            TermsAndConditionForm termsAndConditionForm = new TermsAndConditionForm();

            termsAndConditionForm.ShowDialog();
        }

        private void bbiDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentsForm documentsForm = new DocumentsForm();

            documentsForm.ShowDialog();
        }

        /// <summary>
        /// Duplicates the first calculation on the selected tab into a new tab.
        /// </summary>
        private void bbiCopy_ItemClick(object sender, ItemClickEventArgs e)
        {

            var importHelper = new JsonConverter();

            var selectedTab = GetSelectedTab();

            foreach (var ctl in selectedTab.Controls)
            {

                if (ctl.GetType() == typeof(CalculationControl))
                {
                    DomainModel model = ((CalculationControl)ctl).ViewModel.DomainModel;

                    // The JSON round trip gives the new tab a model built from serialized data
                    // instead of the source tab's object.
                    var json = importHelper.ExportToJson(model);
                    model = importHelper.ImportFromJson<DomainModel>(json);

                    // Example: a source tab titled "Calc 1*" gives "Calc 1", a space and the
                    // "dash_copy" phrase.
                    model.Input.CalculationName = selectedTab.Text.Replace("*", " ").Trim() + " " + TranslationService.GetPhrase("dash_copy");

                    AddCalculationTab(model);

                    // Copies only the first CalculationControl found.
                    return;
                }
            }
        }

        private void bbiVersion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The file is written to the current working directory, replacing any earlier copy. It
            // is then opened with the shell's default program for .txt. Mono's shell execute
            // fails on a document even with xdg-open there ("Access denied"), so off Windows the
            // file goes to xdg-open, the shell's opener, itself.
            System.IO.File.WriteAllText("changelog.txt", ObveZo.Properties.Resources.changelog);
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", "changelog.txt") { UseShellExecute = false });
            else
                System.Diagnostics.Process.Start("changelog.txt");
        }

        /* Custom Status Bar Functions */
        public void SetStatusBarText(String text, System.Drawing.Color color)
        {
            // The "Status: " prefix is added to every text.
            lblStripStatus.ForeColor = color;
            lblStripStatus.Text = "Status: " + text;
            // Refresh repaints the strip at once, so the new text shows even while the UI thread
            // keeps working.
            statusStrip.Refresh();
        }

        public void ResetStatusBar()
        {
            SetStatusBarText("OK", System.Drawing.Color.Black);
        }

        public String StatusBarText()
        {
            // Replace removes every "Status: ", so a message that itself contains "Status: " loses
            // that part as well.
            return lblStripStatus.Text.Replace("Status: ", "");
        }

        /// <summary>
        /// Builds new rotor design and foil spacing filters from CustomerNumberService for the
        /// current customer ID. It applies them to the selected tab, then closes every calculation
        /// tab without checking for unsaved work.
        /// </summary>
        private void CustomerIDChanged(object sender, EventArgs e)
        {
            CustomerFiltersChange(new CustomerFilters
            {
                RotorDesign = CustomerNumberService.RotorDesign(VelratiaContext.GetCustomerID()),
                FoilSpacing = CustomerNumberService.FoilSpacing(VelratiaContext.GetCustomerID())
            });

            CloseAllCalulations();
        }

        #endregion
    }
}
