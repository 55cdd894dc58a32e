/*
 * Turns product parameters into ordering code strings using rule rows read from an XML table. Each
 * public entry point packs its integer arguments into a case-insensitive name-to-value dictionary
 * and passes it, with one or more alfa codes, to OrderingCodeBuilder; the result comes back
 * through the ref list and the method returns 0. For each alfa code the builder loads every row
 * from the XML file and keeps the rows with that code. FilteredDB then drops rows whose filters
 * reject the parameters, and the builder fills the root template's segments from the rows that
 * remain. Failures come back as message text in place of a code, not as exceptions or return
 * values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Xml;

namespace Velratia
{
    internal static class VelratiaOrderingCodes
    {
        /// <summary>
        /// The dictionary keys are the names that templates and filters in the XML refer to, so
        /// renaming a key changes which rows match; caseMaterial is exposed to the data as
        /// casingMaterial. rotorType is the only alfa code, so orderingCodes always receives
        /// exactly one entry.
        /// </summary>
        public static int GetOrderingCodeSeparateRotor(string rotorType, int diameter, int design, int foilSpacing, int operationMode, int sectorized, int peripheryDesign, int hubDesign, int caseMaterial, int deliveryVersion, int designVariant, ref List<string> orderingCodes)
        {
            Dictionary<string, int> orderingCodeParameters = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
            {
                {"diameter",diameter},
                {"design",design},
                {"foilSpacing",foilSpacing},
                {"operationMode",operationMode},
                {"sectorized",sectorized},
                {"peripheryDesign",peripheryDesign},
                {"hubDesign",hubDesign},
                {"casingMaterial",caseMaterial},
                {"deliveryVersion",deliveryVersion},
                {"designVariant",designVariant}
            };

            List<string> alfaCodes = OrderingCodeBuilder(new string[] { rotorType }, orderingCodeParameters);
            orderingCodes = alfaCodes;
            return 0;
        }


        /// <summary>
        /// Follows the same pattern as the rotor variant; because lookup ignores case, the key
        /// foilspacing is equivalent to foilSpacing in the XML. Only CasingTypeNameCASSETTE is
        /// passed, so the result list holds one entry.
        /// </summary>
        public static int GetOrderingCodeCassetteCasing(string CasingTypeNameCASSETTE, int RotorDiameterCASSETTE, int foilSpacing,
            int WidthCASSETTE, int HeightCASSETTE, int CasingVariantCASSETTE, int PurgeSectorCASSETTE, int DriveTypeCASSETTE,
            int CasingMaterialCASSETTE, int InspectionSideCASSETTE, int DesignVariantCASSETTE, ref List<string> orderingCodes)
        {
            Dictionary<string, int> orderingCodeParameters = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
            {
                {"diameter",RotorDiameterCASSETTE},
                {"foilspacing",foilSpacing},
                {"width",WidthCASSETTE},
                {"height",HeightCASSETTE},
                {"casingVariant",CasingVariantCASSETTE},
                {"purgeSector",PurgeSectorCASSETTE},
                {"driveType",DriveTypeCASSETTE},
                {"casingMaterial",CasingMaterialCASSETTE},
                {"inspSide",InspectionSideCASSETTE},
                {"designVariant",DesignVariantCASSETTE}
            };

            List<string> alfaCodes = OrderingCodeBuilder(new string[] { CasingTypeNameCASSETTE }, orderingCodeParameters);
            orderingCodes = alfaCodes;
            return 0;
        }


        /// <summary>
        /// Every entry of alfaCodes is evaluated against the same rotor, case and drive parameters.
        /// orderingCodes gets one result per entry in input order; an empty array yields a list
        /// with one empty string.
        /// </summary>
        public static int GetOrderingCodeCasedRotor(string[] alfaCodes, int RotorDiameter, int RotorDesign, int RotorFoilSpacing, int RotorSectorized, int RotorDesignVariant,
            int CaseWidth, int CaseHeight, int CaseAirDirection, int CaseRotorSeals, int CasingMaterial, int CaseInspectionSide, int CaseDeliveryVersion, int CaseDesignVariant,
            int DriveType, int DriveInstallation, int DriveMaterial, int DriveDeliveryVersion, int DriveDesignVariant, ref List<string> orderingCodes)
        {
            Dictionary<string, int> orderingCodeParameters = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
            {
                {"diameter",RotorDiameter},
                {"design",RotorDesign},
                {"foilSpacing",RotorFoilSpacing},
                {"sectorized",RotorSectorized},
                {"designVariant",RotorDesignVariant},
                {"width",CaseWidth},
                {"height",CaseHeight},
                {"caseAirDirection",CaseAirDirection},
                {"caseRotorSeals",CaseRotorSeals},
                {"casingMaterial",CasingMaterial},
                {"caseInspSide",CaseInspectionSide},
                {"caseDeliveryVersion",CaseDeliveryVersion},
                {"caseDesignVariant",CaseDesignVariant},
                {"driveType",DriveType},
                {"driveInstall",DriveInstallation},
                {"driveMaterial",DriveMaterial},
                {"driveDelVersion",DriveDeliveryVersion},
                {"driveDesignVariant",DriveDesignVariant}
            };

            orderingCodes = OrderingCodeBuilder(alfaCodes, orderingCodeParameters);
            return 0;
        }


        /// <summary>
        /// Calculates the ordering code
        /// </summary>
        /// <param name="alfaCodes">alfacode(s) used as basis for ordering code calculation</param>
        /// <param name="propertyList">Parameters used for calculation</param>
        /// <returns>List with calculated ordering codes</returns>
        static private List<string> OrderingCodeBuilder(string[] alfaCodes, Dictionary<string, int> propertyList)
        {
            StringBuilder orderBuilder = new StringBuilder();
            List<string> orderingCodes = new List<string>();
            string orderCode = "";
            // Each pass leaves exactly one string in orderCode: the built code, "Invalid
            // parameter(s)" or "No matching product".
            for (int indexAlfaCodes = 0; indexAlfaCodes < alfaCodes.Length; indexAlfaCodes++)
            {
                //Prefilter the ordering code database by matching the alfacode
                List<OrderingCodeDbRow> dbRows = OrderingCodeDB().Where(x => x.AlfCod.ToUpper() == alfaCodes[indexAlfaCodes].ToUpper()).ToList();
                // FilteredDB keys each surviving row by its Position, and the template row by
                // "NULL". OrderingCodeDB is called inside this loop, so the XML file is read again
                // for every alfa code.
                Dictionary<string, string> DBFiltered = FilteredDB(propertyList, dbRows);

                //Get the structure of the ordering code based on filtered DB
                string orderingCodeStructure = DBFiltered.TryGetValue("NULL", out string rootPart) ? rootPart : null;

                //Build ordering code
                if (orderingCodeStructure != null)
                {
                    // Segment 0 is copied as the literal prefix. Each later segment names a
                    // Position by its first character and sets the output width by its length:
                    // with DBFiltered {A: "7", B: "diameter"} and diameter 5, template "ABC-A-B1"
                    // becomes "ABC-7-05".
                    string[] parts = orderingCodeStructure.Split('-');
                    orderCode = parts[0] ?? "";
                    for (int i = 1; i <= parts.Count() - 1; i++)
                    {
                        //Gets the correct element in DBFiltered based on parameter passed in ordering code template string.
                        //The format is for example "ABC-A-B1-BC".
                        DBFiltered.TryGetValue(parts[i][0].ToString(), out string PropValueName);

                        //Try parse the number. If success the number along with how many digits should be used in number representation are used to create the orderingcode.
                        //The format for the number is for example "ABC-A-B1-123".
                        if (Int32.TryParse(PropValueName, out int num) == true)
                        {
                            // D formatting pads with leading zeros but never truncates, so 123 in
                            // a one-character segment stays "123".
                            orderCode += "-" + num.ToString("D" + parts[i].Count());
                        }
                        //Parsing of number to string fails. Indicates string values from DB is used (String and String array is supported). 
                        else
                        {
                            //Get the parameter value based on name of parameter passed in orderingcode template string.
                            //The format for this string based parameter is "ABC-A-B1-ABC".
                            if (PropValueName != null && propertyList.TryGetValue(PropValueName, out int propValue))
                            {
                                // A negative parameter keeps its minus sign, e.g. -5 in a
                                // two-character segment appends "--05". That creates an empty
                                // segment, which the check below turns into "Invalid
                                // parameter(s)".
                                orderCode += "-" + propValue.ToString("D" + parts[i].Count());
                            }
                            //The value from DB is the part of the ordering code
                            //The format for this string based parameter is "ABC-A-B1-ABCD".
                            else
                            {
                                // If the template's Position has no surviving row, PropValueName
                                // is null and only "-" is appended, which leaves an empty segment.
                                orderCode += "-" + PropValueName;
                            }
                        }
                    }

                    // Any empty segment replaces the whole code with this message. Empty segments
                    // come from a missing Position row, an empty Part or a negative number.
                    if (orderCode.Split('-').Contains(""))
                    {
                        orderCode = "Invalid parameter(s)";
                    }
                }
                else
                {
                    // No "NULL" row survived, either because the alfa code is absent from the XML
                    // or because the filter of every such row rejected the parameters.
                    orderCode = "No matching product";
                }

                //Append to list
                if (alfaCodes.Length > 1) //If more than one row need carriage return
                {
                    // Codes are joined with CRLF here and split again after the loop, so each alfa
                    // code keeps its own list entry in input order.
                    if (indexAlfaCodes < alfaCodes.Length - 1)
                    {
                        orderBuilder.Append(orderCode + "\r\n");
                    }
                    else
                    {
                        orderBuilder.Append(orderCode);
                    }
                }
                else
                {
                    orderBuilder.Append(orderCode);
                }
            }

            if (alfaCodes.Length > 1)
            {
                // StringSplitOptions.None keeps empty entries, and no code can contain CRLF
                // because XML values are stripped of whitespace. The list therefore has one entry
                // per alfa code.
                orderingCodes = orderBuilder.ToString().Split(new string[] { "\r\n" }, System.StringSplitOptions.None).ToList();
            }
            else
            {
                orderingCodes = new List<string> { orderBuilder.ToString() };
            }

            return orderingCodes;
        }

        /// <summary>
        /// Holds one record of the XML table, with each field already stripped of whitespace by
        /// OrderingCodeDB. Filter holds semicolon-separated "name=values" clauses or "NULL".
        /// </summary>
        class OrderingCodeDbRow
        {
            public string AlfCod;
            public string SortNo;
            public string Position;
            public string Part;
            public string Filter;

            public OrderingCodeDbRow(string alfCod, string sortNo, string position, string part, string filter)
            {
                AlfCod = alfCod;
                SortNo = sortNo;
                Position = position;
                Part = part;
                Filter = filter;
            }
        }

        /// <summary>
        /// Keeps the rows whose Filter accepts the parameters and maps each kept row's Position to
        /// its Part. Clauses are ANDed, and the comma-separated values inside a clause are ORed:
        /// "diameter=500,600-800;design=1" keeps a row for diameter 700 and design 1, since 700
        /// falls in the inclusive range and 1 matches exactly. Because Add is used, two kept rows
        /// with the same key throw ArgumentException.
        /// </summary>
        static private Dictionary<string, string> FilteredDB(Dictionary<string, int> parameters, List<OrderingCodeDbRow> dbRows)
        {
            // Carries the result of the latest clause out of the inner loop. That loop breaks on
            // the first failure, so true after it means every clause matched.
            bool matchingCode = false;
            Dictionary<string, string> filteredDB = new Dictionary<string, string>();
            string[] filter;

            foreach (OrderingCodeDbRow r in dbRows)
            {
                // Empty pieces from doubled, leading or trailing semicolons are dropped. A row
                // with an empty Filter, or whose first clause is "NULL", is kept unconditionally.
                filter = r.Filter.Split(';').Where(x => !string.IsNullOrEmpty(x)).ToArray();

                // If in root
                bool isRoot = r.Position == "NULL" && r.Part.StartsWith(r.AlfCod);

                //If filter contains at least 1 item
                if (filter.Length > 0 && filter[0] != "NULL")
                {
                    //loop the filters
                    foreach (string filterItem in filter)
                    {
                        //Reset
                        matchingCode = false;

                        //Get filter name and filter values as int values
                        string[] filterItemSplit = filterItem.Split('=');
                        string[] filterValues = filterItemSplit[1].Split(',');
                        string filterName = filterItemSplit[0].Trim().ToUpper();
                        // Lookup ignores case through the caller's comparer, so upper-casing the
                        // name makes no difference. A missing parameter becomes -1, which no value
                        // or range below accepts, so a caller value of -1 behaves like a missing
                        // one.
                        int filterKeyValue = parameters.TryGetValue(filterName, out int param) == true ? param : -1;

                        //Extract the filter values (e.g. x-x)
                        List<string> listFilterRanges = new List<string>();
                        // Any value containing '-' is treated as a range and removed from the
                        // exact values. Where is applied to the array as it was before the loop,
                        // so reassigning filterValues inside does not disturb the enumeration. A
                        // negative single value such as "-5" lands here too and, with an empty low
                        // bound, never matches.
                        foreach (string propValue in filterValues.Where(x => x.Contains('-')))
                        {
                            listFilterRanges.Add(propValue);
                            filterValues = filterValues.Where(x => x != propValue).ToArray();
                        }

                        //Check filter for match
                        if (filterValues.Count() > 0)
                        {
                            foreach (string propValue in filterValues)
                            {
                                if (filterKeyValue != -1)
                                {
                                    // Values that are not integers are skipped; they do not fail
                                    // the clause by themselves.
                                    if (Int32.TryParse(propValue, out int propValueParsed))
                                    {
                                        if (propValueParsed == filterKeyValue)
                                        {
                                            matchingCode = true;
                                            break;
                                        }
                                        else
                                        {
                                            matchingCode = false;
                                        }
                                    }
                                }
                            };
                        }

                        if (matchingCode == false && listFilterRanges.Count() > 0)
                        {
                            foreach (string filterrange in listFilterRanges)
                            {
                                // Only "low-high" with exactly two integer bounds counts. Both
                                // ends are inclusive, so "600-800" accepts 600 and 800.
                                string[] filterRangeValueParse = filterrange.Split('-');
                                if (filterRangeValueParse.Count() == 2)
                                {
                                    if (Int32.TryParse(filterRangeValueParse[0], out int filterRangeValueLow) && Int32.TryParse(filterRangeValueParse[1], out int filterRangeValueHigh))
                                    {
                                        if (filterKeyValue != -1)
                                        {
                                            if (filterKeyValue >= filterRangeValueLow && filterKeyValue <= filterRangeValueHigh)
                                            {
                                                matchingCode = true;
                                                break;
                                            }
                                            else
                                            {
                                                matchingCode = false;
                                            }
                                        }
                                    }
                                }
                            }
                            ;
                        }

                        if (filterValues.Count() <= 0 && listFilterRanges.Count() <= 0)
                        {
                            matchingCode = true;
                        }

                        if (matchingCode == false)
                        {
                            break;
                        }
                    }
                    if (matchingCode)
                    {
                        filteredDB.Add(isRoot == true ? "NULL" : r.Position, r.Part);
                    }
                }
                else
                {
                    filteredDB.Add(isRoot == true ? "NULL" : r.Position, r.Part);
                }
            }
            return filteredDB;
        }


        /// <summary>
        /// Extracts the database from the xml file
        /// </summary>
        /// <returns>Collection with extracted rows from ordering code database</returns>
        static private List<OrderingCodeDbRow> OrderingCodeDB()
        {
            List<OrderingCodeDbRow> orderingCodeRows = new List<OrderingCodeDbRow>();
            // Each record arrives as separate elements: an AlfCod start tag opens a new row and
            // the Filter end tag appends it. Filter must therefore come last in each record, and
            // every record needs an AlfCod.
            OrderingCodeDbRow row = new OrderingCodeDbRow("", "", "", "", "");
            string value = "";
            // The path is relative, so the file is looked up relative to the process's current
            // directory at run time.
            using (XmlTextReader textReader = new XmlTextReader(@"VelratiaOrderingCode.xml"))
            {
                // With no resolver, the reader does not fetch external DTDs or entities that the
                // file references.
                textReader.XmlResolver = null;
                while (textReader.Read())
                {
                    switch (textReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            if (textReader.Name == "AlfCod")
                            {
                                row = new OrderingCodeDbRow("", "", "", "", "");
                            }
                            break;
                        case XmlNodeType.Text:
                            // Only the latest text node before an end tag is stored; CDATA and
                            // other node types are ignored.
                            value = textReader.Value;
                            break;
                        case XmlNodeType.EndElement:
                            switch (textReader.Name)
                            {
                                case "AlfCod":
                                    // All whitespace is removed, not just trimmed at the ends; the
                                    // builder later compares AlfCod ignoring case.
                                    row.AlfCod = String.Concat(value.ToArray().Where(c => !Char.IsWhiteSpace(c)));
                                    break;
                                case "SortNo":
                                    row.SortNo = String.Concat(value.ToArray().Where(c => !Char.IsWhiteSpace(c)));
                                    break;
                                case "Position":
                                    row.Position = String.Concat(value.ToArray().Where(c => !Char.IsWhiteSpace(c)));
                                    break;
                                case "Part":
                                    row.Part = String.Concat(value.ToArray().Where(c => !Char.IsWhiteSpace(c)));
                                    break;
                                case "Filter":
                                    row.Filter = String.Concat(value.ToArray().Where(c => !Char.IsWhiteSpace(c)));
                                    // A self-closing Filter element raises no EndElement, so such
                                    // a record is never added.
                                    orderingCodeRows.Add(row);
                                    break;
                            }
                            // Resetting after every end tag makes an element with no text store an
                            // empty string rather than the previous element's text.
                            value = "";
                            break;
                    }
                }
            }

            return orderingCodeRows;
        }



    }
}
