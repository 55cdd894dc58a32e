/*
 * Drives the rotor selection table of CalculationControl. It sets the grid's column captions for
 * the current display unit and focuses a row, either the one whose diameter matches the stored
 * TableSelectDiameter or the one whose air velocity is nearest 2. On a row click it writes that
 * row's diameter, width and height back into _viewModel.DomainModel.Input, derives a rotor type
 * and raises the shared change event. SetTableSelectEvents has to run before row clicks reach the
 * model, and several members both read and write TableSelectDiameter and
 * gridView.FocusedRowHandle.
 */
using DevExpress.XtraGrid.Views.Grid;
using ObveZo;
using ObveZo.Controls;
using ObveZo.Domain.Types;
using ObveZo.Model;
using log4net;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Web;
using System.Windows.Forms;

namespace ObveZo.Controls
{
    public partial class CalculationControl : UserControl
    {
        /// <summary>
        /// Static, so all instances of the control share one logger named after the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Takes the casing type from the Value of the selected ListItemModel and returns null when
        /// the combo box has no selection.
        /// </summary>
        private CassetteCasingType? GetPDFCurrentCasingType()
        {
            if (cbOrderingKeysTypeOfCasing.SelectedItem != null)
            {
                return (CassetteCasingType?)((ListItemModel)cbOrderingKeysTypeOfCasing.SelectedItem).Value;
            }

            return null;
        }

        /// <summary>
        /// True while the direct-select radio button is checked.
        /// </summary>
        private bool IsDirectMode => rbInputDirectSelect.Checked;

