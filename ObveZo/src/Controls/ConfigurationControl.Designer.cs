using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObveZo.Domain.Helpers;
using PelleTix;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Lookup;
using SelectVelratia.Domain.Services;

namespace ObveZo.Controls
{
    public class ConfigurationControl : UserControl
    {
        #region fields

        private readonly Module12 m_ModuleTwelve = new Module12();
        private const String NoDecimal = "0";
        private const String OneDecimal = "0.0";
        private const String TwoDecimals = "0.00";
        private const String ThreeDecimals = "0.000";
        private ValidationService _validationService = new ValidationService();
        private ConvertService _convertService = new ConvertService();
        private ErrorProvider errorProvider;
        private class ConfigValues
        {
            public double outdoorTemperatureWinter { get; set; }
            public double outdoorTemperatureSummer { get; set; }
            public double outdoorAirHumidityWinter { get; set; }
            public double outdoorAirHumiditySummer { get; set; }
            public double returnTemperatureWinter { get; set; }
            public double returnTemperatureSummer { get; set; }
            public double returnAirHumidityWinter { get; set; }
            public double returnAirHumiditySummer { get; set; }
            public double outdoorAirFlow { get; set; }
            public double returnAirFlow { get; set; }
            public double inletPressure { get; set; }
            public double altitude { get; set; }
            public double rotorspeed { get; set; }
        }

        bool _validationError = false;
        HashSet<Control> _invalidControls = new HashSet<Control>();

        bool _isDirty = false;
        bool _LanguageChanged = false;
        #endregion

        public event EventHandler CustomerIDChanged;

        #region public methods

        public ConfigurationControl()
        {
            InitializeComponent();
            PopulateTranslations();

            errorProvider = new ErrorProvider();
            errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

            this.AddValidateInputToControls();
            this.AddValueChangedToControls();
            this.SetEvents();

            int customerProductRange = CustomerNumberService.GetCustomerProductRangeNo(VelratiaContext.GetCustomerID());

            if(customerProductRange == 2)
            {
                this.gbProductRange.Visible = true;
            }
            else
            {
                this.gbProductRange.Visible = false;
            }

            if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent)
            {
                this.rbPUMx.Checked = true;
                this.rbPUSx.Checked = false;
            }

            if (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI)
            {
                this.rbPUMx.Checked = false;
                this.rbPUSx.Checked = true;
            }


            this.txtSerialNumber.Text = VelratiaContext.GetSerialNumber();

            cbCurrency.DataSource = new List<ListItemModel>()
            {
                new ListItemModel(CurrencyType.SEK.ToString(), (int)CurrencyType.SEK),
                new ListItemModel(CurrencyType.EUR.ToString(), (int)CurrencyType.EUR),
                new ListItemModel(CurrencyType.NOK.ToString(), (int)CurrencyType.NOK),
                new ListItemModel(CurrencyType.DKK.ToString(), (int)CurrencyType.DKK),
                new ListItemModel(CurrencyType.GBP.ToString(), (int)CurrencyType.GBP),
                new ListItemModel(CurrencyType.USD.ToString(), (int)CurrencyType.USD),
                new ListItemModel(CurrencyType.CHF.ToString(), (int)CurrencyType.CHF)
            };

            this.txtCustomerID.Text = VelratiaContext.GetCustomerID();
            this.cbCurrency.SelectedIndex = ((List<ListItemModel>)cbCurrency.DataSource).FindIndex(item => item.Value == (int)VelratiaContext.GetCurrency());
            this.txtDiscount.Text = VelratiaContext.GetDiscount().ToString(System.Globalization.CultureInfo.CurrentCulture);

            this.chbSettingsWinter.CheckedChanged -= chbSettingsWinter_CheckedChanged;
            this.chbSettingsSummer.CheckedChanged -= chbSettingsSummer_CheckedChanged;
            chbSettingsWinter.Checked = VelratiaContext.GetWinter();
            chbSettingsSummer.Checked = VelratiaContext.GetSummer();
            this.chbSettingsWinter.CheckedChanged += chbSettingsWinter_CheckedChanged;
            this.chbSettingsSummer.CheckedChanged += chbSettingsSummer_CheckedChanged;

            switch (VelratiaContext.GetCurrentLanguage())
            {
                case Languages.English:
                    this.rbLanguageEnglish.Checked = true;
                    this.rbLanguageGerman.Checked = false;
                    this.rbLanguageSwedish.Checked = false;
                    break;
                case Languages.German:
                    this.rbLanguageEnglish.Checked = false;
                    this.rbLanguageGerman.Checked = true;
                    this.rbLanguageSwedish.Checked = false;
                    break;
                case Languages.Swedish:
                    this.rbLanguageEnglish.Checked = false;
                    this.rbLanguageGerman.Checked = false;
                    this.rbLanguageSwedish.Checked = true;
                    break;
                default:
                    break;
            }

            switch (VelratiaContext.GetCurrentDisplayUnit())
            {
                case UnitType.SI:
                    this.rbUnitImperial.Checked = false;
                    this.rbUnitSI.Checked = true;
                    break;
                case UnitType.Imperial:
                    this.rbUnitImperial.Checked = true;
                    this.rbUnitSI.Checked = false;
                    break;
                default:
                    break;
            }


            switch (VelratiaContext.GetCurrentCubicmeter())
            {
                case UnitCubicmeterType.CubicmeterPerSecond:
                    this.rbCubicmeterPerSecond.Checked = true;
                    this.rbCubicmeterPerHour.Checked = false;
                    break;

                case UnitCubicmeterType.CubicmeterPerHour:
                    this.rbCubicmeterPerSecond.Checked = false;
                    this.rbCubicmeterPerHour.Checked = true;
                    break;
                default:
                    break;
            }

            switch (VelratiaContext.GetCurrentFlowRatePresentation())
            {
                case FlowRatePresentation.OriginalAirFlow:
                    this.cbStandardAirFlow.Checked = false;
                    break;

                case FlowRatePresentation.StandardAirFlow:
                    this.cbStandardAirFlow.Checked = true;
                    break;
                default:
                    break;
            }

            this.PopulateDefaultValues();
            this.grbVersion.Text = TranslationService.GetPhrase("version");
            this.lblApplicationVersionTitle.Text = TranslationService.GetPhrase("application_version");
            this.lblVelratiaDllVersionTitle.Text = TranslationService.GetPhrase("velratia_version");

            this.lblApplicationVersion.Text = VelratiaContext.GetApplicationVersion();
            this.lblVelratiaDllVersion.Text = VelratiaContext.GetDllVersion();
        }

        private void PopulateDefaultValues()
        {
            DefaultValues defaultValues = VelratiaContext.GetDefaultValues();

            string customerId = VelratiaContext.GetCustomerID();
            var productRange = VelratiaContext.GetCustomerProductRange();

            var config = this.ConvertToConfigValues(defaultValues);

            if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial)
            {
                //CFM imperial
                this.rbUnitImperial.Checked = true;
                this.rbUnitSI.Checked = false;
                this.label1.Text = "CFM";
                this.label2.Text = "CFM";
            }
            else
            {
                //m3/s metric
                this.label1.Text = "m3/s";
                this.label2.Text = "m3/s";
            }

            if (rbUnitImperial.Checked)
            {
                this.ConvertFromMetricToImperial(config);
                this.SetControlValuesForImperial(config);
            }
            else {
                SetControlValuesForMetric(config);
            }

            List<ListItemModel> rotor = RotorTypeList(customerId);
            cbConfigTypeOfRotor.DataSource = rotor;

            cbConfigTypeOfRotor.SelectedIndex = (int)VelratiaContext.GetDefaultValues().RotorType;

            List<ListItemModel> foilSpacing = FoilspacingTypeList(customerId);
            cbConfigFoilSpacing.DataSource = foilSpacing;

            if (foilSpacing.Count > 0)
            {
                if (foilSpacing.Exists(x => x.Value == (int)VelratiaContext.GetDefaultValues().FoilSpacingType))
                {
                    cbConfigFoilSpacing.SelectedIndex = foilSpacing.FindIndex(x => x.Value == (int)VelratiaContext.GetDefaultValues().FoilSpacingType);
                }
                else
                {
                    cbConfigFoilSpacing.SelectedIndex = 0;
                }
            }

            List<ListItemModel> rotorDesign = RotorDesignTypeList(customerId);
            cbConfigRotorDesign.DataSource = rotorDesign;

