/*
 * Renders psychrometric chart images with the current calculation's air states drawn on top. Each
 * public method loads a chart background from the resources of PsychrometricChartForm and copies
 * it into a new Bitmap. When an input is present, it draws a line from the supply-in point to the
 * exhaust-in point for winter (blue) and for summer (red), with a small circle at both ends.
 * Humidity for each point is computed from temperature and relative humidity. Values in imperial
 * units are converted to Celsius and grams per kilogram before plotting, so both charts map SI
 * values to pixels. The two methods differ only in the background image and the pixel mapping: the
 * Carrier chart puts temperature on x and humidity on y, and the Mollier chart swaps the axes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;

namespace ObveZo.Helpers
{

    public class PsychrometricGraphics
    {
        /// <summary>
        /// Read on every draw call and may be null; a null input yields the bare chart image with
        /// nothing drawn on it.
        /// </summary>
        private readonly CalculationInput m_Input;
        /// <summary>
        /// Supplies the two humidity conversions used here: SI_PRHtoGramsL for SI input and
        /// PRHtoGRL for imperial input.
        /// </summary>
        private readonly Module11 m_ModuleEleven;
        /// <summary>
        /// Bound to PsychrometricChartForm, so chart backgrounds are looked up by that form's
        /// resource keys, such as "gbCarrierChart.BackgroundImage".
        /// </summary>
        private readonly ComponentResourceManager m_PsychrometricChartResource;

        /// <summary>
        /// Only stores the input and builds the helpers. No image is loaded until a Get method
        /// runs, so a missing resource shows up there rather than at construction.
        /// </summary>
        public PsychrometricGraphics(CalculationInput calcInput)
        {
            m_Input = calcInput;
            m_ModuleEleven = new Module11();
            m_PsychrometricChartResource = new ComponentResourceManager(typeof(Forms.PsychrometricChartForm));
        }

        /// <summary>
        /// Returns a new Bitmap on every call. Throws when the resource lookup yields null. When
        /// both season flags are set, both lines go on the same image; winter is drawn first, so
        /// summer paints over it wherever they overlap.
        /// </summary>
        public Bitmap GetCarrierBitmap()
        {
            Image localImage = ((Image)(m_PsychrometricChartResource.GetObject("gbCarrierChart.BackgroundImage")));
            if (localImage == null)
            {
                throw new Exception("Could not find Carrier Chart Image");
            }
            // Drawing on a copy leaves the resource image untouched and gives Graphics.FromImage a
            // surface to draw on.
            Bitmap newImageObj = new Bitmap(localImage);
            Graphics graphObj = Graphics.FromImage(newImageObj);

            if (m_Input != null)
            {
                //Winter
                if (m_Input.SelectedWinter == true)
                {
                    double supplyInTemp = 0, supplyInHum = 0, supplyInHumEngUnit = 0;
                    double exhaustInTemp = 0, exhaustInHum = 0, exhaustInHumEngUnit = 0;

                    // The unit system is read from VelratiaContext at drawing time, so the same
                    // stored values are treated as SI or imperial according to the current
                    // setting.
                    if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                    {
                        supplyInTemp = m_Input.AirStatesWinter.SupplyAirIn.Temperature;
                        supplyInHum = m_Input.AirStatesWinter.SupplyAirIn.RelativeHumidity;
                        // 101.325 kPa is standard sea-level pressure. The relative humidity (%) is
                        // divided by 100 first, so 50 is passed as 0.5.
                        supplyInHumEngUnit = m_ModuleEleven.SI_PRHtoGramsL(supplyInTemp, supplyInHum / 100, 101.325);

                        exhaustInTemp = m_Input.AirStatesWinter.ExhaustAirIn.Temperature;
                        exhaustInHum = m_Input.AirStatesWinter.ExhaustAirIn.RelativeHumidity;
                        exhaustInHumEngUnit = m_ModuleEleven.SI_PRHtoGramsL(exhaustInTemp, exhaustInHum / 100, 101.325);
                    }
                    else
                    {
                        supplyInTemp = m_Input.AirStatesWinter.SupplyAirIn.Temperature;
                        supplyInHum = m_Input.AirStatesWinter.SupplyAirIn.RelativeHumidity;
                        // Humidity has to be computed from the raw Fahrenheit temperature before
                        // that temperature is converted below; converting first would feed Celsius
                        // into the imperial function. The result is in grains per pound, as the
                        // later conversion to grams per kilogram shows.
                        supplyInHumEngUnit = m_ModuleEleven.PRHtoGRL(supplyInTemp, supplyInHum / 100, 14.69594877551);

                        exhaustInTemp = m_Input.AirStatesWinter.ExhaustAirIn.Temperature;
                        exhaustInHum = m_Input.AirStatesWinter.ExhaustAirIn.RelativeHumidity;
                        exhaustInHumEngUnit = m_ModuleEleven.PRHtoGRL(exhaustInTemp, exhaustInHum / 100, 14.69594877551);

                        // After these conversions, both branches hold Celsius and g/kg, which is
                        // what the shared pixel mapping below expects.
                        supplyInTemp = Domain.Helpers.UnitConvertHelper.FahrenheitToCelsius(supplyInTemp);
                        supplyInHumEngUnit = Domain.Helpers.UnitConvertHelper.GrainsPerPoundToGramPerKilogram(supplyInHumEngUnit);

                        exhaustInTemp = Domain.Helpers.UnitConvertHelper.FahrenheitToCelsius(exhaustInTemp);
                        exhaustInHumEngUnit = Domain.Helpers.UnitConvertHelper.GrainsPerPoundToGramPerKilogram(exhaustInHumEngUnit);
                    }

                    //get x y coordinates for points
                    float blue_X1 = 29.0F + ((20.0F + (float)supplyInTemp) * 8.67F);
                    // With the x line above, the Carrier mapping is x = 29 + (T + 20) * 8.67 and y
                    // = 35 + (25 - w) * 22.5. So -20 °C sits at x = 29, 25 g/kg sits at y = 35,
                    // and higher humidity moves up. Example: 20 °C and 10 g/kg give x = 29 + 40 *
                    // 8.67 = 375.8 and y = 35 + 15 * 22.5 = 372.5.
                    float blue_Y1 = 35.0F + (((float)(25.0 - supplyInHumEngUnit)) * (22.5F));

                    // The exhaust point uses the same mapping, so both ends of the line share one
                    // scale.
                    float blue_X2 = 29.0F + ((20.0F + (float)exhaustInTemp) * 8.67F);
                    float blue_Y2 = 35.0F + (((float)(25.0 - exhaustInHumEngUnit)) * (22.5F));

                    //Draw Winter Line
                    Pen blue = new Pen(Color.Blue);
                    blue.Width = 3.0F;
                    graphObj.DrawLine(blue, blue_X1, blue_Y1, blue_X2, blue_Y2);

                    //Draw Circles
                    Pen blueCircle = new Pen(Color.Blue);
                    blueCircle.Width = 4.0F;
                    // The 4x4 bounding box is shifted back by 2 on each axis so the circle is
                    // centred on the plotted point.
                    graphObj.DrawEllipse(blueCircle, blue_X1 - 2, blue_Y1 - 2, 4.0F, 4.0F);
                    graphObj.DrawEllipse(blueCircle, blue_X2 - 2, blue_Y2 - 2, 4.0F, 4.0F);
                }

                //Summer
                if (m_Input.SelectedSummer == true)
                {
                    // Same steps as the winter block, but reading AirStatesSummer. The coordinate
                    // variables keep their blue_ names, yet everything in this block is drawn in
                    // red.
                    double supplyInTemp = 0, supplyInHum = 0, supplyInHumEngUnit = 0;
                    double exhaustInTemp = 0, exhaustInHum = 0, exhaustInHumEngUnit = 0;

                    if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                    {
                        supplyInTemp = m_Input.AirStatesSummer.SupplyAirIn.Temperature;
                        supplyInHum = m_Input.AirStatesSummer.SupplyAirIn.RelativeHumidity;
                        supplyInHumEngUnit = m_ModuleEleven.SI_PRHtoGramsL(supplyInTemp, supplyInHum / 100, 101.325);

                        exhaustInTemp = m_Input.AirStatesSummer.ExhaustAirIn.Temperature;
                        exhaustInHum = m_Input.AirStatesSummer.ExhaustAirIn.RelativeHumidity;
                        exhaustInHumEngUnit = m_ModuleEleven.SI_PRHtoGramsL(exhaustInTemp, exhaustInHum / 100, 101.325);
                    }
                    else
                    {
                        supplyInTemp = m_Input.AirStatesSummer.SupplyAirIn.Temperature;
                        supplyInHum = m_Input.AirStatesSummer.SupplyAirIn.RelativeHumidity;
                        supplyInHumEngUnit = m_ModuleEleven.PRHtoGRL(supplyInTemp, supplyInHum / 100, 14.69594877551);

                        exhaustInTemp = m_Input.AirStatesSummer.ExhaustAirIn.Temperature;
                        exhaustInHum = m_Input.AirStatesSummer.ExhaustAirIn.RelativeHumidity;
                        exhaustInHumEngUnit = m_ModuleEleven.PRHtoGRL(exhaustInTemp, exhaustInHum / 100, 14.69594877551);

                        supplyInTemp = Domain.Helpers.UnitConvertHelper.FahrenheitToCelsius(supplyInTemp);
                        supplyInHumEngUnit = Domain.Helpers.UnitConvertHelper.GrainsPerPoundToGramPerKilogram(supplyInHumEngUnit);

                        exhaustInTemp = Domain.Helpers.UnitConvertHelper.FahrenheitToCelsius(exhaustInTemp);
                        exhaustInHumEngUnit = Domain.Helpers.UnitConvertHelper.GrainsPerPoundToGramPerKilogram(exhaustInHumEngUnit);
                    }
                    //get x y coordinates for points
                    float blue_X1 = 29.0F + ((20.0F + (float)supplyInTemp) * 8.67F);
                    // Same Carrier mapping as winter. Example: 30 °C and 15 g/kg give x = 29 + 50
                    // * 8.67 = 462.5 and y = 35 + 10 * 22.5 = 260.
                    float blue_Y1 = 35.0F + (((float)(25.0 - supplyInHumEngUnit)) * (22.5F));

                    float blue_X2 = 29.0F + ((20.0F + (float)exhaustInTemp) * 8.67F);
                    float blue_Y2 = 35.0F + (((float)(25.0 - exhaustInHumEngUnit)) * (22.5F));

                     
                    //Draw Summer Line
                    Pen red = new Pen(Color.Red);
                    red.Width = 3.0F;
                    graphObj.DrawLine(red, blue_X1, blue_Y1, blue_X2, blue_Y2);

                    //Draw Circles
                    Pen redCircle = new Pen(Color.Red);
                    redCircle.Width = 4.0F;
                    graphObj.DrawEllipse(redCircle, blue_X1 - 2, blue_Y1 - 2, 4.0F, 4.0F);
                    graphObj.DrawEllipse(redCircle, blue_X2 - 2, blue_Y2 - 2, 4.0F, 4.0F);
                }
            }

            return newImageObj;
        }

        /// <summary>
        /// Follows the same rules as GetCarrierBitmap: a new Bitmap per call, an exception when
        /// "gbMollierChart.BackgroundImage" is missing, and no drawing when the input is null.
        /// </summary>
        public Bitmap GetMollierBitmap()
        {
            Image localImage = ((Image)(m_PsychrometricChartResource.GetObject("gbMollierChart.BackgroundImage")));
            if (localImage == null)
            {
                throw new Exception("Could not find Mollier Chart Image");
            }
            Bitmap newImageObj = new Bitmap(localImage);
            Graphics graphObj = Graphics.FromImage(newImageObj);

            if (m_Input != null)
            {
                //Winter
                if (m_Input.SelectedWinter)
                {
                    double supplyInTemp = 0, supplyInHum = 0, supplyInHumEngUnit = 0;
                    double exhaustInTemp = 0, exhaustInHum = 0, exhaustInHumEngUnit = 0;

                    // Same unit handling as the Carrier chart: the raw temperature feeds the
                    // humidity function first, and only then are imperial values turned into
                    // Celsius and g/kg.
                    if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                    {
                        supplyInTemp = m_Input.AirStatesWinter.SupplyAirIn.Temperature;
                        supplyInHum = m_Input.AirStatesWinter.SupplyAirIn.RelativeHumidity;
                        supplyInHumEngUnit = m_ModuleEleven.SI_PRHtoGramsL(supplyInTemp, supplyInHum / 100, 101.325);

                        exhaustInTemp = m_Input.AirStatesWinter.ExhaustAirIn.Temperature;
                        exhaustInHum = m_Input.AirStatesWinter.ExhaustAirIn.RelativeHumidity;
                        exhaustInHumEngUnit = m_ModuleEleven.SI_PRHtoGramsL(exhaustInTemp, exhaustInHum / 100, 101.325);
                    }
                    else
                    {
                        supplyInTemp = m_Input.AirStatesWinter.SupplyAirIn.Temperature;
                        supplyInHum = m_Input.AirStatesWinter.SupplyAirIn.RelativeHumidity;
                        supplyInHumEngUnit = m_ModuleEleven.PRHtoGRL(supplyInTemp, supplyInHum / 100, 14.69594877551);

                        exhaustInTemp = m_Input.AirStatesWinter.ExhaustAirIn.Temperature;
                        exhaustInHum = m_Input.AirStatesWinter.ExhaustAirIn.RelativeHumidity;
                        exhaustInHumEngUnit = m_ModuleEleven.PRHtoGRL(exhaustInTemp, exhaustInHum / 100, 14.69594877551);

                        supplyInTemp = Domain.Helpers.UnitConvertHelper.FahrenheitToCelsius(supplyInTemp);
                        supplyInHumEngUnit = Domain.Helpers.UnitConvertHelper.GrainsPerPoundToGramPerKilogram(supplyInHumEngUnit);

                        exhaustInTemp = Domain.Helpers.UnitConvertHelper.FahrenheitToCelsius(exhaustInTemp);
                        exhaustInHumEngUnit = Domain.Helpers.UnitConvertHelper.GrainsPerPoundToGramPerKilogram(exhaustInHumEngUnit);
                    }

                    Pen blue = new Pen(Color.Blue);
                    blue.Width = 4.0F;

                    // The Mollier mapping is x = 72 + w * 21.5 and y = 610 - (T + 20) * 9.05.
                    // Humidity grows to the right, temperature grows upward, and -20 °C lands at y
                    // = 610. Example: 10 g/kg and 20 °C give x = 72 + 215 = 287 and y = 610 - 40 *
                    // 9.05 = 248.
                    float blue_X1 = 72F + (float)supplyInHumEngUnit * 21.5F;
                    float blue_Y1 = 610F - (20F + (float)supplyInTemp) * 9.05F;
                    float blue_X2 = 72F + (float)exhaustInHumEngUnit * 21.5F;
                    float blue_Y2 = 610F - (20F + (float)exhaustInTemp) * 9.05F;

                    //Draw Winter Line
                    graphObj.DrawLine(blue, blue_X1, blue_Y1, blue_X2, blue_Y2);

                    //Draw Circles
                    Pen blueCircle = new Pen(Color.Blue);
                    blueCircle.Width = 4.0F;
                    // The circles are centred on the line ends with the same 2-pixel offset used
                    // on the Carrier chart.
                    graphObj.DrawEllipse(blueCircle, blue_X1 - 2, blue_Y1 - 2, 4.0F, 4.0F);
                    graphObj.DrawEllipse(blueCircle, blue_X2 - 2, blue_Y2 - 2, 4.0F, 4.0F);
                }

                //Summer
                if (m_Input.SelectedSummer)
                {
                    // Same steps as the winter block, but reading AirStatesSummer and drawing in
                    // red.
                    double supplyInTemp = 0, supplyInHum = 0, supplyInHumEngUnit = 0;
                    double exhaustInTemp = 0, exhaustInHum = 0, exhaustInHumEngUnit = 0;

                    if (VelratiaContext.GetCurrentUnit() == UnitType.SI)
                    {
                        supplyInTemp = m_Input.AirStatesSummer.SupplyAirIn.Temperature;
                        supplyInHum = m_Input.AirStatesSummer.SupplyAirIn.RelativeHumidity;
                        supplyInHumEngUnit = m_ModuleEleven.SI_PRHtoGramsL(supplyInTemp, supplyInHum / 100, 101.325);

                        exhaustInTemp = m_Input.AirStatesSummer.ExhaustAirIn.Temperature;
                        exhaustInHum = m_Input.AirStatesSummer.ExhaustAirIn.RelativeHumidity;
                        exhaustInHumEngUnit = m_ModuleEleven.SI_PRHtoGramsL(exhaustInTemp, exhaustInHum / 100, 101.325);
                    }
                    else
                    {
                        supplyInTemp = m_Input.AirStatesSummer.SupplyAirIn.Temperature;
                        supplyInHum = m_Input.AirStatesSummer.SupplyAirIn.RelativeHumidity;
                        supplyInHumEngUnit = m_ModuleEleven.PRHtoGRL(supplyInTemp, supplyInHum / 100, 14.69594877551);

                        exhaustInTemp = m_Input.AirStatesSummer.ExhaustAirIn.Temperature;
                        exhaustInHum = m_Input.AirStatesSummer.ExhaustAirIn.RelativeHumidity;
                        exhaustInHumEngUnit = m_ModuleEleven.PRHtoGRL(exhaustInTemp, exhaustInHum / 100, 14.69594877551);

                        supplyInTemp = Domain.Helpers.UnitConvertHelper.FahrenheitToCelsius(supplyInTemp);
                        supplyInHumEngUnit = Domain.Helpers.UnitConvertHelper.GrainsPerPoundToGramPerKilogram(supplyInHumEngUnit);

                        exhaustInTemp = Domain.Helpers.UnitConvertHelper.FahrenheitToCelsius(exhaustInTemp);
                        exhaustInHumEngUnit = Domain.Helpers.UnitConvertHelper.GrainsPerPoundToGramPerKilogram(exhaustInHumEngUnit);
                    }

                    //get x y coordinates for points
                    Pen red = new Pen(Color.Red);
                    red.Width = 4.0F;

                    // Same Mollier mapping as winter. Example: 15 g/kg and 30 °C give x = 72 +
                    // 322.5 = 394.5 and y = 610 - 50 * 9.05 = 157.5.
                    float red_X1 = 72F + (float)supplyInHumEngUnit * 21.5F;
                    float red_Y1 = 610F - (20F + (float)supplyInTemp) * 9.05F;
                    float red_X2 = 72F + (float)exhaustInHumEngUnit * 21.5F;
                    float red_Y2 = 610F - (20F + (float)exhaustInTemp) * 9.05F;

                    //Draw Summer Line
                    graphObj.DrawLine(red, red_X1, red_Y1, red_X2, red_Y2);

                    //Draw Circles
                    Pen redCircle = new Pen(Color.Red);
                    redCircle.Width = 4.0F;
                    graphObj.DrawEllipse(redCircle, red_X1 - 2, red_Y1 - 2, 4.0F, 4.0F);
                    graphObj.DrawEllipse(redCircle, red_X2 - 2, red_Y2 - 2, 4.0F, 4.0F);
                }
            }
            // The caller receives the drawn copy; the resource image itself is never modified.
            return newImageObj;
        }
    }

}