        /// <summary>
        /// Captions are set by column index, so columns 0 to 17 must exist in this order. Columns 0
        /// and 1 show the diameter in cm and in inch under both unit systems. For any display unit
        /// other than SI or Imperial the captions stay unchanged and only the alignment is set.
        /// </summary>
        private void PopulateGridControlHeader()
        {
            if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.SI)
            {
                var unitCubicmeterType = VelratiaContext.GetCurrentCubicmeter();

                gridView.Columns[0].Caption = $"{TranslationService.GetPhrase("SelectHeaderRotorDiameter")} ({TranslationService.GetPhrase("cm").Trim()})";
                gridView.Columns[1].Caption = $"{TranslationService.GetPhrase("SelectHeaderRotorDiameterImperial")} ({TranslationService.GetPhrase("inch").Trim()})";
                
                // Under SI, only the two airflow columns follow the cubic-meter setting, showing
                // per second or per hour.
                if (unitCubicmeterType == UnitCubicmeterType.CubicmeterPerSecond)
                {
                    gridView.Columns[2].Caption = $"{TranslationService.GetPhrase("SelectHeaderMinAirflow")} ({TranslationService.GetPhrase("m3_sec").Trim()})";
                    gridView.Columns[3].Caption = $"{TranslationService.GetPhrase("SelectHeaderMaxAirflow")} ({TranslationService.GetPhrase("m3_sec").Trim()})";
                }
                else
                {
                    gridView.Columns[2].Caption = $"{TranslationService.GetPhrase("SelectHeaderMinAirflow")} ({TranslationService.GetPhrase("m3_h").Trim()})";
                    gridView.Columns[3].Caption = $"{TranslationService.GetPhrase("SelectHeaderMaxAirflow")} ({TranslationService.GetPhrase("m3_h").Trim()})";
                }
                
                gridView.Columns[4].Caption = $"{TranslationService.GetPhrase("SelectHeaderCaseWidth")} ({TranslationService.GetPhrase("cm").Trim()})";
                gridView.Columns[5].Caption = $"{TranslationService.GetPhrase("SelectHeaderCaseHeight")} ({TranslationService.GetPhrase("cm").Trim()})";
                gridView.Columns[6].Caption = $"{TranslationService.GetPhrase("SelectHeaderAirVelocity")} ({TranslationService.GetPhrase("m_sec").Trim()})";
                gridView.Columns[7].Caption = $"{TranslationService.GetPhrase("SelectHeaderPressureDrop")} ({TranslationService.GetPhrase("pa").Trim()})";
                gridView.Columns[8].Caption = $"{TranslationService.GetPhrase("SelectHeaderTemperatureEfficiency")} ({TranslationService.GetPhrase("%").Trim()})";
                gridView.Columns[9].Caption = $"{TranslationService.GetPhrase("SelectHeaderHumidityEfficiency")} ({TranslationService.GetPhrase("%").Trim()})";
                gridView.Columns[10].Caption = $"{TranslationService.GetPhrase("SelectHeaderSupplyAirTemperature")} ({TranslationService.GetPhrase("c").Trim()})";
                gridView.Columns[11].Caption = $"{TranslationService.GetPhrase("SelectHeaderSupplyAirHumidity")} ({TranslationService.GetPhrase("%").Trim()})";
                gridView.Columns[12].Caption = $"{TranslationService.GetPhrase("SelectHeaderRotorLength")} ({TranslationService.GetPhrase("cm").Trim()})";
                gridView.Columns[13].Caption = $"{TranslationService.GetPhrase("SelectHeaderConstantVoltage")} ({TranslationService.GetPhrase("v").Trim()})";
                gridView.Columns[14].Caption = $"{TranslationService.GetPhrase("SelectHeaderConstantPhase")} ({TranslationService.GetPhrase("hz").Trim()})";
                gridView.Columns[15].Caption = $"{TranslationService.GetPhrase("SelectHeaderVariableVoltage")} ({TranslationService.GetPhrase("v").Trim()})";
                gridView.Columns[16].Caption = $"{TranslationService.GetPhrase("SelectHeaderVariablePhase")} ({TranslationService.GetPhrase("hz").Trim()})";
                gridView.Columns[17].Caption = $"{TranslationService.GetPhrase("SelectHeaderEN308")} ({TranslationService.GetPhrase("%").Trim()})";
            }
            else if (VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial)
            {
                gridView.Columns[0].Caption = $"{TranslationService.GetPhrase("SelectHeaderRotorDiameter")} ({TranslationService.GetPhrase("cm").Trim()})";
                gridView.Columns[1].Caption = $"{TranslationService.GetPhrase("SelectHeaderRotorDiameterImperial")} ({TranslationService.GetPhrase("inch").Trim()})";
                gridView.Columns[2].Caption = $"{TranslationService.GetPhrase("SelectHeaderMinAirflow")} ({TranslationService.GetPhrase("cfm").Trim()})";
                gridView.Columns[3].Caption = $"{TranslationService.GetPhrase("SelectHeaderMaxAirflow")} ({TranslationService.GetPhrase("cfm").Trim()})";
                gridView.Columns[4].Caption = $"{TranslationService.GetPhrase("SelectHeaderCaseWidth")} ({TranslationService.GetPhrase("inch").Trim()})";
                gridView.Columns[5].Caption = $"{TranslationService.GetPhrase("SelectHeaderCaseHeight")} ({TranslationService.GetPhrase("inch").Trim()})";
                gridView.Columns[6].Caption = $"{TranslationService.GetPhrase("SelectHeaderAirVelocity")} ({TranslationService.GetPhrase("ft_min").Trim()})";
                gridView.Columns[7].Caption = $"{TranslationService.GetPhrase("SelectHeaderPressureDrop")} ({TranslationService.GetPhrase("inchwc").Trim()})";
                gridView.Columns[8].Caption = $"{TranslationService.GetPhrase("SelectHeaderTemperatureEfficiency")} ({TranslationService.GetPhrase("%").Trim()})";
                gridView.Columns[9].Caption = $"{TranslationService.GetPhrase("SelectHeaderHumidityEfficiency")} ({TranslationService.GetPhrase("%").Trim()})";
                gridView.Columns[10].Caption = $"{TranslationService.GetPhrase("SelectHeaderSupplyAirTemperature")} ({TranslationService.GetPhrase("f").Trim()})";
                gridView.Columns[11].Caption = $"{TranslationService.GetPhrase("SelectHeaderSupplyAirHumidity")} ({TranslationService.GetPhrase("%").Trim()})";
                gridView.Columns[12].Caption = $"{TranslationService.GetPhrase("SelectHeaderRotorLength")} ({TranslationService.GetPhrase("inch").Trim()})";
                gridView.Columns[13].Caption = $"{TranslationService.GetPhrase("SelectHeaderConstantVoltage")} ({TranslationService.GetPhrase("v").Trim()})";
                gridView.Columns[14].Caption = $"{TranslationService.GetPhrase("SelectHeaderConstantPhase")} ({TranslationService.GetPhrase("hz").Trim()})";
                gridView.Columns[15].Caption = $"{TranslationService.GetPhrase("SelectHeaderVariableVoltage")} ({TranslationService.GetPhrase("v").Trim()})";
                gridView.Columns[16].Caption = $"{TranslationService.GetPhrase("SelectHeaderVariablePhase")} ({TranslationService.GetPhrase("hz").Trim()})";
                gridView.Columns[17].Caption = $"{TranslationService.GetPhrase("SelectHeaderEN308")} ({TranslationService.GetPhrase("%").Trim()})";
            }