            if (rotorDesign.Count > 0)
            {
                if (rotorDesign.Exists(x => x.Value == (int)VelratiaContext.GetDefaultValues().RotorDesignType))
                {
                    cbConfigRotorDesign.SelectedIndex = rotorDesign.FindIndex(x => x.Value == (int)VelratiaContext.GetDefaultValues().RotorDesignType);
                }
                else
                {
                    cbConfigRotorDesign.SelectedIndex = 0;
                }
            }
        }

        private ConfigValues ConvertToConfigValues(DefaultValues defaulValues)
        {
            return new ConfigValues()
            {
                outdoorTemperatureWinter = Parse(defaulValues.OutdoorTemperatureWinter),
                outdoorTemperatureSummer = Parse(defaulValues.OutdoorTemperatureSummer),
                outdoorAirHumidityWinter = Parse(defaulValues.OutdoorAirHumidityWinter),
                outdoorAirHumiditySummer = Parse(defaulValues.OutdoorAirHumiditySummer),
                returnTemperatureWinter = Parse(defaulValues.ReturnTemperatureWinter),
                returnTemperatureSummer = Parse(defaulValues.ReturnTemperatureSummer),
                returnAirHumidityWinter = Parse(defaulValues.ReturnAirHumidityWinter),
                returnAirHumiditySummer = Parse(defaulValues.ReturnAirHumiditySummer),
                outdoorAirFlow = Parse(defaulValues.OutdoorAirFlow),
                returnAirFlow = Parse(defaulValues.ReturnAirFlow),
                inletPressure = Parse(defaulValues.InletPressure),
                altitude = Parse(defaulValues.Altitude),
                rotorspeed = Parse(defaulValues.RotorSpeed),
            };
        }

        public void PopulateTranslations()
        {
            this.gbLanguage.Text = TranslationService.GetPhrase("language");
            this.rbLanguageEnglish.Text = "English";
            this.rbLanguageSwedish.Text = "Svenska";
            this.rbLanguageGerman.Text = "Deutsch";
            this.lblCurrency.Text = TranslationService.GetPhrase("currency");
            this.lblDiscount.Text = TranslationService.GetPhrase("discount");
            this.lblSerialNumber.Text = TranslationService.GetPhrase("serial_number");
            this.btnSettingsSave.Text = TranslationService.GetPhrase("save");
            this.chbSettingsWinter.Text = TranslationService.GetPhrase("winter");
            this.chbSettingsSummer.Text = TranslationService.GetPhrase("summer");
            this.gbWeather.Text = TranslationService.GetPhrase("dimensioning_case");
            this.gbUnit.Text = TranslationService.GetPhrase("unit");
            this.lblConfigRelHumiditySupplyIn.Text = TranslationService.GetPhrase("rel_humidity_supply_in");
            this.lblConfigTempSupplyIn.Text = TranslationService.GetPhrase("temp_supply_in");
            this.lblConfigRelHumidityExhaustIn.Text = TranslationService.GetPhrase("rel_humidity_exhaust_in");
            this.lblConfigTempExhaustIn.Text = TranslationService.GetPhrase("temp_exhaust_in");
            this.lblConfigRotorSpeed.Text = TranslationService.GetPhrase("rotational_speed");
            this.lblConfigAltitude.Text = TranslationService.GetPhrase("altitude");
            this.lblConfigInletPressure.Text = TranslationService.GetPhrase("atmospheric_pressure");
            this.lblConfigStandardAirVolumeFlowRateSupply.Text = TranslationService.GetPhrase("standard_air_volume_flow_rate_supply");
            this.lblConfigStandardAirVolumeFlowRateExhaust.Text = TranslationService.GetPhrase("standard_air_volume_flow_rate_exhaust");
            this.gbDefaultValues.Text = TranslationService.GetPhrase("default_values");
            this.lblConfigSummer.Text = TranslationService.GetPhrase("summer");
            this.lblConfigWinter.Text = TranslationService.GetPhrase("winter");
            this.lblConfigTypeOfRotor.Text = TranslationService.GetPhrase("type_of_rotor");
            this.lblConfigFoilSpacing.Text = TranslationService.GetPhrase("type_of_foilspacing");
            this.lblConfigRotorDesign.Text = TranslationService.GetPhrase("type_of_rotordesign");
            this.lblConfigOutdoorAirFlowM3PerS.Text = TranslationService.GetPhrase("m3_sec");
            this.lblConfigReturnAirFlowM3PerS.Text = TranslationService.GetPhrase("m3_sec");
            this.rbCubicmeterPerSecond.Text = TranslationService.GetPhrase("m3_sec");
            this.rbCubicmeterPerHour.Text = TranslationService.GetPhrase("m3_hour");
            this.gbFlowRate.Text = TranslationService.GetPhrase("flow_rate_presentation");
            this.cbStandardAirFlow.Text = TranslationService.GetPhrase("standard_air_flow");
            this.lblCustomerID.Text = TranslationService.GetPhrase("customerID");

            if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
            {
                this.lblConfigOutdoorTemperatureC.Text = TranslationService.GetPhrase("c");
                this.lblConfigReturnTemperatureC.Text = TranslationService.GetPhrase("c");
                this.lblConfigAltitudeMAboveSea.Text = TranslationService.GetPhrase("m_above_sea");
                this.lblCalc0MAboveSeaVolumeSupply.Text = TranslationService.GetPhrase("0m_above_sea");
                this.lblCalc0MAboveSeaVolumeExhaust.Text = TranslationService.GetPhrase("0m_above_sea");
            }
            else
            {
                lblConfigOutdoorTemperatureC.Text = TranslationService.GetPhrase("f");
                this.lblConfigReturnTemperatureC.Text = TranslationService.GetPhrase("f");
                this.lblConfigAltitudeMAboveSea.Text = TranslationService.GetPhrase("ft_above_sea");
                this.lblCalc0MAboveSeaVolumeSupply.Text = TranslationService.GetPhrase("0ft_above_sea");
                this.lblCalc0MAboveSeaVolumeExhaust.Text = TranslationService.GetPhrase("0ft_above_sea");
            }
        }

        private void SetEvents()
        {
            chbSettingsWinter.CheckedChanged += new System.EventHandler(chbSettingsWinter_CheckedChanged);
            chbSettingsSummer.CheckedChanged += new System.EventHandler(chbSettingsSummer_CheckedChanged);
            this.rbUnitImperial.CheckedChanged += new System.EventHandler(this.rbUnit_CheckedChanged);
            this.rbUnitSI.CheckedChanged += new System.EventHandler(this.rbUnit_CheckedChanged);

            this.rbCubicmeterPerHour.CheckedChanged += new System.EventHandler(this.rbCubicmeterPerHour_CheckedChanged);
            this.rbCubicmeterPerSecond.CheckedChanged += new System.EventHandler(this.rbCubicmeterPerSecond_CheckedChanged);

            cbStandardAirFlow.CheckedChanged += new System.EventHandler(this.cbStandardAirFlow_CheckedChanged);

            this.rbPUMx.CheckedChanged += new System.EventHandler(this.rbProductRange_CheckedChanged);
            this.rbPUSx.CheckedChanged += new System.EventHandler(this.rbProductRange_CheckedChanged);

            this.txtConfigInletPressure.LostFocus += new System.EventHandler(this.txtConfigInletPressure_TextChanged);
            this.txtConfigInletPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConfigInletPressure_TextChanged);

            this.txtConfigAltitude.LostFocus += new System.EventHandler(this.txtConfigAltitude_TextChanged);
            this.txtConfigAltitude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConfigAltitude_TextChanged);
        }

        private void SetDefaultValues()
        {
            var configValues = this.GetValuesFromControls();

            if (this.rbUnitImperial.Checked)
            {
                this.ConvertFromImperialToMetric(configValues);
            }

            VelratiaContext.SetDefaultValues(new DefaultValues()
            {
                OutdoorTemperatureWinter = configValues.outdoorTemperatureWinter.ToString(),
                OutdoorTemperatureSummer = configValues.outdoorTemperatureSummer.ToString(),
                OutdoorAirHumidityWinter = configValues.outdoorAirHumidityWinter.ToString(),
                OutdoorAirHumiditySummer = configValues.outdoorAirHumiditySummer.ToString(),
                ReturnTemperatureWinter = configValues.returnTemperatureWinter.ToString(),
                ReturnTemperatureSummer = configValues.returnTemperatureSummer.ToString(),
                ReturnAirHumidityWinter = configValues.returnAirHumidityWinter.ToString(),
                ReturnAirHumiditySummer = configValues.returnAirHumiditySummer.ToString(),
                OutdoorAirFlow = configValues.outdoorAirFlow.ToString(),
                ReturnAirFlow = configValues.returnAirFlow.ToString(),
                RotorSpeed = configValues.rotorspeed.ToString(),
                Altitude = configValues.altitude.ToString(),
                InletPressure = configValues.inletPressure.ToString(),
                RotorType = (RotorType)((ListItemModel)this.cbConfigTypeOfRotor.SelectedItem).Value,
                FoilSpacingType = (FoilSpacingType)(this.cbConfigFoilSpacing.SelectedItem != null ? ((ListItemModel)this.cbConfigFoilSpacing.SelectedItem).Value : 0),
                RotorDesignType = (RotorDesignType)(this.cbConfigRotorDesign.SelectedItem != null ? ((ListItemModel)this.cbConfigRotorDesign.SelectedItem).Value : 0)
            });
        }

        private bool SetDiscountSettings()
        {
            decimal discount;

            if (!decimal.TryParse(this.txtDiscount.Text.ToString(System.Globalization.CultureInfo.CurrentCulture), out discount))
            {
                MessageBox.Show(TranslationService.GetPhrase("error_saving_discount"), TranslationService.GetPhrase("excel_export"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            VelratiaContext.SetDiscount(discount);

            return true;
        }

        private void SetLanguageSettings()
        {
            if (this.rbLanguageEnglish.Checked)
            {
                VelratiaContext.SetCurrentLanguage(Languages.English);
            }
            else if (this.rbLanguageGerman.Checked)
            {
                VelratiaContext.SetCurrentLanguage(Languages.German);
            }
            else if (this.rbLanguageSwedish.Checked)
            {
                VelratiaContext.SetCurrentLanguage(Languages.Swedish);
            }
        }

        private void SetFlowRatePresentationSetting()
        {
            if (this.cbStandardAirFlow.Checked)
            {
                VelratiaContext.SetCurrentFlowRatePresentation(FlowRatePresentation.StandardAirFlow);
            }
            else
            {
                VelratiaContext.SetCurrentFlowRatePresentation(FlowRatePresentation.OriginalAirFlow);
            }
        }

        private List<ListItemModel> RotorTypeList(String customerId)
        {
            List<ListItemModel> list = new List<ListItemModel>();

            ProductRange productRange = VelratiaContext.GetCurrentCalculationProductRange();

            switch (productRange)
            {
                case ProductRange.Eurovent:
                    list.Add(new ListItemModel(TranslationService.GetPhrase(RotorType.PUML.ToString()), (int)RotorType.PUML));
                    break;
                case ProductRange.AHRI:
                    list.Add(new ListItemModel(TranslationService.GetPhrase(RotorType.PUSL.ToString()), 0));
                    break;
                default:
                    break;
            }

            return list;
        }

        private List<ListItemModel> FoilspacingTypeList(String customerId)
        {
            List<ListItemModel> list = new List<ListItemModel>();

            bool PUMx = CustomerNumberService.GetCustomerProductRangeNo(customerId) == 2 && VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent;
            bool PUSx = CustomerNumberService.GetCustomerProductRangeNo(customerId) == 2 && VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI;

            if ((CustomerNumberService.FoilSpacingVisible(customerId, 5) && !PUSx) || PUMx)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(FoilSpacingType.Height14mm.ToString()), (int)FoilSpacingType.Height14mm));
            }

            if ((CustomerNumberService.FoilSpacingVisible(customerId, 8) && !PUSx) || PUMx)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(FoilSpacingType.Height155mm.ToString()), (int)FoilSpacingType.Height155mm));
            }

            if ((CustomerNumberService.FoilSpacingVisible(customerId, 1) && !PUSx) || (VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI))
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(FoilSpacingType.Height17mm.ToString()), (int)FoilSpacingType.Height17mm));
            }

            if ((CustomerNumberService.FoilSpacingVisible(customerId, 6) && !PUSx) || PUMx)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(FoilSpacingType.Height20mm.ToString()), (int)FoilSpacingType.Height20mm));
            }

            if ((CustomerNumberService.FoilSpacingVisible(customerId, 2) && !PUSx) || PUMx)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(FoilSpacingType.Height265mm.ToString()), (int)FoilSpacingType.Height265mm));
            }

            return list;
        }

        private List<ListItemModel> RotorDesignTypeList(String customerId)
        {
            bool PUPlus = CustomerNumberService.GetCustomerProductRangeNo(customerId) == 2;
            bool PUMx = CustomerNumberService.GetCustomerProductRangeNo(customerId) == 2 && VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.Eurovent;
            bool PUSx = CustomerNumberService.GetCustomerProductRangeNo(customerId) == 2 && VelratiaContext.GetCurrentCalculationProductRange() == ProductRange.AHRI;

            List<ListItemModel> list = new List<ListItemModel>();

            if (CustomerNumberService.RotorDesignVisible(customerId, 0) || PUPlus)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(RotorDesignType.Settings_RegAsorp.ToString()), (int)RotorDesignType.Settings_RegAsorp));
            }

            if (CustomerNumberService.RotorDesignVisible(customerId, 1) || PUPlus)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(RotorDesignType.Settings_NonHygroscopic.ToString()), (int)RotorDesignType.Settings_NonHygroscopic));
            }

            if ((CustomerNumberService.RotorDesignVisible(customerId, 2) && !PUSx) || PUMx)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(RotorDesignType.Settings_NonHygroscopicEdgeReinforced.ToString()), (int)RotorDesignType.Settings_NonHygroscopicEdgeReinforced));
            }

            if ((CustomerNumberService.RotorDesignVisible(customerId, 5) && !PUSx) || PUMx)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(RotorDesignType.Settings_NonHygroscopicEpoxy.ToString()), (int)RotorDesignType.Settings_NonHygroscopicEpoxy));
            }

            if (CustomerNumberService.RotorDesignVisible(customerId, 7) || PUPlus)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(RotorDesignType.Settings_MimezoSorption.ToString()), (int)RotorDesignType.Settings_MimezoSorption));
            }

            if ((CustomerNumberService.RotorDesignVisible(customerId, 8) && !PUSx) || PUMx)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(RotorDesignType.Settings_MimezoSorptionEdgeReinforced.ToString()), (int)RotorDesignType.Settings_MimezoSorptionEdgeReinforced));
            }

            if ((CustomerNumberService.RotorDesignVisible(customerId, 9) && !PUSx) || PUMx)
            {
                list.Add(new ListItemModel(TranslationService.GetPhrase(RotorDesignType.Settings_RegAsorpEdgeReinforced.ToString()), (int)RotorDesignType.Settings_RegAsorpEdgeReinforced));
            }

            return list;
        }

        private void PopulateRotor_FoilspacingLists(String customerId)
        {
            List<ListItemModel> rotor = RotorTypeList(customerId);
            cbConfigTypeOfRotor.DataSource = rotor;

            cbConfigTypeOfRotor.SelectedIndex = (int)VelratiaContext.GetDefaultValues().RotorType;

            List<ListItemModel> foilSpacing = FoilspacingTypeList(customerId);
            cbConfigFoilSpacing.DataSource = foilSpacing;

            if (foilSpacing.Count > 0)
            {
                if (foilSpacing.Exists(x => x.Value == (int)VelratiaContext.GetDefaultValues().FoilSpacingType))
                {
                    cbConfigFoilSpacing.SelectedIndex = foilSpacing.FindIndex(x => x.Value == (int)VelratiaContext.GetDefaultValues().FoilSpacingType);
                }
                else
                {
                    cbConfigFoilSpacing.SelectedIndex = 0;
                }
            }

            List<ListItemModel> rotorDesign = RotorDesignTypeList(customerId);
            cbConfigRotorDesign.DataSource = rotorDesign;

            if (rotorDesign.Count > 0)
            {
                if (rotorDesign.Exists(x => x.Value == (int)VelratiaContext.GetDefaultValues().RotorDesignType))
                {
                    cbConfigRotorDesign.SelectedIndex = rotorDesign.FindIndex(x => x.Value == (int)VelratiaContext.GetDefaultValues().RotorDesignType);
                }
                else
                {
                    cbConfigRotorDesign.SelectedIndex = 0;
                }
            }
        }

        private void SetUnitSettings()
        {
            UnitType displayunit = UnitType.SI;

            if (this.rbUnitImperial.Checked)
            {
                displayunit = UnitType.Imperial;
            }
            else if (this.rbUnitSI.Checked)
            {
                displayunit = UnitType.SI;
            }

            UnitCubicmeterType unit = UnitCubicmeterType.CubicmeterPerSecond;

            if (this.rbCubicmeterPerSecond.Checked)
            {
                unit = UnitCubicmeterType.CubicmeterPerSecond;
            }
            else if (this.rbCubicmeterPerHour.Checked)
            {
                unit = UnitCubicmeterType.CubicmeterPerHour;
            }

            VelratiaContext.SetCurrentDisplayUnit(displayunit);
            VelratiaContext.SetCurrentCubicmeter(unit);
        }

        private void SaveSettingsFile()
        {
            Properties.Settings.Default["SerialNumber"] = VelratiaContext.GetSerialNumber();
            Properties.Settings.Default["Currency"] = VelratiaContext.GetCurrency();
            Properties.Settings.Default["Discount"] = VelratiaContext.GetDiscount();
            Properties.Settings.Default["Language"] = VelratiaContext.GetCurrentLanguage();
            Properties.Settings.Default["Winter"] = VelratiaContext.GetWinter();
            Properties.Settings.Default["Summer"] = VelratiaContext.GetSummer();
            Properties.Settings.Default["UnitCubicmeter"] = VelratiaContext.GetCurrentCubicmeter();
            Properties.Settings.Default["FlowRatePresentation"] = VelratiaContext.GetCurrentFlowRatePresentation();

            var defaultValues = VelratiaContext.GetDefaultValues();
            Properties.Settings.Default["OutdoorAirFlow"] = defaultValues.OutdoorAirFlow;
            Properties.Settings.Default["ReturnAirFlow"] = defaultValues.ReturnAirFlow;
            Properties.Settings.Default["OutdoorTemperatureWinter"] = defaultValues.OutdoorTemperatureWinter;
            Properties.Settings.Default["OutdoorAirHumidityWinter"] = defaultValues.OutdoorAirHumidityWinter;
            Properties.Settings.Default["OutdoorTemperatureSummer"] = defaultValues.OutdoorTemperatureSummer;
            Properties.Settings.Default["OutdoorAirHumiditySummer"] = defaultValues.OutdoorAirHumiditySummer;
            Properties.Settings.Default["ReturnTemperatureWinter"] = defaultValues.ReturnTemperatureWinter;
            Properties.Settings.Default["ReturnAirHumidityWinter"] = defaultValues.ReturnAirHumidityWinter;
            Properties.Settings.Default["ReturnTemperatureSummer"] = defaultValues.ReturnTemperatureSummer;
            Properties.Settings.Default["ReturnAirHumiditySummer"] = defaultValues.ReturnAirHumiditySummer;
            Properties.Settings.Default["Altitude"] = defaultValues.Altitude;
            Properties.Settings.Default["InletPressure"] = defaultValues.InletPressure;
            Properties.Settings.Default["RotorSpeed"] = defaultValues.RotorSpeed;
            Properties.Settings.Default["RotorType"] = defaultValues.RotorType;
            Properties.Settings.Default["FoilSpacingType"] = defaultValues.FoilSpacingType;
            Properties.Settings.Default["RotorDesignType"] = defaultValues.RotorDesignType;
            Properties.Settings.Default["Unit"] = VelratiaContext.GetCurrentUnit();
            Properties.Settings.Default["DisplayUnit"] = VelratiaContext.GetCurrentDisplayUnit();
            Properties.Settings.Default["CustomerID"] = VelratiaContext.GetCustomerID();

            Properties.Settings.Default.Save();
        }

        #endregion

        #region Validation
        private void AddValidateInputToControls()
        {
            this.txtSerialNumber.LostFocus += new System.EventHandler(this.ValidateInput);
            this.cbCurrency.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtDiscount.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigOutdoorTemperatureWinter.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigOutdoorAirHumidityWinter.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigReturnTemperatureWinter.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigReturnAirHumidityWinter.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigOutdoorTemperatureSummer.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigOutdoorAirHumiditySummer.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigReturnTemperatureSummer.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigReturnAirHumiditySummer.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigStandardAirVolumeFlowRateSupply.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigStandardAirVolumeFlowRateExhaust.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigRotorSpeed.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigAltitude.LostFocus += new System.EventHandler(this.ValidateInput);
            this.txtConfigInletPressure.LostFocus += new System.EventHandler(this.ValidateInput);
            this.cbConfigTypeOfRotor.LostFocus += new System.EventHandler(this.ValidateInput);
            this.cbConfigFoilSpacing.LostFocus += new System.EventHandler(this.ValidateInput);
            this.cbConfigRotorDesign.LostFocus += new System.EventHandler(this.ValidateInput);
            this.rbLanguageEnglish.LostFocus += new System.EventHandler(this.LanguageChanged);
            this.rbLanguageGerman.LostFocus += new System.EventHandler(this.LanguageChanged);
            this.rbLanguageSwedish.LostFocus += new System.EventHandler(this.LanguageChanged);
        }

        private void AddValueChangedToControls()
        {
            this.rbLanguageEnglish.LostFocus += new System.EventHandler(this.LanguageChanged);
            this.rbLanguageGerman.LostFocus += new System.EventHandler(this.LanguageChanged);
            this.rbLanguageSwedish.LostFocus += new System.EventHandler(this.LanguageChanged);

            this.txtCustomerID.TextChanged += ControlChangedValue;
        }

        private void ControlChangedValue(object sender, System.EventArgs e)
        {
            _isDirty = true;
        }

        public void ValidateInput(object sender, System.EventArgs e)
        {
            String errorText = String.Empty;
            _isDirty = true;
            

            if (!this.ValidateControl((sender as Control).Name, (sender as Control).Text, out errorText, UnitType.SI.ToString(), this.rbUnitSI.Checked == true ? UnitType.SI.ToString() : UnitType.Imperial.ToString()))
            {
                errorProvider.SetIconAlignment(sender as Control, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(sender as Control, 2);
                this.errorProvider.SetError(sender as Control, errorText);
                _invalidControls.Add(sender as Control);
                _validationError = true;
                this.btnSettingsSave.Enabled = false;
            }
            else
            {
                errorProvider.SetError(sender as Control, String.Empty);
                _invalidControls.Remove(sender as Control);
                _validationError = false;
                this.btnSettingsSave.Enabled = _invalidControls.Count == 0;
            }
        }

        public void LanguageChanged(object sender, System.EventArgs e)
        {
            _LanguageChanged = true;
        }

        private bool ValidateControl(String controlName, String value, out String errorText, String unit, String displayUnit)
        {
            string inputValue = value;
            errorText = String.Empty;
            ValidationRulesLookup.ValidationRule valPropItem = this._validationService.GetValidationRule(controlName, unit);

            if (valPropItem == null)
            {
                return true;
            }

            String regEx = valPropItem.RegularExpression;

            if (regEx == String.Empty)
            {
                errorText = String.Empty;
                return true;
            }

            if (valPropItem.Convert != String.Empty)
            {
                try
                {
                    inputValue = this._convertService.FromUnitToSI<string>((DataType)Enum.Parse(typeof(DataType), valPropItem.Convert), inputValue, displayUnit.ToLower() == "si" ? UnitType.SI : UnitType.Imperial);
                    inputValue = Math.Round(Decimal.Parse(inputValue), 0).ToString();
                }
                catch (Exception ex)
                {
                    errorText = TranslationService.GetPhrase(valPropItem.Name);
                    Console.Write(ex.ToString());
                    return false;
                }
            }

            if (IsInputDecimalNumberENUS(inputValue))
            {
                inputValue = inputValue.Replace(",", "");
                inputValue = inputValue.Replace(".", ",");
            }

            if (regEx == String.Empty)
            {
                errorText = String.Empty;
                return true;
            }

            System.Text.RegularExpressions.Regex regExp = new System.Text.RegularExpressions.Regex(regEx);
            System.Text.RegularExpressions.Match match = regExp.Match(inputValue);

            if (match.Success && match.Index == 0 && match.Length == inputValue.Length)
            {
                errorText = String.Empty;
                return true;
            }
            else
            {
                errorText = TranslationService.GetPhrase(valPropItem.Name);
                return false;
            }
        }

        private bool IsInputDecimalNumberENUS(String input)
        {
            System.Text.RegularExpressions.Regex regExpPattern = new System.Text.RegularExpressions.Regex("^(-)*(\\d{1,3}(,\\d{3})*(\\.\\d+)?)$");
            System.Text.RegularExpressions.Match match = regExpPattern.Match(input);

            if (match.Success && match.Index == 0 && match.Length == input.Length)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region event handling

        private void chbSettingsWinter_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chbSettingsSummer.Checked)
            {
                this.chbSettingsWinter.Checked = true;
            }
        }

        private void chbSettingsSummer_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chbSettingsWinter.Checked)
            {
                this.chbSettingsSummer.Checked = true;
            }
        }

        private void cbStandardAirFlow_CheckedChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void rbUnit_CheckedChanged(object sender, EventArgs e)
        {
            _isDirty = true;
            var configValues = this.GetValuesFromControls();
            VelratiaContext.SetCurrentUnit(UnitType.SI);

            if (sender == this.rbUnitSI && this.rbUnitSI.Checked)
            {
                rbCubicmeterPerSecond.Enabled = true;
                rbCubicmeterPerHour.Enabled = true;
                this.ConvertFromImperialToMetric(configValues);
                this.SetControlValuesForMetric(configValues);
                this.lblConfigReturnTemperatureC.Text = TranslationService.GetPhrase("c");
                this.lblConfigOutdoorTemperatureC.Text = TranslationService.GetPhrase("c");
                this.lblConfigAltitudeMAboveSea.Text = TranslationService.GetPhrase("m_above_sea");
                this.lblConfigInletPressurePa.Text = TranslationService.GetPhrase("kpa");
                this.lblConfigOutdoorAirFlowM3PerS.Text = TranslationService.GetPhrase("m3_s");
                this.lblConfigReturnAirFlowM3PerS.Text = TranslationService.GetPhrase("m3_s");
                VelratiaContext.SetCurrentDisplayUnit(UnitType.SI);
                label1.Text = "m3/s";
                label2.Text = "m3/s";

            }

            if (sender == this.rbUnitImperial && this.rbUnitImperial.Checked)
            {
                rbCubicmeterPerSecond.Enabled = false;
                rbCubicmeterPerHour.Enabled = false;
                this.ConvertFromMetricToImperial(configValues);
                this.SetControlValuesForImperial(configValues);
                this.lblConfigReturnTemperatureC.Text = TranslationService.GetPhrase("f");
                this.lblConfigOutdoorTemperatureC.Text = TranslationService.GetPhrase("f");
                this.lblConfigAltitudeMAboveSea.Text = TranslationService.GetPhrase("ft_above_sea");
                this.lblConfigInletPressurePa.Text = TranslationService.GetPhrase("inchwc");
                this.lblConfigOutdoorAirFlowM3PerS.Text = TranslationService.GetPhrase("cfm");
                this.lblConfigReturnAirFlowM3PerS.Text = TranslationService.GetPhrase("cfm");
                VelratiaContext.SetCurrentDisplayUnit(UnitType.Imperial);
                label1.Text = "CFM";
                label2.Text = "CFM";
            }
        }

        private void rbCubicmeterPerSecond_CheckedChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void rbCubicmeterPerHour_CheckedChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void rbProductRange_CheckedChanged(object sender, EventArgs e)
        {
            _isDirty = true;

            if (sender == this.rbPUMx && this.rbPUMx.Checked)
            {
                VelratiaContext.SetCurrentCalculationProductRange(ProductRange.Eurovent);
            }

            if (sender == this.rbPUSx && this.rbPUSx.Checked)
            {
                VelratiaContext.SetCurrentCalculationProductRange(ProductRange.AHRI);
            }

            PopulateRotor_FoilspacingLists(VelratiaContext.GetCustomerID());
        }

        private void txtConfigInletPressure_TextChanged(object sender, EventArgs e)
        {
            if (_validationError)
            {
                return;
            }

            KeyPressEventArgs keyargs = e as System.Windows.Forms.KeyPressEventArgs;

            if (keyargs != null)
                if (keyargs.KeyChar != (char)Keys.Enter)
                    return;
            double pressure = TextValueHelper.GetValue(this.txtConfigInletPressure.Text);

            if (rbUnitSI.Checked)
            {
                pressure *= 1000;
                double altitude = this.m_ModuleTwelve.PressureToAltitude(pressure);
                this.txtConfigAltitude.Text = altitude.ToString("0");//NoDecimal
                this.txtConfigInletPressure.Text = Double.Parse(this.txtConfigInletPressure.Text).ToString(ThreeDecimals);
            }
            else if (rbUnitImperial.Checked)
            {
                pressure = UnitConvertHelper.InchOfWaterColumnToPascal(pressure);
                double altitude = UnitConvertHelper.MeterToFeet(this.m_ModuleTwelve.PressureToAltitude(pressure));
                this.txtConfigAltitude.Text = altitude.ToString("0");//NoDecimal
                this.txtConfigInletPressure.Text = Double.Parse(this.txtConfigInletPressure.Text).ToString(ThreeDecimals);
            }
        }

        private void txtConfigAltitude_TextChanged(object sender, EventArgs e)
        {
            if (_validationError)
            {
                return;
            }

            KeyPressEventArgs keyargs = e as System.Windows.Forms.KeyPressEventArgs;

            if (keyargs != null)
                if (keyargs.KeyChar != (char)Keys.Enter)
                    return;
            double altitude = TextValueHelper.GetValue(this.txtConfigAltitude.Text);

            if (rbUnitSI.Checked)
            {
                // m / pa
                double pressure = this.m_ModuleTwelve.AltitudeToPressure(altitude);
                pressure /= 1000;
                this.txtConfigInletPressure.Text = pressure.ToString(ThreeDecimals);
                this.txtConfigAltitude.Text = Double.Parse(this.txtConfigAltitude.Text).ToString("0");//NoDecimal 
            }
            else if (rbUnitImperial.Checked)
            {
                // feets / pa
                double feet = UnitConvertHelper.FeetToMeter(altitude);
                double pressure = UnitConvertHelper.PascalToInchOfWaterColumn(this.m_ModuleTwelve.AltitudeToPressure(feet));
                this.txtConfigInletPressure.Text = pressure.ToString(ThreeDecimals);
                this.txtConfigAltitude.Text = Double.Parse(this.txtConfigAltitude.Text).ToString("0");//NoDecimal
            }
        }

        private void btnSettingsSave_Click(object sender, EventArgs e)
        {
            List<int> ProductRangeNos = new List<int>();

            if (_isDirty)
            {
                FormMain formParent = this.Parent.Parent.Parent.Parent as PelleTix.FormMain;
                int nOfCalulationTabs = 0;
                
                if(formParent != null)
                {
                    nOfCalulationTabs = formParent.GetCalculationTabsCount();
                }

                if (nOfCalulationTabs > 0)
                {
                    if (Microsoft.VisualBasic.Interaction.MsgBox(TranslationService.GetPhrase("unit_close_tabs"), Microsoft.VisualBasic.MsgBoxStyle.YesNo, TranslationService.GetPhrase("obvezo")) == Microsoft.VisualBasic.MsgBoxResult.Yes)
                    {
                        if (formParent != null)
                        {
                            formParent.CloseAllCalulations();
                        }
                    }
                    else
                    {
                        return;
                    }
                }

            }

            VelratiaContext.SetSerialNumber(this.txtSerialNumber.Text);
            VelratiaContext.SetCurrency((CurrencyType)((ListItemModel)this.cbCurrency.SelectedItem).Value);
            VelratiaContext.SetSummer(this.chbSettingsSummer.Checked);
            VelratiaContext.SetWinter(this.chbSettingsWinter.Checked);
            var customerIdOld = VelratiaContext.GetCustomerID();
            VelratiaContext.SetCustomerID(this.txtCustomerID.Text);

            bool customerIdChanged = customerIdOld != VelratiaContext.GetCustomerID();

            var customerIdCheckResult = CustomerNumberService.CorrectCustomerNumber(VelratiaContext.GetCustomerID());

            if (customerIdCheckResult)
            {
                ProductRange cutomerProductRange = (ProductRange)CustomerNumberService.GetCustomerProductRangeNo(VelratiaContext.GetCustomerID());
                ProductRange currentProductRange = ProductRange.Eurovent;

                    if (cutomerProductRange == ProductRange.Eurovent_AHRI)
                    {
                        currentProductRange = this.rbPUMx.Checked ? ProductRange.Eurovent : ProductRange.AHRI;
                    }
                    else
                    {
                        currentProductRange = cutomerProductRange;
                    }

                VelratiaContext.SetCurrentCalculationProductRange(currentProductRange);
                VelratiaContext.SetCustomerProductRange(cutomerProductRange);

                if (CustomerNumberService.GetCustomerProductRangeNo(VelratiaContext.GetCustomerID()) != 2)
                {
                    if ((CustomerNumberService.GetCustomerProductRangeNo(customerIdOld) == 0 && VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI))
                    {
                        rbUnitImperial.Checked = true;
                    }
                }
            }

            this.gbProductRange.Visible = CustomerNumberService.GetCustomerProductRangeNo(VelratiaContext.GetCustomerID()) == 2;

            if(customerIdChanged)
            {
                this.PopulateRotor_FoilspacingLists(VelratiaContext.GetCustomerID());
            }

            if (!this.SetDiscountSettings())
            {
                return;
            }

            this.SetLanguageSettings();
            this.SetUnitSettings();
            this.SetDefaultValues();
            this.SetFlowRatePresentationSetting();
            this.SaveSettingsFile();

            FormMain parentToUpdate = null;

            if (
                this.Parent != null
                && this.Parent.Parent != null
                && this.Parent.Parent.Parent != null
                && this.Parent.Parent.Parent.Parent != null
                && this.Parent.Parent.Parent.Parent.GetType() == typeof(FormMain))
            {
                parentToUpdate = (FormMain)this.Parent.Parent.Parent.Parent;
                parentToUpdate.UpdateTranslation();

                bool allButtonsDone = false;

                if (!customerIdCheckResult)
                {
                    parentToUpdate.DisableAllButtonsForCustomerIDCheck();
                    allButtonsDone = true;
                }
                else
                {
                    parentToUpdate._formLockedDueToBadCustomerID = false;
                }

                var velratiaService = new Domain.Services.VelratiaService();

                if (!velratiaService.ValidateSerialNumber(VelratiaContext.GetSerialNumber()))
                {
                    parentToUpdate.DisableAllButtons();
                    allButtonsDone = true;
                }

                if (!allButtonsDone)
                {
                    parentToUpdate.DefaultEnableDisableButtons();
                }
            }

            if (customerIdChanged)
            {
                if (CustomerIDChanged != null)
                {
                    CustomerIDChanged(this, new EventArgs());
                }
            }
            else
            {
                _isDirty = false;
            }
        }

        #endregion

        #region private methods
        private ConfigValues GetValuesFromControls()
        {
            return new ConfigValues()
            {
                outdoorTemperatureWinter = Parse(this.txtConfigOutdoorTemperatureWinter.Text),
                outdoorTemperatureSummer = Parse(this.txtConfigOutdoorTemperatureSummer.Text),
                outdoorAirHumidityWinter = Parse(this.txtConfigOutdoorAirHumidityWinter.Text),
                outdoorAirHumiditySummer = Parse(this.txtConfigOutdoorAirHumiditySummer.Text),
                returnTemperatureWinter = Parse(this.txtConfigReturnTemperatureWinter.Text),
                returnTemperatureSummer = Parse(this.txtConfigReturnTemperatureSummer.Text),
                returnAirHumidityWinter = Parse(this.txtConfigReturnAirHumidityWinter.Text),
                returnAirHumiditySummer = Parse(this.txtConfigReturnAirHumiditySummer.Text),
                outdoorAirFlow = Parse(this.txtConfigStandardAirVolumeFlowRateSupply.Text),
                returnAirFlow = Parse(this.txtConfigStandardAirVolumeFlowRateExhaust.Text),
                inletPressure = Parse(this.txtConfigInletPressure.Text),
                altitude = Parse(this.txtConfigAltitude.Text),
                rotorspeed = Parse(this.txtConfigRotorSpeed.Text),
            };
        }

        private void SetControlValuesForImperial(ConfigValues values)
        {
            this.txtConfigOutdoorTemperatureWinter.Text = values.outdoorTemperatureWinter.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigOutdoorTemperatureSummer.Text = values.outdoorTemperatureSummer.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigOutdoorAirHumidityWinter.Text = values.outdoorAirHumidityWinter.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigOutdoorAirHumiditySummer.Text = values.outdoorAirHumiditySummer.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigReturnTemperatureWinter.Text = values.returnTemperatureWinter.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigReturnTemperatureSummer.Text = values.returnTemperatureSummer.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigReturnAirHumidityWinter.Text = values.returnAirHumidityWinter.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigReturnAirHumiditySummer.Text = values.returnAirHumiditySummer.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigStandardAirVolumeFlowRateSupply.Text = values.outdoorAirFlow.ToString(ConfigurationControl.TwoDecimals);
            this.txtConfigStandardAirVolumeFlowRateExhaust.Text = values.returnAirFlow.ToString(ConfigurationControl.TwoDecimals);
            this.txtConfigAltitude.Text = values.altitude.ToString("0");//NoDecimal
            this.txtConfigInletPressure.Text = values.inletPressure.ToString(ConfigurationControl.ThreeDecimals);
            this.txtConfigRotorSpeed.Text = values.rotorspeed.ToString("0");//NoDecimal
        }

        private void SetControlValuesForMetric(ConfigValues values)
        {
            this.txtConfigOutdoorTemperatureWinter.Text = values.outdoorTemperatureWinter.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigOutdoorTemperatureSummer.Text = values.outdoorTemperatureSummer.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigOutdoorAirHumidityWinter.Text = values.outdoorAirHumidityWinter.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigOutdoorAirHumiditySummer.Text = values.outdoorAirHumiditySummer.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigReturnTemperatureWinter.Text = values.returnTemperatureWinter.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigReturnTemperatureSummer.Text = values.returnTemperatureSummer.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigReturnAirHumidityWinter.Text = values.returnAirHumidityWinter.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigReturnAirHumiditySummer.Text = values.returnAirHumiditySummer.ToString(ConfigurationControl.OneDecimal);
            this.txtConfigStandardAirVolumeFlowRateSupply.Text = values.outdoorAirFlow.ToString(ConfigurationControl.ThreeDecimals);
            this.txtConfigStandardAirVolumeFlowRateExhaust.Text = values.returnAirFlow.ToString(ConfigurationControl.ThreeDecimals);
            this.txtConfigAltitude.Text = values.altitude.ToString("0");//NoDecimal
            this.txtConfigInletPressure.Text = values.inletPressure.ToString(ConfigurationControl.ThreeDecimals);
            this.txtConfigRotorSpeed.Text = values.rotorspeed.ToString("0");//NoDecimal
        }

        private double Parse(string input)
        {
            double value = 0;
            double.TryParse(input, out value);
            return value;
        }

        private void ConvertFromImperialToMetric(ConfigValues values)
        {
            values.outdoorTemperatureWinter = UnitConvertHelper.FahrenheitToCelsius(values.outdoorTemperatureWinter);
            values.outdoorTemperatureSummer = UnitConvertHelper.FahrenheitToCelsius(values.outdoorTemperatureSummer);
            values.returnTemperatureWinter = UnitConvertHelper.FahrenheitToCelsius(values.returnTemperatureWinter);
            values.returnTemperatureSummer = UnitConvertHelper.FahrenheitToCelsius(values.returnTemperatureSummer);
            values.outdoorAirFlow = UnitConvertHelper.CubicFeetPerMinuteToCubicMeterPerSec(values.outdoorAirFlow);
            values.returnAirFlow = UnitConvertHelper.CubicFeetPerMinuteToCubicMeterPerSec(values.returnAirFlow);
            values.inletPressure = UnitConvertHelper.InchOfWaterColumnToPascal(values.inletPressure / 1000);
            values.altitude = UnitConvertHelper.FeetToMeter(values.altitude);
        }

        private void ConvertFromMetricToImperial(ConfigValues values)
        {
            values.outdoorTemperatureWinter = UnitConvertHelper.CelsiusToFahrenheit(values.outdoorTemperatureWinter);
            values.outdoorTemperatureSummer = UnitConvertHelper.CelsiusToFahrenheit(values.outdoorTemperatureSummer);
            values.returnTemperatureWinter = UnitConvertHelper.CelsiusToFahrenheit(values.returnTemperatureWinter);
            values.returnTemperatureSummer = UnitConvertHelper.CelsiusToFahrenheit(values.returnTemperatureSummer);
            values.outdoorAirFlow = UnitConvertHelper.CubicMeterPerSecToCubicFeetPerMinute(values.outdoorAirFlow);
            values.returnAirFlow = UnitConvertHelper.CubicMeterPerSecToCubicFeetPerMinute(values.returnAirFlow);
            values.inletPressure = UnitConvertHelper.PascalToInchOfWaterColumn(values.inletPressure * 1000);
            values.altitude = UnitConvertHelper.MeterToFeet(values.altitude);
        }

        private void ConfigurationControl_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            System.GC.SuppressFinalize(this);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.rbLanguageSwedish = new System.Windows.Forms.RadioButton();
            this.rbLanguageGerman = new System.Windows.Forms.RadioButton();
            this.rbLanguageEnglish = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblPercentage = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.btnSettingsSave = new System.Windows.Forms.Button();
            this.rbUnitSI = new System.Windows.Forms.RadioButton();
            this.rbUnitImperial = new System.Windows.Forms.RadioButton();
            this.gbUnit = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbCubicmeterPerHour = new System.Windows.Forms.RadioButton();
            this.rbCubicmeterPerSecond = new System.Windows.Forms.RadioButton();
            this.gbWeather = new System.Windows.Forms.GroupBox();
            this.chbSettingsSummer = new System.Windows.Forms.CheckBox();
            this.chbSettingsWinter = new System.Windows.Forms.CheckBox();
            this.cbCurrency = new System.Windows.Forms.ComboBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.gbDefaultValues = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCalc0MAboveSeaVolumeExhaust = new System.Windows.Forms.Label();
            this.lblCalc0MAboveSeaVolumeSupply = new System.Windows.Forms.Label();
            this.cbConfigRotorDesign = new System.Windows.Forms.ComboBox();
            this.lblConfigRotorDesign = new System.Windows.Forms.Label();
            this.lblConfigFoilSpacing = new System.Windows.Forms.Label();
            this.cbConfigFoilSpacing = new System.Windows.Forms.ComboBox();
            this.cbConfigTypeOfRotor = new System.Windows.Forms.ComboBox();
            this.lblConfigTypeOfRotor = new System.Windows.Forms.Label();
            this.txtConfigAltitude = new System.Windows.Forms.TextBox();
            this.lblConfigAltitude = new System.Windows.Forms.Label();
            this.lblConfigAltitudeMAboveSea = new System.Windows.Forms.Label();
            this.txtConfigRotorSpeed = new System.Windows.Forms.TextBox();
            this.lblConfigRotorSpeed = new System.Windows.Forms.Label();
            this.txtConfigInletPressure = new System.Windows.Forms.TextBox();
            this.lblConfigInletPressurePa = new System.Windows.Forms.Label();
            this.lblConfigRotorSpeedRpm = new System.Windows.Forms.Label();
            this.lblConfigInletPressure = new System.Windows.Forms.Label();
            this.txtConfigStandardAirVolumeFlowRateSupply = new System.Windows.Forms.TextBox();
            this.splitContainerInput2 = new System.Windows.Forms.SplitContainer();
            this.lblConfigWinter = new System.Windows.Forms.Label();
            this.txtConfigReturnAirHumidityWinter = new System.Windows.Forms.TextBox();
            this.txtConfigOutdoorAirHumidityWinter = new System.Windows.Forms.TextBox();
            this.txtConfigReturnTemperatureWinter = new System.Windows.Forms.TextBox();
            this.txtConfigOutdoorTemperatureWinter = new System.Windows.Forms.TextBox();
            this.lblConfigSummer = new System.Windows.Forms.Label();
            this.txtConfigReturnAirHumiditySummer = new System.Windows.Forms.TextBox();
            this.txtConfigReturnTemperatureSummer = new System.Windows.Forms.TextBox();
            this.txtConfigOutdoorAirHumiditySummer = new System.Windows.Forms.TextBox();
            this.txtConfigOutdoorTemperatureSummer = new System.Windows.Forms.TextBox();
            this.lblConfigStandardAirVolumeFlowRateSupply = new System.Windows.Forms.Label();
            this.txtConfigStandardAirVolumeFlowRateExhaust = new System.Windows.Forms.TextBox();
            this.lblConfigReturnAirHumidityProcent = new System.Windows.Forms.Label();
            this.lblConfigOutdoorAirFlowM3PerS = new System.Windows.Forms.Label();
            this.lblConfigRelHumidityExhaustIn = new System.Windows.Forms.Label();
            this.lblConfigReturnAirFlowM3PerS = new System.Windows.Forms.Label();
            this.lblConfigReturnTemperatureC = new System.Windows.Forms.Label();
            this.lblConfigStandardAirVolumeFlowRateExhaust = new System.Windows.Forms.Label();
            this.lblConfigTempExhaustIn = new System.Windows.Forms.Label();
            this.lblConfigOutdoorAirHumidityProcent = new System.Windows.Forms.Label();
            this.lblConfigRelHumiditySupplyIn = new System.Windows.Forms.Label();
            this.lblConfigOutdoorTemperatureC = new System.Windows.Forms.Label();
            this.lblConfigTempSupplyIn = new System.Windows.Forms.Label();
            this.grbVersion = new System.Windows.Forms.GroupBox();
            this.lblVelratiaDllVersion = new System.Windows.Forms.Label();
            this.lblApplicationVersion = new System.Windows.Forms.Label();
            this.lblVelratiaDllVersionTitle = new System.Windows.Forms.Label();
            this.lblApplicationVersionTitle = new System.Windows.Forms.Label();
            this.txtCustomerID = new System.Windows.Forms.TextBox();
            this.lblCustomerID = new System.Windows.Forms.Label();
            this.gbFlowRate = new System.Windows.Forms.GroupBox();
            this.cbStandardAirFlow = new System.Windows.Forms.CheckBox();
            this.gbProductRange = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbPUMx = new System.Windows.Forms.RadioButton();
            this.rbPUSx = new System.Windows.Forms.RadioButton();
            this.gbLanguage.SuspendLayout();
            this.gbUnit.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbWeather.SuspendLayout();
            this.gbDefaultValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput2)).BeginInit();
            this.splitContainerInput2.Panel1.SuspendLayout();
            this.splitContainerInput2.Panel2.SuspendLayout();
            this.splitContainerInput2.SuspendLayout();
            this.grbVersion.SuspendLayout();
            this.gbFlowRate.SuspendLayout();
            this.gbProductRange.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.rbLanguageSwedish);
            this.gbLanguage.Controls.Add(this.rbLanguageGerman);
            this.gbLanguage.Controls.Add(this.rbLanguageEnglish);
            this.gbLanguage.Location = new System.Drawing.Point(18, 18);
            this.gbLanguage.Margin = new System.Windows.Forms.Padding(2);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Padding = new System.Windows.Forms.Padding(2);
            this.gbLanguage.Size = new System.Drawing.Size(247, 91);
            this.gbLanguage.TabIndex = 0;
            this.gbLanguage.TabStop = false;
            this.gbLanguage.Text = "Language";
            // 
            // rbLanguageSwedish
            // 
            this.rbLanguageSwedish.AutoSize = true;
            this.rbLanguageSwedish.Location = new System.Drawing.Point(8, 62);
            this.rbLanguageSwedish.Margin = new System.Windows.Forms.Padding(2);
            this.rbLanguageSwedish.Name = "rbLanguageSwedish";
            this.rbLanguageSwedish.Size = new System.Drawing.Size(65, 17);
            this.rbLanguageSwedish.TabIndex = 2;
            this.rbLanguageSwedish.TabStop = true;
            this.rbLanguageSwedish.Text = "Swedish";
            this.rbLanguageSwedish.UseVisualStyleBackColor = true;
            // 
            // rbLanguageGerman
            // 
            this.rbLanguageGerman.AutoSize = true;
            this.rbLanguageGerman.Location = new System.Drawing.Point(8, 40);
            this.rbLanguageGerman.Margin = new System.Windows.Forms.Padding(2);
            this.rbLanguageGerman.Name = "rbLanguageGerman";
            this.rbLanguageGerman.Size = new System.Drawing.Size(62, 17);
            this.rbLanguageGerman.TabIndex = 1;
            this.rbLanguageGerman.TabStop = true;
            this.rbLanguageGerman.Text = "German";
            this.rbLanguageGerman.UseVisualStyleBackColor = true;
            // 
            // rbLanguageEnglish
            // 
            this.rbLanguageEnglish.AutoSize = true;
            this.rbLanguageEnglish.Checked = true;
            this.rbLanguageEnglish.Location = new System.Drawing.Point(8, 18);
            this.rbLanguageEnglish.Margin = new System.Windows.Forms.Padding(2);
            this.rbLanguageEnglish.Name = "rbLanguageEnglish";
            this.rbLanguageEnglish.Size = new System.Drawing.Size(59, 17);
            this.rbLanguageEnglish.TabIndex = 0;
            this.rbLanguageEnglish.TabStop = true;
            this.rbLanguageEnglish.Text = "English";
            this.rbLanguageEnglish.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Location = new System.Drawing.Point(268, 195);
            this.lblPercentage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(15, 13);
            this.lblPercentage.TabIndex = 11;
            this.lblPercentage.Text = "%";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscount.Location = new System.Drawing.Point(122, 191);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(2);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(143, 20);
            this.txtDiscount.TabIndex = 10;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(17, 194);
            this.lblDiscount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(49, 13);
            this.lblDiscount.TabIndex = 9;
            this.lblDiscount.Text = "Discount";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNumber.Location = new System.Drawing.Point(122, 120);
            this.txtSerialNumber.Margin = new System.Windows.Forms.Padding(2);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(143, 20);
            this.txtSerialNumber.TabIndex = 8;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(17, 123);
            this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(73, 13);
            this.lblSerialNumber.TabIndex = 7;
            this.lblSerialNumber.Text = "Serial Number";
            // 
            // btnSettingsSave
            // 
            this.btnSettingsSave.Location = new System.Drawing.Point(674, 398);
            this.btnSettingsSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSettingsSave.Name = "btnSettingsSave";
            this.btnSettingsSave.Size = new System.Drawing.Size(75, 24);
            this.btnSettingsSave.TabIndex = 12;
            this.btnSettingsSave.Text = "Save";
            this.btnSettingsSave.UseVisualStyleBackColor = true;
            this.btnSettingsSave.Click += new System.EventHandler(this.btnSettingsSave_Click);
            // 
            // rbUnitSI
            // 
            this.rbUnitSI.AutoSize = true;
            this.rbUnitSI.Checked = true;
            this.rbUnitSI.Location = new System.Drawing.Point(11, 18);
            this.rbUnitSI.Margin = new System.Windows.Forms.Padding(4);
            this.rbUnitSI.Name = "rbUnitSI";
            this.rbUnitSI.Size = new System.Drawing.Size(35, 17);
            this.rbUnitSI.TabIndex = 13;
            this.rbUnitSI.TabStop = true;
            this.rbUnitSI.Text = "SI";
            this.rbUnitSI.UseVisualStyleBackColor = true;
            // 
            // rbUnitImperial
            // 
            this.rbUnitImperial.AutoSize = true;
            this.rbUnitImperial.Location = new System.Drawing.Point(11, 97);
            this.rbUnitImperial.Margin = new System.Windows.Forms.Padding(4);
            this.rbUnitImperial.Name = "rbUnitImperial";
            this.rbUnitImperial.Size = new System.Drawing.Size(61, 17);
            this.rbUnitImperial.TabIndex = 14;
            this.rbUnitImperial.Text = "Imperial";
            this.rbUnitImperial.UseVisualStyleBackColor = true;
            // 
            // gbUnit
            // 
            this.gbUnit.Controls.Add(this.panel1);
            this.gbUnit.Controls.Add(this.rbUnitImperial);
            this.gbUnit.Controls.Add(this.rbUnitSI);
            this.gbUnit.Location = new System.Drawing.Point(20, 218);
            this.gbUnit.Margin = new System.Windows.Forms.Padding(2);
            this.gbUnit.Name = "gbUnit";
            this.gbUnit.Padding = new System.Windows.Forms.Padding(2);
            this.gbUnit.Size = new System.Drawing.Size(247, 129);
            this.gbUnit.TabIndex = 15;
            this.gbUnit.TabStop = false;
            this.gbUnit.Text = "Unit";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbCubicmeterPerHour);
            this.panel1.Controls.Add(this.rbCubicmeterPerSecond);
            this.panel1.Location = new System.Drawing.Point(11, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(231, 50);
            this.panel1.TabIndex = 21;
            // 
            // rbCubicmeterPerHour
            // 
            this.rbCubicmeterPerHour.AutoSize = true;
            this.rbCubicmeterPerHour.Location = new System.Drawing.Point(30, 26);
            this.rbCubicmeterPerHour.Name = "rbCubicmeterPerHour";
            this.rbCubicmeterPerHour.Size = new System.Drawing.Size(50, 17);
            this.rbCubicmeterPerHour.TabIndex = 16;
            this.rbCubicmeterPerHour.TabStop = true;
            this.rbCubicmeterPerHour.Text = "m3/h";
            this.rbCubicmeterPerHour.UseVisualStyleBackColor = true;
            // 
            // rbCubicmeterPerSecond
            // 
            this.rbCubicmeterPerSecond.AutoSize = true;
            this.rbCubicmeterPerSecond.Location = new System.Drawing.Point(30, 3);
            this.rbCubicmeterPerSecond.Name = "rbCubicmeterPerSecond";
            this.rbCubicmeterPerSecond.Size = new System.Drawing.Size(49, 17);
            this.rbCubicmeterPerSecond.TabIndex = 15;
            this.rbCubicmeterPerSecond.TabStop = true;
            this.rbCubicmeterPerSecond.Text = "m3/s";
            this.rbCubicmeterPerSecond.UseVisualStyleBackColor = true;
            // 
            // gbWeather
            // 
            this.gbWeather.Controls.Add(this.chbSettingsSummer);
            this.gbWeather.Controls.Add(this.chbSettingsWinter);
            this.gbWeather.Location = new System.Drawing.Point(20, 442);
            this.gbWeather.Margin = new System.Windows.Forms.Padding(2);
            this.gbWeather.Name = "gbWeather";
            this.gbWeather.Padding = new System.Windows.Forms.Padding(2);
            this.gbWeather.Size = new System.Drawing.Size(247, 64);
            this.gbWeather.TabIndex = 16;
            this.gbWeather.TabStop = false;
            this.gbWeather.Text = "Dimensioning case";
            // 
            // chbSettingsSummer
            // 
            this.chbSettingsSummer.AutoSize = true;
            this.chbSettingsSummer.Location = new System.Drawing.Point(8, 40);
            this.chbSettingsSummer.Margin = new System.Windows.Forms.Padding(2);
            this.chbSettingsSummer.Name = "chbSettingsSummer";
            this.chbSettingsSummer.Size = new System.Drawing.Size(64, 17);
            this.chbSettingsSummer.TabIndex = 2;
            this.chbSettingsSummer.Text = "Summer";
            this.chbSettingsSummer.UseVisualStyleBackColor = true;
            // 
            // chbSettingsWinter
            // 
            this.chbSettingsWinter.AutoSize = true;
            this.chbSettingsWinter.Checked = true;
            this.chbSettingsWinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSettingsWinter.Location = new System.Drawing.Point(8, 18);
            this.chbSettingsWinter.Margin = new System.Windows.Forms.Padding(2);
            this.chbSettingsWinter.Name = "chbSettingsWinter";
            this.chbSettingsWinter.Size = new System.Drawing.Size(57, 17);
            this.chbSettingsWinter.TabIndex = 0;
            this.chbSettingsWinter.Text = "Winter";
            this.chbSettingsWinter.UseVisualStyleBackColor = true;
            // 
            // cbCurrency
            // 
            this.cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCurrency.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCurrency.FormattingEnabled = true;
            this.cbCurrency.Location = new System.Drawing.Point(122, 169);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.Size = new System.Drawing.Size(143, 20);
            this.cbCurrency.TabIndex = 18;
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(17, 172);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblCurrency.TabIndex = 19;
            this.lblCurrency.Text = "Currency";
            // 
            // gbDefaultValues
            // 
            this.gbDefaultValues.Controls.Add(this.label2);
            this.gbDefaultValues.Controls.Add(this.label1);
            this.gbDefaultValues.Controls.Add(this.lblCalc0MAboveSeaVolumeExhaust);
            this.gbDefaultValues.Controls.Add(this.lblCalc0MAboveSeaVolumeSupply);
            this.gbDefaultValues.Controls.Add(this.cbConfigRotorDesign);
            this.gbDefaultValues.Controls.Add(this.lblConfigRotorDesign);
            this.gbDefaultValues.Controls.Add(this.lblConfigFoilSpacing);
            this.gbDefaultValues.Controls.Add(this.cbConfigFoilSpacing);
            this.gbDefaultValues.Controls.Add(this.cbConfigTypeOfRotor);
            this.gbDefaultValues.Controls.Add(this.lblConfigTypeOfRotor);
            this.gbDefaultValues.Controls.Add(this.txtConfigAltitude);
            this.gbDefaultValues.Controls.Add(this.lblConfigAltitude);
            this.gbDefaultValues.Controls.Add(this.lblConfigAltitudeMAboveSea);
            this.gbDefaultValues.Controls.Add(this.txtConfigRotorSpeed);
            this.gbDefaultValues.Controls.Add(this.lblConfigRotorSpeed);
            this.gbDefaultValues.Controls.Add(this.txtConfigInletPressure);
            this.gbDefaultValues.Controls.Add(this.lblConfigInletPressurePa);
            this.gbDefaultValues.Controls.Add(this.lblConfigRotorSpeedRpm);
            this.gbDefaultValues.Controls.Add(this.lblConfigInletPressure);
            this.gbDefaultValues.Controls.Add(this.txtConfigStandardAirVolumeFlowRateSupply);
            this.gbDefaultValues.Controls.Add(this.splitContainerInput2);
            this.gbDefaultValues.Controls.Add(this.lblConfigStandardAirVolumeFlowRateSupply);
            this.gbDefaultValues.Controls.Add(this.txtConfigStandardAirVolumeFlowRateExhaust);
            this.gbDefaultValues.Controls.Add(this.lblConfigReturnAirHumidityProcent);
            this.gbDefaultValues.Controls.Add(this.lblConfigOutdoorAirFlowM3PerS);
            this.gbDefaultValues.Controls.Add(this.lblConfigRelHumidityExhaustIn);
            this.gbDefaultValues.Controls.Add(this.lblConfigReturnAirFlowM3PerS);
            this.gbDefaultValues.Controls.Add(this.lblConfigReturnTemperatureC);
            this.gbDefaultValues.Controls.Add(this.lblConfigStandardAirVolumeFlowRateExhaust);
            this.gbDefaultValues.Controls.Add(this.lblConfigTempExhaustIn);
            this.gbDefaultValues.Controls.Add(this.lblConfigOutdoorAirHumidityProcent);
            this.gbDefaultValues.Controls.Add(this.lblConfigRelHumiditySupplyIn);
            this.gbDefaultValues.Controls.Add(this.lblConfigOutdoorTemperatureC);
            this.gbDefaultValues.Controls.Add(this.lblConfigTempSupplyIn);
            this.gbDefaultValues.Location = new System.Drawing.Point(315, 18);
            this.gbDefaultValues.Margin = new System.Windows.Forms.Padding(2);
            this.gbDefaultValues.Name = "gbDefaultValues";
            this.gbDefaultValues.Padding = new System.Windows.Forms.Padding(2);
            this.gbDefaultValues.Size = new System.Drawing.Size(434, 299);
            this.gbDefaultValues.TabIndex = 20;
            this.gbDefaultValues.TabStop = false;
            this.gbDefaultValues.Text = "Default values";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 415;
            this.label2.Text = "CFM";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(282, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 414;
            this.label1.Text = "CFM";
            // 
            // lblCalc0MAboveSeaVolumeExhaust
            // 
            this.lblCalc0MAboveSeaVolumeExhaust.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalc0MAboveSeaVolumeExhaust.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCalc0MAboveSeaVolumeExhaust.Location = new System.Drawing.Point(310, 144);
            this.lblCalc0MAboveSeaVolumeExhaust.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalc0MAboveSeaVolumeExhaust.Name = "lblCalc0MAboveSeaVolumeExhaust";
            this.lblCalc0MAboveSeaVolumeExhaust.Size = new System.Drawing.Size(116, 13);
            this.lblCalc0MAboveSeaVolumeExhaust.TabIndex = 413;
            this.lblCalc0MAboveSeaVolumeExhaust.Text = "(0 m above sea)";
            // 
            // lblCalc0MAboveSeaVolumeSupply
            // 
            this.lblCalc0MAboveSeaVolumeSupply.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCalc0MAboveSeaVolumeSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCalc0MAboveSeaVolumeSupply.Location = new System.Drawing.Point(310, 123);
            this.lblCalc0MAboveSeaVolumeSupply.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCalc0MAboveSeaVolumeSupply.Name = "lblCalc0MAboveSeaVolumeSupply";
            this.lblCalc0MAboveSeaVolumeSupply.Size = new System.Drawing.Size(116, 13);
            this.lblCalc0MAboveSeaVolumeSupply.TabIndex = 412;
            this.lblCalc0MAboveSeaVolumeSupply.Text = "(0 m above sea)";
            // 
            // cbConfigRotorDesign
            // 
            this.cbConfigRotorDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfigRotorDesign.FormattingEnabled = true;
            this.cbConfigRotorDesign.Location = new System.Drawing.Point(223, 272);
            this.cbConfigRotorDesign.Name = "cbConfigRotorDesign";
            this.cbConfigRotorDesign.Size = new System.Drawing.Size(203, 21);
            this.cbConfigRotorDesign.TabIndex = 82;
            // 
            // lblConfigRotorDesign
            // 
            this.lblConfigRotorDesign.Location = new System.Drawing.Point(106, 275);
            this.lblConfigRotorDesign.Name = "lblConfigRotorDesign";
            this.lblConfigRotorDesign.Size = new System.Drawing.Size(112, 13);
            this.lblConfigRotorDesign.TabIndex = 81;
            this.lblConfigRotorDesign.Text = "Type of Rotor deisgn";
            this.lblConfigRotorDesign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConfigFoilSpacing
            // 
            this.lblConfigFoilSpacing.Location = new System.Drawing.Point(106, 252);
            this.lblConfigFoilSpacing.Name = "lblConfigFoilSpacing";
            this.lblConfigFoilSpacing.Size = new System.Drawing.Size(112, 13);
            this.lblConfigFoilSpacing.TabIndex = 80;
            this.lblConfigFoilSpacing.Text = "Type of foil spacing";
            this.lblConfigFoilSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbConfigFoilSpacing
            // 
            this.cbConfigFoilSpacing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfigFoilSpacing.FormattingEnabled = true;
            this.cbConfigFoilSpacing.Location = new System.Drawing.Point(223, 249);
            this.cbConfigFoilSpacing.Name = "cbConfigFoilSpacing";
            this.cbConfigFoilSpacing.Size = new System.Drawing.Size(203, 21);
            this.cbConfigFoilSpacing.TabIndex = 79;
            // 
            // cbConfigTypeOfRotor
            // 
            this.cbConfigTypeOfRotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfigTypeOfRotor.FormattingEnabled = true;
            this.cbConfigTypeOfRotor.Location = new System.Drawing.Point(223, 226);
            this.cbConfigTypeOfRotor.Name = "cbConfigTypeOfRotor";
            this.cbConfigTypeOfRotor.Size = new System.Drawing.Size(203, 21);
            this.cbConfigTypeOfRotor.TabIndex = 78;
            // 
            // lblConfigTypeOfRotor
            // 
            this.lblConfigTypeOfRotor.Location = new System.Drawing.Point(106, 229);
            this.lblConfigTypeOfRotor.Name = "lblConfigTypeOfRotor";
            this.lblConfigTypeOfRotor.Size = new System.Drawing.Size(112, 13);
            this.lblConfigTypeOfRotor.TabIndex = 77;
            this.lblConfigTypeOfRotor.Text = "Type of rotor";
            this.lblConfigTypeOfRotor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConfigAltitude
            // 
            this.txtConfigAltitude.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigAltitude.Location = new System.Drawing.Point(223, 183);
            this.txtConfigAltitude.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigAltitude.Name = "txtConfigAltitude";
            this.txtConfigAltitude.Size = new System.Drawing.Size(59, 20);
            this.txtConfigAltitude.TabIndex = 68;
            this.txtConfigAltitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblConfigAltitude
            // 
            this.lblConfigAltitude.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigAltitude.Location = new System.Drawing.Point(105, 185);
            this.lblConfigAltitude.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigAltitude.Name = "lblConfigAltitude";
            this.lblConfigAltitude.Size = new System.Drawing.Size(113, 13);
            this.lblConfigAltitude.TabIndex = 64;
            this.lblConfigAltitude.Text = "Altitude";
            this.lblConfigAltitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConfigAltitudeMAboveSea
            // 
            this.lblConfigAltitudeMAboveSea.AutoSize = true;
            this.lblConfigAltitudeMAboveSea.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigAltitudeMAboveSea.Location = new System.Drawing.Point(282, 185);
            this.lblConfigAltitudeMAboveSea.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigAltitudeMAboveSea.Name = "lblConfigAltitudeMAboveSea";
            this.lblConfigAltitudeMAboveSea.Size = new System.Drawing.Size(68, 13);
            this.lblConfigAltitudeMAboveSea.TabIndex = 65;
            this.lblConfigAltitudeMAboveSea.Text = "m above sea";
            // 
            // txtConfigRotorSpeed
            // 
            this.txtConfigRotorSpeed.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigRotorSpeed.Location = new System.Drawing.Point(223, 162);
            this.txtConfigRotorSpeed.Name = "txtConfigRotorSpeed";
            this.txtConfigRotorSpeed.Size = new System.Drawing.Size(59, 20);
            this.txtConfigRotorSpeed.TabIndex = 66;
            this.txtConfigRotorSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblConfigRotorSpeed
            // 
            this.lblConfigRotorSpeed.Location = new System.Drawing.Point(80, 164);
            this.lblConfigRotorSpeed.Name = "lblConfigRotorSpeed";
            this.lblConfigRotorSpeed.Size = new System.Drawing.Size(138, 13);
            this.lblConfigRotorSpeed.TabIndex = 70;
            this.lblConfigRotorSpeed.Text = "Rotor Speed";
            this.lblConfigRotorSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConfigInletPressure
            // 
            this.txtConfigInletPressure.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigInletPressure.Location = new System.Drawing.Point(223, 204);
            this.txtConfigInletPressure.Name = "txtConfigInletPressure";
            this.txtConfigInletPressure.Size = new System.Drawing.Size(59, 20);
            this.txtConfigInletPressure.TabIndex = 69;
            this.txtConfigInletPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblConfigInletPressurePa
            // 
            this.lblConfigInletPressurePa.AutoSize = true;
            this.lblConfigInletPressurePa.Location = new System.Drawing.Point(282, 206);
            this.lblConfigInletPressurePa.Name = "lblConfigInletPressurePa";
            this.lblConfigInletPressurePa.Size = new System.Drawing.Size(26, 13);
            this.lblConfigInletPressurePa.TabIndex = 75;
            this.lblConfigInletPressurePa.Text = "kPa";
            // 
            // lblConfigRotorSpeedRpm
            // 
            this.lblConfigRotorSpeedRpm.AutoSize = true;
            this.lblConfigRotorSpeedRpm.Location = new System.Drawing.Point(282, 164);
            this.lblConfigRotorSpeedRpm.Name = "lblConfigRotorSpeedRpm";
            this.lblConfigRotorSpeedRpm.Size = new System.Drawing.Size(24, 13);
            this.lblConfigRotorSpeedRpm.TabIndex = 73;
            this.lblConfigRotorSpeedRpm.Text = "rpm";
            // 
            // lblConfigInletPressure
            // 
            this.lblConfigInletPressure.Location = new System.Drawing.Point(106, 206);
            this.lblConfigInletPressure.Name = "lblConfigInletPressure";
            this.lblConfigInletPressure.Size = new System.Drawing.Size(112, 13);
            this.lblConfigInletPressure.TabIndex = 74;
            this.lblConfigInletPressure.Text = "Inlet Pressure";
            this.lblConfigInletPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConfigStandardAirVolumeFlowRateSupply
            // 
            this.txtConfigStandardAirVolumeFlowRateSupply.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigStandardAirVolumeFlowRateSupply.Location = new System.Drawing.Point(223, 120);
            this.txtConfigStandardAirVolumeFlowRateSupply.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigStandardAirVolumeFlowRateSupply.MaxLength = 9;
            this.txtConfigStandardAirVolumeFlowRateSupply.Name = "txtConfigStandardAirVolumeFlowRateSupply";
            this.txtConfigStandardAirVolumeFlowRateSupply.Size = new System.Drawing.Size(59, 20);
            this.txtConfigStandardAirVolumeFlowRateSupply.TabIndex = 23;
            this.txtConfigStandardAirVolumeFlowRateSupply.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // splitContainerInput2
            // 
            this.splitContainerInput2.IsSplitterFixed = true;
            this.splitContainerInput2.Location = new System.Drawing.Point(220, 14);
            this.splitContainerInput2.Name = "splitContainerInput2";
            // 
            // splitContainerInput2.Panel1
            // 
            this.splitContainerInput2.Panel1.Controls.Add(this.lblConfigWinter);
            this.splitContainerInput2.Panel1.Controls.Add(this.txtConfigReturnAirHumidityWinter);
            this.splitContainerInput2.Panel1.Controls.Add(this.txtConfigOutdoorAirHumidityWinter);
            this.splitContainerInput2.Panel1.Controls.Add(this.txtConfigReturnTemperatureWinter);
            this.splitContainerInput2.Panel1.Controls.Add(this.txtConfigOutdoorTemperatureWinter);
            this.splitContainerInput2.Panel1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            // 
            // splitContainerInput2.Panel2
            // 
            this.splitContainerInput2.Panel2.Controls.Add(this.lblConfigSummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.txtConfigReturnAirHumiditySummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.txtConfigReturnTemperatureSummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.txtConfigOutdoorAirHumiditySummer);
            this.splitContainerInput2.Panel2.Controls.Add(this.txtConfigOutdoorTemperatureSummer);
            this.splitContainerInput2.Panel2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.splitContainerInput2.Size = new System.Drawing.Size(122, 105);
            this.splitContainerInput2.SplitterDistance = 57;
            this.splitContainerInput2.TabIndex = 21;
            // 
            // lblConfigWinter
            // 
            this.lblConfigWinter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblConfigWinter.AutoSize = true;
            this.lblConfigWinter.Location = new System.Drawing.Point(2, 3);
            this.lblConfigWinter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigWinter.Name = "lblConfigWinter";
            this.lblConfigWinter.Size = new System.Drawing.Size(39, 13);
            this.lblConfigWinter.TabIndex = 70;
            this.lblConfigWinter.Text = "Winter";
            this.lblConfigWinter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtConfigReturnAirHumidityWinter
            // 
            this.txtConfigReturnAirHumidityWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfigReturnAirHumidityWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigReturnAirHumidityWinter.Location = new System.Drawing.Point(3, 83);
            this.txtConfigReturnAirHumidityWinter.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigReturnAirHumidityWinter.MaxLength = 4;
            this.txtConfigReturnAirHumidityWinter.Name = "txtConfigReturnAirHumidityWinter";
            this.txtConfigReturnAirHumidityWinter.Size = new System.Drawing.Size(38, 20);
            this.txtConfigReturnAirHumidityWinter.TabIndex = 13;
            this.txtConfigReturnAirHumidityWinter.Text = "21";
            this.txtConfigReturnAirHumidityWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtConfigOutdoorAirHumidityWinter
            // 
            this.txtConfigOutdoorAirHumidityWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfigOutdoorAirHumidityWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigOutdoorAirHumidityWinter.Location = new System.Drawing.Point(3, 41);
            this.txtConfigOutdoorAirHumidityWinter.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigOutdoorAirHumidityWinter.MaxLength = 4;
            this.txtConfigOutdoorAirHumidityWinter.Name = "txtConfigOutdoorAirHumidityWinter";
            this.txtConfigOutdoorAirHumidityWinter.Size = new System.Drawing.Size(38, 20);
            this.txtConfigOutdoorAirHumidityWinter.TabIndex = 9;
            this.txtConfigOutdoorAirHumidityWinter.Text = "23";
            this.txtConfigOutdoorAirHumidityWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtConfigReturnTemperatureWinter
            // 
            this.txtConfigReturnTemperatureWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfigReturnTemperatureWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigReturnTemperatureWinter.Location = new System.Drawing.Point(3, 62);
            this.txtConfigReturnTemperatureWinter.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigReturnTemperatureWinter.MaxLength = 8;
            this.txtConfigReturnTemperatureWinter.Name = "txtConfigReturnTemperatureWinter";
            this.txtConfigReturnTemperatureWinter.Size = new System.Drawing.Size(38, 20);
            this.txtConfigReturnTemperatureWinter.TabIndex = 11;
            this.txtConfigReturnTemperatureWinter.Text = "25";
            this.txtConfigReturnTemperatureWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtConfigOutdoorTemperatureWinter
            // 
            this.txtConfigOutdoorTemperatureWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfigOutdoorTemperatureWinter.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigOutdoorTemperatureWinter.Location = new System.Drawing.Point(3, 20);
            this.txtConfigOutdoorTemperatureWinter.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigOutdoorTemperatureWinter.MaxLength = 5;
            this.txtConfigOutdoorTemperatureWinter.Name = "txtConfigOutdoorTemperatureWinter";
            this.txtConfigOutdoorTemperatureWinter.Size = new System.Drawing.Size(38, 20);
            this.txtConfigOutdoorTemperatureWinter.TabIndex = 7;
            this.txtConfigOutdoorTemperatureWinter.Text = "23";
            this.txtConfigOutdoorTemperatureWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblConfigSummer
            // 
            this.lblConfigSummer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblConfigSummer.AutoSize = true;
            this.lblConfigSummer.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigSummer.Location = new System.Drawing.Point(2, 3);
            this.lblConfigSummer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigSummer.Name = "lblConfigSummer";
            this.lblConfigSummer.Size = new System.Drawing.Size(45, 13);
            this.lblConfigSummer.TabIndex = 71;
            this.lblConfigSummer.Text = "Summer";
            this.lblConfigSummer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtConfigReturnAirHumiditySummer
            // 
            this.txtConfigReturnAirHumiditySummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfigReturnAirHumiditySummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigReturnAirHumiditySummer.Location = new System.Drawing.Point(3, 83);
            this.txtConfigReturnAirHumiditySummer.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigReturnAirHumiditySummer.MaxLength = 4;
            this.txtConfigReturnAirHumiditySummer.Name = "txtConfigReturnAirHumiditySummer";
            this.txtConfigReturnAirHumiditySummer.Size = new System.Drawing.Size(40, 20);
            this.txtConfigReturnAirHumiditySummer.TabIndex = 14;
            this.txtConfigReturnAirHumiditySummer.Text = "21";
            this.txtConfigReturnAirHumiditySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtConfigReturnTemperatureSummer
            // 
            this.txtConfigReturnTemperatureSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfigReturnTemperatureSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigReturnTemperatureSummer.Location = new System.Drawing.Point(3, 62);
            this.txtConfigReturnTemperatureSummer.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigReturnTemperatureSummer.MaxLength = 9;
            this.txtConfigReturnTemperatureSummer.Name = "txtConfigReturnTemperatureSummer";
            this.txtConfigReturnTemperatureSummer.Size = new System.Drawing.Size(40, 20);
            this.txtConfigReturnTemperatureSummer.TabIndex = 12;
            this.txtConfigReturnTemperatureSummer.Text = "25";
            this.txtConfigReturnTemperatureSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtConfigOutdoorAirHumiditySummer
            // 
            this.txtConfigOutdoorAirHumiditySummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfigOutdoorAirHumiditySummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigOutdoorAirHumiditySummer.Location = new System.Drawing.Point(3, 41);
            this.txtConfigOutdoorAirHumiditySummer.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigOutdoorAirHumiditySummer.MaxLength = 4;
            this.txtConfigOutdoorAirHumiditySummer.Name = "txtConfigOutdoorAirHumiditySummer";
            this.txtConfigOutdoorAirHumiditySummer.Size = new System.Drawing.Size(40, 20);
            this.txtConfigOutdoorAirHumiditySummer.TabIndex = 10;
            this.txtConfigOutdoorAirHumiditySummer.Text = "23";
            this.txtConfigOutdoorAirHumiditySummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtConfigOutdoorTemperatureSummer
            // 
            this.txtConfigOutdoorTemperatureSummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfigOutdoorTemperatureSummer.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigOutdoorTemperatureSummer.Location = new System.Drawing.Point(3, 20);
            this.txtConfigOutdoorTemperatureSummer.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigOutdoorTemperatureSummer.MaxLength = 5;
            this.txtConfigOutdoorTemperatureSummer.Name = "txtConfigOutdoorTemperatureSummer";
            this.txtConfigOutdoorTemperatureSummer.Size = new System.Drawing.Size(40, 20);
            this.txtConfigOutdoorTemperatureSummer.TabIndex = 8;
            this.txtConfigOutdoorTemperatureSummer.Text = "23";
            this.txtConfigOutdoorTemperatureSummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblConfigStandardAirVolumeFlowRateSupply
            // 
            this.lblConfigStandardAirVolumeFlowRateSupply.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigStandardAirVolumeFlowRateSupply.Location = new System.Drawing.Point(6, 123);
            this.lblConfigStandardAirVolumeFlowRateSupply.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigStandardAirVolumeFlowRateSupply.Name = "lblConfigStandardAirVolumeFlowRateSupply";
            this.lblConfigStandardAirVolumeFlowRateSupply.Size = new System.Drawing.Size(212, 13);
            this.lblConfigStandardAirVolumeFlowRateSupply.TabIndex = 21;
            this.lblConfigStandardAirVolumeFlowRateSupply.Text = "Standard air volume flow rate supply";
            this.lblConfigStandardAirVolumeFlowRateSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConfigStandardAirVolumeFlowRateExhaust
            // 
            this.txtConfigStandardAirVolumeFlowRateExhaust.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigStandardAirVolumeFlowRateExhaust.Location = new System.Drawing.Point(223, 141);
            this.txtConfigStandardAirVolumeFlowRateExhaust.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfigStandardAirVolumeFlowRateExhaust.MaxLength = 9;
            this.txtConfigStandardAirVolumeFlowRateExhaust.Name = "txtConfigStandardAirVolumeFlowRateExhaust";
            this.txtConfigStandardAirVolumeFlowRateExhaust.Size = new System.Drawing.Size(59, 20);
            this.txtConfigStandardAirVolumeFlowRateExhaust.TabIndex = 24;
            this.txtConfigStandardAirVolumeFlowRateExhaust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblConfigReturnAirHumidityProcent
            // 
            this.lblConfigReturnAirHumidityProcent.AutoSize = true;
            this.lblConfigReturnAirHumidityProcent.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigReturnAirHumidityProcent.Location = new System.Drawing.Point(347, 100);
            this.lblConfigReturnAirHumidityProcent.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigReturnAirHumidityProcent.Name = "lblConfigReturnAirHumidityProcent";
            this.lblConfigReturnAirHumidityProcent.Size = new System.Drawing.Size(18, 13);
            this.lblConfigReturnAirHumidityProcent.TabIndex = 29;
            this.lblConfigReturnAirHumidityProcent.Text = "%";
            // 
            // lblConfigOutdoorAirFlowM3PerS
            // 
            this.lblConfigOutdoorAirFlowM3PerS.AutoSize = true;
            this.lblConfigOutdoorAirFlowM3PerS.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigOutdoorAirFlowM3PerS.Location = new System.Drawing.Point(282, 123);
            this.lblConfigOutdoorAirFlowM3PerS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigOutdoorAirFlowM3PerS.Name = "lblConfigOutdoorAirFlowM3PerS";
            this.lblConfigOutdoorAirFlowM3PerS.Size = new System.Drawing.Size(0, 13);
            this.lblConfigOutdoorAirFlowM3PerS.TabIndex = 22;
            // 
            // lblConfigRelHumidityExhaustIn
            // 
            this.lblConfigRelHumidityExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigRelHumidityExhaustIn.Location = new System.Drawing.Point(81, 100);
            this.lblConfigRelHumidityExhaustIn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigRelHumidityExhaustIn.Name = "lblConfigRelHumidityExhaustIn";
            this.lblConfigRelHumidityExhaustIn.Size = new System.Drawing.Size(137, 13);
            this.lblConfigRelHumidityExhaustIn.TabIndex = 28;
            this.lblConfigRelHumidityExhaustIn.Text = "Rel. humidity exhaust in";
            this.lblConfigRelHumidityExhaustIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConfigReturnAirFlowM3PerS
            // 
            this.lblConfigReturnAirFlowM3PerS.AutoSize = true;
            this.lblConfigReturnAirFlowM3PerS.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigReturnAirFlowM3PerS.Location = new System.Drawing.Point(282, 144);
            this.lblConfigReturnAirFlowM3PerS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigReturnAirFlowM3PerS.Name = "lblConfigReturnAirFlowM3PerS";
            this.lblConfigReturnAirFlowM3PerS.Size = new System.Drawing.Size(0, 13);
            this.lblConfigReturnAirFlowM3PerS.TabIndex = 26;
            // 
            // lblConfigReturnTemperatureC
            // 
            this.lblConfigReturnTemperatureC.AutoSize = true;
            this.lblConfigReturnTemperatureC.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigReturnTemperatureC.Location = new System.Drawing.Point(346, 79);
            this.lblConfigReturnTemperatureC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigReturnTemperatureC.Name = "lblConfigReturnTemperatureC";
            this.lblConfigReturnTemperatureC.Size = new System.Drawing.Size(19, 13);
            this.lblConfigReturnTemperatureC.TabIndex = 27;
            this.lblConfigReturnTemperatureC.Text = "°C";
            // 
            // lblConfigStandardAirVolumeFlowRateExhaust
            // 
            this.lblConfigStandardAirVolumeFlowRateExhaust.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigStandardAirVolumeFlowRateExhaust.Location = new System.Drawing.Point(9, 144);
            this.lblConfigStandardAirVolumeFlowRateExhaust.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigStandardAirVolumeFlowRateExhaust.Name = "lblConfigStandardAirVolumeFlowRateExhaust";
            this.lblConfigStandardAirVolumeFlowRateExhaust.Size = new System.Drawing.Size(209, 13);
            this.lblConfigStandardAirVolumeFlowRateExhaust.TabIndex = 25;
            this.lblConfigStandardAirVolumeFlowRateExhaust.Text = "Standard air volume flow rate exhaust";
            this.lblConfigStandardAirVolumeFlowRateExhaust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConfigTempExhaustIn
            // 
            this.lblConfigTempExhaustIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigTempExhaustIn.Location = new System.Drawing.Point(85, 79);
            this.lblConfigTempExhaustIn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigTempExhaustIn.Name = "lblConfigTempExhaustIn";
            this.lblConfigTempExhaustIn.Size = new System.Drawing.Size(133, 13);
            this.lblConfigTempExhaustIn.TabIndex = 26;
            this.lblConfigTempExhaustIn.Text = "Temp. exhaust in";
            this.lblConfigTempExhaustIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConfigOutdoorAirHumidityProcent
            // 
            this.lblConfigOutdoorAirHumidityProcent.AutoSize = true;
            this.lblConfigOutdoorAirHumidityProcent.Location = new System.Drawing.Point(347, 57);
            this.lblConfigOutdoorAirHumidityProcent.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigOutdoorAirHumidityProcent.Name = "lblConfigOutdoorAirHumidityProcent";
            this.lblConfigOutdoorAirHumidityProcent.Size = new System.Drawing.Size(15, 13);
            this.lblConfigOutdoorAirHumidityProcent.TabIndex = 25;
            this.lblConfigOutdoorAirHumidityProcent.Text = "%";
            // 
            // lblConfigRelHumiditySupplyIn
            // 
            this.lblConfigRelHumiditySupplyIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigRelHumiditySupplyIn.Location = new System.Drawing.Point(82, 58);
            this.lblConfigRelHumiditySupplyIn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigRelHumiditySupplyIn.Name = "lblConfigRelHumiditySupplyIn";
            this.lblConfigRelHumiditySupplyIn.Size = new System.Drawing.Size(136, 13);
            this.lblConfigRelHumiditySupplyIn.TabIndex = 24;
            this.lblConfigRelHumiditySupplyIn.Text = "Rel. humidity supply in";
            this.lblConfigRelHumiditySupplyIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConfigOutdoorTemperatureC
            // 
            this.lblConfigOutdoorTemperatureC.AutoSize = true;
            this.lblConfigOutdoorTemperatureC.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigOutdoorTemperatureC.Location = new System.Drawing.Point(347, 37);
            this.lblConfigOutdoorTemperatureC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConfigOutdoorTemperatureC.Name = "lblConfigOutdoorTemperatureC";
            this.lblConfigOutdoorTemperatureC.Size = new System.Drawing.Size(19, 13);
            this.lblConfigOutdoorTemperatureC.TabIndex = 23;
            this.lblConfigOutdoorTemperatureC.Text = "°C";
            // 
            // lblConfigTempSupplyIn
            // 
            this.lblConfigTempSupplyIn.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblConfigTempSupplyIn.Location = new System.Drawing.Point(79, 37);
            this.lblConfigTempSupplyIn.Margin = new System.Windows.Forms.Padding(0);
            this.lblConfigTempSupplyIn.Name = "lblConfigTempSupplyIn";
            this.lblConfigTempSupplyIn.Size = new System.Drawing.Size(139, 13);
            this.lblConfigTempSupplyIn.TabIndex = 22;
            this.lblConfigTempSupplyIn.Text = "Temp. supply in";
            this.lblConfigTempSupplyIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbVersion
            // 
            this.grbVersion.Controls.Add(this.lblVelratiaDllVersion);
            this.grbVersion.Controls.Add(this.lblApplicationVersion);
            this.grbVersion.Controls.Add(this.lblVelratiaDllVersionTitle);
            this.grbVersion.Controls.Add(this.lblApplicationVersionTitle);
            this.grbVersion.Location = new System.Drawing.Point(315, 327);
            this.grbVersion.Name = "grbVersion";
            this.grbVersion.Size = new System.Drawing.Size(434, 64);
            this.grbVersion.TabIndex = 21;
            this.grbVersion.TabStop = false;
            this.grbVersion.Text = "VERSION";
            // 
            // lblVelratiaDllVersion
            // 
            this.lblVelratiaDllVersion.AutoSize = true;
            this.lblVelratiaDllVersion.Location = new System.Drawing.Point(161, 40);
            this.lblVelratiaDllVersion.Name = "lblVelratiaDllVersion";
            this.lblVelratiaDllVersion.Size = new System.Drawing.Size(35, 13);
            this.lblVelratiaDllVersion.TabIndex = 3;
            this.lblVelratiaDllVersion.Text = "label1";
            // 
            // lblApplicationVersion
            // 
            this.lblApplicationVersion.AutoSize = true;
            this.lblApplicationVersion.Location = new System.Drawing.Point(161, 17);
            this.lblApplicationVersion.Name = "lblApplicationVersion";
            this.lblApplicationVersion.Size = new System.Drawing.Size(35, 13);
            this.lblApplicationVersion.TabIndex = 2;
            this.lblApplicationVersion.Text = "label1";
            // 
            // lblVelratiaDllVersionTitle
            // 
            this.lblVelratiaDllVersionTitle.AutoSize = true;
            this.lblVelratiaDllVersionTitle.Location = new System.Drawing.Point(12, 40);
            this.lblVelratiaDllVersionTitle.Name = "lblVelratiaDllVersionTitle";
            this.lblVelratiaDllVersionTitle.Size = new System.Drawing.Size(81, 13);
            this.lblVelratiaDllVersionTitle.TabIndex = 1;
            this.lblVelratiaDllVersionTitle.Text = "DLL VERSION:";
            // 
            // lblApplicationVersionTitle
            // 
            this.lblApplicationVersionTitle.AutoSize = true;
            this.lblApplicationVersionTitle.Location = new System.Drawing.Point(12, 18);
            this.lblApplicationVersionTitle.Name = "lblApplicationVersionTitle";
            this.lblApplicationVersionTitle.Size = new System.Drawing.Size(131, 13);
            this.lblApplicationVersionTitle.TabIndex = 0;
            this.lblApplicationVersionTitle.Text = "APPLICATION VERSION:";
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerID.Location = new System.Drawing.Point(122, 144);
            this.txtCustomerID.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Size = new System.Drawing.Size(143, 20);
            this.txtCustomerID.TabIndex = 23;
            // 
            // lblCustomerID
            // 
            this.lblCustomerID.AutoSize = true;
            this.lblCustomerID.Location = new System.Drawing.Point(17, 147);
            this.lblCustomerID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCustomerID.Name = "lblCustomerID";
            this.lblCustomerID.Size = new System.Drawing.Size(91, 13);
            this.lblCustomerID.TabIndex = 22;
            this.lblCustomerID.Text = "Customer Number";
            // 
            // gbFlowRate
            // 
            this.gbFlowRate.Controls.Add(this.cbStandardAirFlow);
            this.gbFlowRate.Location = new System.Drawing.Point(20, 367);
            this.gbFlowRate.Margin = new System.Windows.Forms.Padding(2);
            this.gbFlowRate.Name = "gbFlowRate";
            this.gbFlowRate.Padding = new System.Windows.Forms.Padding(2);
            this.gbFlowRate.Size = new System.Drawing.Size(247, 55);
            this.gbFlowRate.TabIndex = 24;
            this.gbFlowRate.TabStop = false;
            this.gbFlowRate.Text = "Flow rate presentation";
            // 
            // cbStandardAirFlow
            // 
            this.cbStandardAirFlow.AutoSize = true;
            this.cbStandardAirFlow.Location = new System.Drawing.Point(8, 31);
            this.cbStandardAirFlow.Margin = new System.Windows.Forms.Padding(2);
            this.cbStandardAirFlow.Name = "cbStandardAirFlow";
            this.cbStandardAirFlow.Size = new System.Drawing.Size(105, 17);
            this.cbStandardAirFlow.TabIndex = 3;
            this.cbStandardAirFlow.Text = "Standard air flow";
            this.cbStandardAirFlow.UseVisualStyleBackColor = true;
            // 
            // gbProductRange
            // 
            this.gbProductRange.Controls.Add(this.panel2);
            this.gbProductRange.Location = new System.Drawing.Point(315, 398);
            this.gbProductRange.Name = "gbProductRange";
            this.gbProductRange.Size = new System.Drawing.Size(218, 79);
            this.gbProductRange.TabIndex = 25;
            this.gbProductRange.TabStop = false;
            this.gbProductRange.Text = "Product range";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbPUMx);
            this.panel2.Controls.Add(this.rbPUSx);
            this.panel2.Location = new System.Drawing.Point(9, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 47);
            this.panel2.TabIndex = 2;
            // 
            // rbPUMx
            // 
            this.rbPUMx.AutoSize = true;
            this.rbPUMx.Location = new System.Drawing.Point(5, 3);
            this.rbPUMx.Name = "rbPUMx";
            this.rbPUMx.Size = new System.Drawing.Size(54, 17);
            this.rbPUMx.TabIndex = 0;
            this.rbPUMx.TabStop = true;
            this.rbPUMx.Text = "PUMx";
            this.rbPUMx.UseVisualStyleBackColor = true;
            // 
            // rbPUSx
            // 
            this.rbPUSx.AutoSize = true;
            this.rbPUSx.Location = new System.Drawing.Point(5, 26);
            this.rbPUSx.Name = "rbPUSx";
            this.rbPUSx.Size = new System.Drawing.Size(52, 17);
            this.rbPUSx.TabIndex = 1;
            this.rbPUSx.TabStop = true;
            this.rbPUSx.Text = "PUSx";
            this.rbPUSx.UseVisualStyleBackColor = true;
            // 
            // ConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbProductRange);
            this.Controls.Add(this.gbFlowRate);
            this.Controls.Add(this.txtCustomerID);
            this.Controls.Add(this.lblCustomerID);
            this.Controls.Add(this.grbVersion);
            this.Controls.Add(this.gbDefaultValues);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.cbCurrency);
            this.Controls.Add(this.gbWeather);
            this.Controls.Add(this.gbUnit);
            this.Controls.Add(this.btnSettingsSave);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.gbLanguage);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ConfigurationControl";
            this.Size = new System.Drawing.Size(763, 529);
            this.Load += new System.EventHandler(this.ConfigurationControl_Load);
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            this.gbUnit.ResumeLayout(false);
            this.gbUnit.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbWeather.ResumeLayout(false);
            this.gbWeather.PerformLayout();
            this.gbDefaultValues.ResumeLayout(false);
            this.gbDefaultValues.PerformLayout();
            this.splitContainerInput2.Panel1.ResumeLayout(false);
            this.splitContainerInput2.Panel1.PerformLayout();
            this.splitContainerInput2.Panel2.ResumeLayout(false);
            this.splitContainerInput2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput2)).EndInit();
            this.splitContainerInput2.ResumeLayout(false);
            this.grbVersion.ResumeLayout(false);
            this.grbVersion.PerformLayout();
            this.gbFlowRate.ResumeLayout(false);
            this.gbFlowRate.PerformLayout();
            this.gbProductRange.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbLanguage;
        private System.Windows.Forms.RadioButton rbLanguageSwedish;
        private System.Windows.Forms.RadioButton rbLanguageGerman;
        private System.Windows.Forms.RadioButton rbLanguageEnglish;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Button btnSettingsSave;
        private System.Windows.Forms.RadioButton rbUnitSI;
        private System.Windows.Forms.RadioButton rbUnitImperial;
        private System.Windows.Forms.GroupBox gbUnit;
        private System.Windows.Forms.GroupBox gbWeather;
        private System.Windows.Forms.CheckBox chbSettingsSummer;
        private System.Windows.Forms.CheckBox chbSettingsWinter;
        private System.Windows.Forms.ComboBox cbCurrency;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.GroupBox gbDefaultValues;
        private System.Windows.Forms.SplitContainer splitContainerInput2;
        private System.Windows.Forms.Label lblConfigWinter;
        private System.Windows.Forms.TextBox txtConfigReturnAirHumidityWinter;
        private System.Windows.Forms.TextBox txtConfigOutdoorAirHumidityWinter;
        private System.Windows.Forms.TextBox txtConfigReturnTemperatureWinter;
        private System.Windows.Forms.TextBox txtConfigOutdoorTemperatureWinter;
        private System.Windows.Forms.Label lblConfigSummer;
        private System.Windows.Forms.TextBox txtConfigReturnAirHumiditySummer;
        private System.Windows.Forms.TextBox txtConfigReturnTemperatureSummer;
        private System.Windows.Forms.TextBox txtConfigOutdoorAirHumiditySummer;
        private System.Windows.Forms.TextBox txtConfigOutdoorTemperatureSummer;
        private System.Windows.Forms.Label lblConfigReturnAirHumidityProcent;
        private System.Windows.Forms.Label lblConfigRelHumidityExhaustIn;
        private System.Windows.Forms.Label lblConfigReturnTemperatureC;
        private System.Windows.Forms.Label lblConfigTempExhaustIn;
        private System.Windows.Forms.Label lblConfigOutdoorAirHumidityProcent;
        private System.Windows.Forms.Label lblConfigRelHumiditySupplyIn;
        private System.Windows.Forms.Label lblConfigOutdoorTemperatureC;
        private System.Windows.Forms.Label lblConfigTempSupplyIn;
        private System.Windows.Forms.TextBox txtConfigStandardAirVolumeFlowRateSupply;
        private System.Windows.Forms.TextBox txtConfigStandardAirVolumeFlowRateExhaust;
        private System.Windows.Forms.Label lblConfigReturnAirFlowM3PerS;
        private System.Windows.Forms.Label lblConfigStandardAirVolumeFlowRateExhaust;
        private System.Windows.Forms.Label lblConfigOutdoorAirFlowM3PerS;
        private System.Windows.Forms.Label lblConfigStandardAirVolumeFlowRateSupply;
        private System.Windows.Forms.TextBox txtConfigAltitude;
        private System.Windows.Forms.Label lblConfigAltitude;
        private System.Windows.Forms.Label lblConfigAltitudeMAboveSea;
        private System.Windows.Forms.TextBox txtConfigRotorSpeed;
        private System.Windows.Forms.Label lblConfigRotorSpeed;
        private System.Windows.Forms.TextBox txtConfigInletPressure;
        private System.Windows.Forms.Label lblConfigInletPressurePa;
        private System.Windows.Forms.Label lblConfigRotorSpeedRpm;
        private System.Windows.Forms.Label lblConfigInletPressure;
        private System.Windows.Forms.Label lblConfigTypeOfRotor;
        private System.Windows.Forms.ComboBox cbConfigTypeOfRotor;
        private System.Windows.Forms.RadioButton rbCubicmeterPerSecond;
        private System.Windows.Forms.RadioButton rbCubicmeterPerHour;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblConfigFoilSpacing;
        private System.Windows.Forms.ComboBox cbConfigFoilSpacing;
        private System.Windows.Forms.Label lblConfigRotorDesign;
        private System.Windows.Forms.ComboBox cbConfigRotorDesign;
        private System.Windows.Forms.Label lblCalc0MAboveSeaVolumeExhaust;
        private System.Windows.Forms.Label lblCalc0MAboveSeaVolumeSupply;
        private System.Windows.Forms.GroupBox grbVersion;
        private System.Windows.Forms.Label lblApplicationVersionTitle;
        private System.Windows.Forms.Label lblVelratiaDllVersionTitle;
        private System.Windows.Forms.Label lblApplicationVersion;
        private System.Windows.Forms.Label lblVelratiaDllVersion;
        private System.Windows.Forms.TextBox txtCustomerID;
        private System.Windows.Forms.Label lblCustomerID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbFlowRate;
        private System.Windows.Forms.CheckBox cbStandardAirFlow;
        private System.Windows.Forms.GroupBox gbProductRange;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbPUSx;
        private System.Windows.Forms.RadioButton rbPUMx;

        #endregion
    }
}