            // Right-aligns row text whichever unit branch ran.
            gridView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }

        private void SetTableSelectEvents()
        {
            // Every call adds another subscription, so the handler runs once for each call made.
            gridView.RowClick += GridView_RowClick;
        }

        /// <summary>
        /// A stored diameter of 0, or a raised AirSupplyChanged flag, discards the stored choice
        /// and picks by velocity instead. That branch clears the flag even when the list is empty.
        /// </summary>
        private void SelectRotorDiameterInTable(List<SelectDataModel> filteredSelectDataList)
        {
            if (_viewModel.DomainModel.Input.TableSelectDiameter == 0 || _viewModel.AirSupplyChanged)
            {
                SelectRotorDiameterBy2mps(filteredSelectDataList);

                _viewModel.AirSupplyChanged = false;

                return;
            }
            else
            {
                // With an empty list nothing is focused and AirSupplyChanged is left as it is.
                if (filteredSelectDataList.Count > 0)
                {
                    var found = false;

                    // The loop does not stop at a match, so the last row with the stored diameter
                    // gets focus. RotorDiameter must be an integer string, or int.Parse throws.
                    for (int i = 0; i < filteredSelectDataList.Count; i++)
                    {
                        if (int.Parse(filteredSelectDataList[i].RotorDiameter) == _viewModel.DomainModel.Input.TableSelectDiameter)
                        {
                            gridView.FocusedRowHandle = i;
                            found = true;
                        }
                    }

                    // If the stored diameter is not among the filtered rows, the velocity rule
                    // chooses one and overwrites the stored diameter.
                    if (!found)
                    {
                        SelectRotorDiameterBy2mps(filteredSelectDataList);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the rows in order and keeps the latest distance of their velocity from 2.0. At the
        /// first row whose distance exceeds the previous row's, it selects the previous row, so it
        /// finds the nearest row only when distances fall and then rise along the list. Example:
        /// velocities 3.1, 2.4, 1.9, 1.5 give 1.1, 0.4, 0.1, 0.5, and at index 3 it picks index 2
        /// (1.9).
        /// </summary>
        private void SelectRotorDiameterBy2mps(List<SelectDataModel> filteredSelectDataList)
        {
            var deviation = 0.0;

            for (int i = 0; i < filteredSelectDataList.Count; i++)
            {
                var fromString = GetAirVelocityFromString(filteredSelectDataList[i].AirVelocity);

                // The >= lets an equal distance move on to the later row, so ties go to the row
                // further down.
                if (i == 0 || deviation >= Math.Abs(fromString - 2.0))
                {
                    deviation = Math.Abs(fromString - 2.0);
                }
                else
                {
                    // Stores the diameter and moves the focus, so later calls to
                    // SelectRotorDiameterInTable find this row again.
                    _viewModel.DomainModel.Input.TableSelectDiameter = int.Parse(filteredSelectDataList[i - 1].RotorDiameter);
                    gridView.FocusedRowHandle = (i - 1);
                    return;
                }
            }

            // No rise in distance was found, so the last row wins. An empty list changes nothing.
            if (filteredSelectDataList.Count > 0)
            {
                var lastIndex = filteredSelectDataList.Count - 1;
                _viewModel.DomainModel.Input.TableSelectDiameter = int.Parse(filteredSelectDataList[lastIndex].RotorDiameter);
                gridView.FocusedRowHandle = lastIndex;
            }
        }

        /// <summary>
        /// Reads the velocity from the cell text. When the text contains a slash, only the part
        /// after the last slash is parsed, so "400/2.1" gives 2.1. Text that does not parse, under
        /// the current culture, gives 0.
        /// </summary>
        private double GetAirVelocityFromString(string text)
        {
            if (text.Contains("/"))
            {
                text = text.Substring(text.LastIndexOf('/') + 1);
            }

            double.TryParse(text, out double value);

            return value;
        }

        /// <summary>
        /// Gives every column width 75 and puts columns back in their collection order, undoing any
        /// resizing or reordering.
        /// </summary>
        private void ResetTableLayout()
        {
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].Width = 75;
                gridView.Columns[i].VisibleIndex = i;
            }
        }

        /// <summary>
        /// Reads the focused row rather than e.RowHandle, and casts it to SelectDataModel.
        /// </summary>
        private void GridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Kept so the rotor type is derived again only when the clicked diameter differs from
            // the stored one.
            var oldValue = _viewModel.DomainModel.Input.TableSelectDiameter;

            _viewModel.DomainModel.Input.TableSelectDiameter = ((SelectDataModel)gridView.GetFocusedRow()).GetRotorDiameter();
            // Width and height are written on every click, even when the diameter stays the same.
            _viewModel.DomainModel.Input.DirectSelectInput.Width = ((SelectDataModel)gridView.GetFocusedRow()).GetWidth();
            _viewModel.DomainModel.Input.DirectSelectInput.Height = ((SelectDataModel)gridView.GetFocusedRow()).GetHeight();

            if (oldValue != _viewModel.DomainModel.Input.TableSelectDiameter)
            {
                // With either paired default rotor family, the diameter decides the type. For
                // example, 300 gives PUMR and sets CaseDrive, while 250 or less gives PURR and
                // leaves CaseDrive unchanged. Any other default family always gets PUML.
                if (VelratiaContext.GetDefaultValues().RotorType.In(RotorType.PUMR_PURR, RotorType.POSR_PUSR))
                {
                    if (_viewModel.DomainModel.Input.TableSelectDiameter > 250)
                    {
                        _viewModel.DomainModel.Input.RotorType = RotorRotorType.PUMR;
                        _viewModel.DomainModel.Input.CaseDrive = CaseDriveType.WithoutMotorCalculatedForHeatRecovery;
                    }
                    else
                    {
                        _viewModel.DomainModel.Input.RotorType = RotorRotorType.PURR;
                    }
                }
                else
                {
                    _viewModel.DomainModel.Input.RotorType = RotorRotorType.PUML;
                }
            }

            // Passes gridControl as the sender so the common change handler sees the grid as the
            // source.
            ControlChangedValueEvent(gridControl, e);
        }

        /// <summary>
        /// Pairs a control with the ErrorProvider that shows its validation message.
        /// </summary>
        private class ValidationItem
        {
            public Control control { get; set; }
            public ErrorProvider errorProvider { get; set; }
        }

        /// <summary>
        /// Holds a prefix so that StartsWith can serve as a predicate over ListItemModel items. The
        /// match uses string.StartsWith(string), which is culture-sensitive, and throws if Text is
        /// null.
        /// </summary>
        public class ListItemModelSearch
        {
            private string searchString;

            public ListItemModelSearch(string s)
            {
                searchString = s;
            }

            public bool StartsWith(ListItemModel obj)
            {
                return obj.Text.StartsWith(searchString);
            }
        }

        /// <summary>
        /// A property bag of calculation values. Nothing in this part of the class reads or writes
        /// its properties.
        /// </summary>
        private class AirFlowParams
        {
            public double Diameter { get; set; }
            public int FoilSpacing { get; set; }
            public double Speed { get; set; }
            public int Finishing { get; set; }
            public int Material { get; set; }
            public int Screening { get; set; }

            public double p1 { get; set; }
            public double p3 { get; set; }

            public double q1 { get; set; }
            public double q2 { get; set; }
            public double q3 { get; set; }
            public double q4 { get; set; }

            public double q1_Std { get; set; }
            public double q2_Std { get; set; }
            public double q3_Std { get; set; }
            public double q4_Std { get; set; }

            public double qm1 { get; set; }
            public double qm2 { get; set; }
            public double qm3 { get; set; }
            public double qm4 { get; set; }

            public double t1 { get; set; }
            public double t2 { get; set; }
            public double t3 { get; set; }
            public double t4 { get; set; }

            public double x1 { get; set; }
            public double x2 { get; set; }
            public double x3 { get; set; }
            public double x4 { get; set; }

            public double pabs1 { get; set; }
            public double pabs3 { get; set; }

            public double dp12 { get; set; }
            public double dp34 { get; set; }
            public double CarryOverAirFlow { get; set; }
            public double oacfWithPurge { get; set; }
            public double eatrWithPurge { get; set; }
        }

        /// <summary>
        /// The explicit values 1 and 2 make integer casts map to these cases, and 0 matches
        /// neither.
        /// </summary>
        private enum AHRIRatingCase
        {
            Summer = 1,
            Winter = 2
        }
    }
}
