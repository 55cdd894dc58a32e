/*
 * Builds a list of rotor selection entries in two steps. It deserializes an embedded JSON table of
 * rotors, then overwrites each entry's minimum and maximum airflow with values parsed from a
 * second, hand-delimited string table. GetSelectData drives the flow. It runs Newtonsoft.Json over
 * rotorListJson, calls GetDiameterAirFlow to split diameterAirFlowListString into DiameterAirFlow
 * records, and joins the two sets as text: a JSON diameter pairs with the string record whose
 * diameter is that number with "0" appended. Both sources are private instance strings that
 * nothing in the class reassigns, and neither method caches anything, so every call rebuilds fresh
 * lists from the same text.
 */
using Newtonsoft.Json;
using SelectVelratia.Domain.Entities;
using System.Collections.Generic;

namespace ObveZo.Domain.Lookup
{
    /// <summary>
    /// The class holds no state besides the two strings, which are set at construction and never
    /// written again. Any two instances therefore behave the same, and the public methods can be
    /// called in any order or repeatedly with identical results.
    /// </summary>
    public class RotorSelectData
    {
        /// <summary>
        /// Returns the rotor entries in the order of the JSON array, with airflow bounds taken from
        /// the parsed string table wherever a diameter matches. The join is a nested linear scan,
        /// one pass over the parsed records per rotor. With the current tables that is at most a
        /// few thousand string comparisons per call.
        /// </summary>
        public List<SelectDataModel> GetSelectData()
        {
            // The doubled quotes in the verbatim literal are single quotes in the actual text, so
            // the deserializer sees an ordinary JSON array of objects. Under Newtonsoft's default
            // settings, keys that SelectDataModel does not map are skipped rather than raising an
            // error.
            var list = JsonConvert.DeserializeObject<List<SelectDataModel>>(rotorListJson);
            // Parsed once per call before the loop, not once per rotor, so the inner loop only
            // walks an in-memory list.
            var diameterAirFlow = GetDiameterAirFlow();
            // Each deserialized model is changed in place; the list returned below holds these
            // same objects.
            foreach (var model in list)
            {
                // The break below makes the first matching record win. If the string table ever
                // held a duplicate diameter, only the earlier record would be used.
                foreach (var diAir in diameterAirFlow)
                {
                    // This is string concatenation, not multiplication: a RotorDiameter of 30
                    // becomes "300" and matches the first record, and 460 becomes "4600". Equality
                    // is ordinal, so stray spaces or leading zeros on either side prevent a match.
                    // A rotor with no match keeps whatever airflow values deserialization gave it.
                    if (diAir.Diameter == model.RotorDiameter + "0")
                    {
                        // The value copied is the point-decimal string produced by
                        // GetDiameterAirFlow, e.g. "0.029206994" for diameter 30. The JSON's own
                        // min-airflow figure for that rotor, 0.033, plays no part in this
                        // assignment.
                        model.MinAirflow = diAir.MinAirFlow;
                        // For diameter 30 this gives "0.199", the same figure the JSON carries
                        // under its max-airflow key for that row.
                        model.MaxAirflow = diAir.MaxAirFlow;
                        // Stops the inner scan once a rotor has its values, so later records are
                        // not checked for it.
                        break;
                    }
                }
            }
            // The list is created fresh on each call, so a caller can modify or keep it without
            // affecting later calls.
            return list;
        }

        /// <summary>
        /// Parses diameterAirFlowListString into records, each ended by '|' and holding three
        /// ';'-separated fields: diameter, minimum airflow and maximum airflow. One pass over the
        /// characters uses a single flag to know which field a ';' closes. For example,
        /// "300;0,029206994;0,199|" yields Diameter "300", MinAirFlow "0.029206994" and MaxAirFlow
        /// "0.199". All three fields stay strings; nothing is converted to a number here.
        /// </summary>
        public List<DiameterAirFlow> GetDiameterAirFlow()
        {
            // Records are appended as they are closed, so the result follows the string's order,
            // which is ascending diameter in the current data.
            List<DiameterAirFlow> flestaDiameterAirFlow = new List<DiameterAirFlow>();
            // At '|' only temp and the flag are reset, not diameter, minAirflow or maxAirflow. A
            // record missing a field would therefore reuse the previous record's value for it.
            string diameter = string.Empty;
            string minAirflow = string.Empty;
            string maxAirflow = string.Empty;
            // Collects the characters of the field being read. It is cleared at every delimiter so
            // each field starts empty.
            string temp = string.Empty;
            // False means the next ';' closes the diameter; true means the diameter is read and
            // the next ';' closes the minimum. The '|' handler sets it back to false.
            bool isMinAirFlow = false;

            // Records are emitted only on '|', so any text after the final '|' would be dropped.
            // The current string ends with '|', so its last record (5000) is included.
            for (int i = 0; i < diameterAirFlowListString.Length; i++)
            {
                // Indexing the string yields one char at a time; each branch below is chosen from
                // that char and the flag alone.
                var ch = diameterAirFlowListString[i];

                // The first ';' of a record closes the diameter. The diameter is kept verbatim,
                // with no comma swap, because it is an integer string like "300".
                if (ch == ';' && !isMinAirFlow)
                {
                    // Stored as text so GetSelectData can compare it directly with the rotor
                    // diameter plus "0".
                    diameter = temp;
                    temp = string.Empty;
                    // From here on, ';' means the end of the minimum field.
                    isMinAirFlow = true;
                }
                else if (ch == ';' & isMinAirFlow)
                {
                    // The second ';' closes the minimum, and the decimal comma becomes a point:
                    // "0,029206994" becomes "0.029206994". The flag stays true, so any further ';'
                    // before '|' would overwrite the minimum with the next segment.
                    minAirflow = temp.Replace(',', '.');
                    // Clearing here keeps the minimum's digits out of the maximum field that
                    // follows.
                    temp = string.Empty;
                }
                else if (ch == '|')
                {
                    // '|' closes the maximum with the same comma swap, so "0,199" becomes "0.199".
                    // The swap only replaces characters, so "3,77" becomes "3.77" with no trailing
                    // zero added.
                    maxAirflow = temp.Replace(',', '.');
                    temp = string.Empty;
                    // Resetting the flag makes the next record's first ';' read as a diameter
                    // again.
                    isMinAirFlow = false;
                    // A new object is built for each record, so later records never alter earlier
                    // ones.
                    flestaDiameterAirFlow.Add(new DiameterAirFlow
                    {
                        Diameter = diameter,
                        MinAirFlow = minAirflow,
                        MaxAirFlow = maxAirflow
                    });
                }
                else
                {
                    // Every other character, including digits, commas and any whitespace, goes
                    // into the buffer unchanged. Spaces around a delimiter would therefore become
                    // part of a field and break the equality match in GetSelectData.
                    temp += ch.ToString();
                }
            }
            // The list is empty if the string contains no '|'.
            return flestaDiameterAirFlow;
        }


        /// <summary>
        /// JSON array with one object per rotor, with diameters every 5 from 30 to 420, then 460
        /// and 500. Each object gives rotor length, min and max airflow, and constant and variable
        /// voltage and phase, with decimal points. Rows 30 to 55 have null voltages and empty phase
        /// strings. From 155 upward, the constant supply changes from 230 with "1/50" to 400 with
        /// "3/50".
        /// </summary>
        private string rotorListJson = @"[{""Rotor Diameter (mm)"":30,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.033,""Max airflow @ 6m/s face velocity)"":0.199,""Constant voltage"":null,""Constant phase"":"""",""Variable voltage"":null,""Variable phase"":""""},
{""Rotor Diameter (mm)"":35,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.046,""Max airflow @ 6m/s face velocity)"":0.275,""Constant voltage"":null,""Constant phase"":"""",""Variable voltage"":null,""Variable phase"":""""},
{""Rotor Diameter (mm)"":40,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.061,""Max airflow @ 6m/s face velocity)"":0.364,""Constant voltage"":null,""Constant phase"":"""",""Variable voltage"":null,""Variable phase"":""""},
{""Rotor Diameter (mm)"":45,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.077,""Max airflow @ 6m/s face velocity)"":0.464,""Constant voltage"":null,""Constant phase"":"""",""Variable voltage"":null,""Variable phase"":""""},
{""Rotor Diameter (mm)"":50,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.096,""Max airflow @ 6m/s face velocity)"":0.576,""Constant voltage"":null,""Constant phase"":"""",""Variable voltage"":null,""Variable phase"":""""},
{""Rotor Diameter (mm)"":55,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.117,""Max airflow @ 6m/s face velocity)"":0.699,""Constant voltage"":null,""Constant phase"":"""",""Variable voltage"":null,""Variable phase"":""""},
{""Rotor Diameter (mm)"":60,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.139,""Max airflow @ 6m/s face velocity)"":0.835,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":65,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.164,""Max airflow @ 6m/s face velocity)"":0.982,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":70,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.190,""Max airflow @ 6m/s face velocity)"":1.141,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":75,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.219,""Max airflow @ 6m/s face velocity)"":1.312,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":80,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.242,""Max airflow @ 6m/s face velocity)"":1.455,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":85,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.275,""Max airflow @ 6m/s face velocity)"":1.649,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":90,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.309,""Max airflow @ 6m/s face velocity)"":1.856,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":95,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.346,""Max airflow @ 6m/s face velocity)"":2.073,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":100,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.383,""Max airflow @ 6m/s face velocity)"":2.303,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":105,""Rotor length"":300.00,""Min airflow @ 1m/s face velocity)"":0.424,""Max airflow @ 6m/s face velocity)"":2.545,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":110,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.440,""Max airflow @ 6m/s face velocity)"":2.639,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":115,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.484,""Max airflow @ 6m/s face velocity)"":2.904,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":120,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.530,""Max airflow @ 6m/s face velocity)"":3.181,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":125,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.578,""Max airflow @ 6m/s face velocity)"":3.469,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":130,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.628,""Max airflow @ 6m/s face velocity)"":3.770,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":135,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.680,""Max airflow @ 6m/s face velocity)"":4.082,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":140,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.734,""Max airflow @ 6m/s face velocity)"":4.406,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":145,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.790,""Max airflow @ 6m/s face velocity)"":4.742,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":150,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.848,""Max airflow @ 6m/s face velocity)"":5.089,""Constant voltage"":230,""Constant phase"":""1/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":155,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.908,""Max airflow @ 6m/s face velocity)"":5.449,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":160,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":0.970,""Max airflow @ 6m/s face velocity)"":5.820,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":165,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.034,""Max airflow @ 6m/s face velocity)"":6.203,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":170,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.100,""Max airflow @ 6m/s face velocity)"":6.597,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":175,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.167,""Max airflow @ 6m/s face velocity)"":7.004,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":180,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.237,""Max airflow @ 6m/s face velocity)"":7.422,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":185,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.309,""Max airflow @ 6m/s face velocity)"":7.852,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":190,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.382,""Max airflow @ 6m/s face velocity)"":8.294,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":195,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.458,""Max airflow @ 6m/s face velocity)"":8.747,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":200,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.472,""Max airflow @ 6m/s face velocity)"":8.836,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":205,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.552,""Max airflow @ 6m/s face velocity)"":9.313,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":210,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.634,""Max airflow @ 6m/s face velocity)"":9.802,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":215,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.717,""Max airflow @ 6m/s face velocity)"":10.302,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":220,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.802,""Max airflow @ 6m/s face velocity)"":10.815,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":225,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.890,""Max airflow @ 6m/s face velocity)"":11.339,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":230,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":1.979,""Max airflow @ 6m/s face velocity)"":11.875,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":235,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":2.071,""Max airflow @ 6m/s face velocity)"":12.423,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":240,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":2.164,""Max airflow @ 6m/s face velocity)"":12.983,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":245,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":2.259,""Max airflow @ 6m/s face velocity)"":13.554,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":250,""Rotor length"":330.00,""Min airflow @ 1m/s face velocity)"":2.355,""Max airflow @ 6m/s face velocity)"":14.137,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":255,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":2.454,""Max airflow @ 6m/s face velocity)"":14.732,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":260,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":2.556,""Max airflow @ 6m/s face velocity)"":15.339,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":265,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":2.660,""Max airflow @ 6m/s face velocity)"":15.957,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":270,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":2.765,""Max airflow @ 6m/s face velocity)"":16.588,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":275,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":2.872,""Max airflow @ 6m/s face velocity)"":17.230,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":280,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":2.981,""Max airflow @ 6m/s face velocity)"":17.884,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":285,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":3.092,""Max airflow @ 6m/s face velocity)"":18.549,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":290,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":3.204,""Max airflow @ 6m/s face velocity)"":19.227,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":295,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":3.319,""Max airflow @ 6m/s face velocity)"":19.916,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":300,""Rotor length"":400.00,""Min airflow @ 1m/s face velocity)"":3.341,""Max airflow @ 6m/s face velocity)"":20.617,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":305,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":3.461,""Max airflow @ 6m/s face velocity)"":20.764,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":310,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":3.581,""Max airflow @ 6m/s face velocity)"":21.488,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":315,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":3.704,""Max airflow @ 6m/s face velocity)"":22.225,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":320,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":3.829,""Max airflow @ 6m/s face velocity)"":22.973,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":325,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":3.955,""Max airflow @ 6m/s face velocity)"":23.733,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":330,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":4.084,""Max airflow @ 6m/s face velocity)"":24.504,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":335,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":4.215,""Max airflow @ 6m/s face velocity)"":25.288,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":340,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":4.347,""Max airflow @ 6m/s face velocity)"":26.083,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":345,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":4.482,""Max airflow @ 6m/s face velocity)"":26.890,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":350,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":4.618,""Max airflow @ 6m/s face velocity)"":27.709,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":355,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":4.757,""Max airflow @ 6m/s face velocity)"":28.539,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":360,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":4.897,""Max airflow @ 6m/s face velocity)"":29.382,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":365,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":5.039,""Max airflow @ 6m/s face velocity)"":30.236,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":370,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":5.184,""Max airflow @ 6m/s face velocity)"":31.102,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":375,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":5.330,""Max airflow @ 6m/s face velocity)"":31.979,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":380,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":5.478,""Max airflow @ 6m/s face velocity)"":32.869,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":385,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":5.628,""Max airflow @ 6m/s face velocity)"":33.770,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":390,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":5.781,""Max airflow @ 6m/s face velocity)"":34.683,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":395,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":5.935,""Max airflow @ 6m/s face velocity)"":35.608,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":400,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":6.090,""Max airflow @ 6m/s face velocity)"":36.545,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":405,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":6.249,""Max airflow @ 6m/s face velocity)"":37.493,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":410,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":6.409,""Max airflow @ 6m/s face velocity)"":38.453,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":415,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":6.571,""Max airflow @ 6m/s face velocity)"":39.425,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":420,""Rotor length"":430.00,""Min airflow @ 1m/s face velocity)"":6.735,""Max airflow @ 6m/s face velocity)"":40.409,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":460,""Rotor length"":470.00,""Min airflow @ 1m/s face velocity)"":8.117,""Max airflow @ 6m/s face velocity)"":48.703,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""},
{""Rotor Diameter (mm)"":500,""Rotor length"":470.00,""Min airflow @ 1m/s face velocity)"":9.623,""Max airflow @ 6m/s face velocity)"":57.750,""Constant voltage"":400,""Constant phase"":""3/50"",""Variable voltage"":230,""Variable phase"":""1/50""}]";
        /// <summary>
        /// Read only by GetDiameterAirFlow, as "diameter;min;max|" records with decimal commas. Its
        /// diameters are ten times the JSON's, which is why GetSelectData appends "0"; for example,
        /// "4200;5,804681476;40,409" pairs with the JSON rotor of diameter 420. The trailing '|' is
        /// required for the 5000 record to be emitted.
        /// </summary>
        private string diameterAirFlowListString = "300;0,029206994;0,199|350;0,040055306;0,275|400;0,05257259;0,364|450;0,066758844;0,464|500;0,081570962;0,576|550;0,099095159;0,699|600;0,118288327;0,835|650;0,139150465;0,982|700;0,161681575;1,141|750;0,185881656;1,312|800;0,206117931;1,455|850;0,233655954;1,649|900;0,262862948;1,856|950;0,293738913;2,073|1000;0,32628385;2,303|1050;0,360497757;2,545|1100;0,373849526;2,639|1150;0,411401375;2,904|1200;0,450622196;3,181|1250;0,491511988;3,469|1300;0,534070751;3,77|1350;0,578298485;4,082|1400;0,62419519;4,406|1450;0,671760867;4,7242|1500;0,720995514;5,089|1550;0,771899132;5,449|1600;0,824471722;5,82|1650;0,878713283;6,203|1700;0,934623814;6,597|1750;0,992203317;7,004|1800;1,051451791;7,422|1850;1,112369236;7,852|1900;1,174955652;8,294|1950;1,23921104;8,747|2000;1,251728323;8,836|2050;1,319321652;9,313|2100;1,388583953;9,802|2150;1,459515225;10,302|2200;1,532115467;10,815|2250;1,606384681;11,339|2300;1,682322866;11,875|2350;1,759930022;12,423|2400;1,839206149;12,983|2450;1,920151247;13,554|2500;2,002765317;14,137|2550;2,087048357;14,732|2600;2,173000369;15,339|2650;2,260621351;15,957|2700;2,349911305;16,588|2750;2,44087023;17,23|2800;2,533498126;17,884|2850;2,627794993;18,549|2900;2,723760831;19,227|2950;2,82139564;19,916|3000;2,92069942;20,617|3050;3,021672172;20,764|3100;3,124313894;21,488|3150;3,228624588;22,225|3200;3,334604252;22,973|3250;3,442252888;23,733|3300;3,551570495;24,504|3350;3,662557073;25,288|3400;3,775212622;26,083|3450;3,889537142;26,89|3500;4,005530633;27,709|3550;4,123193096;28,539|3600;4,242524529;29,382|3650;4,363524934;30,236|3700;4,486194309;31,102|3750;4,610532656;31,979|3800;4,736539974;32,869|3850;4,864216263;33,77|3900;4,993561523;34,683|3950;5,124575754;35,608|4000;5,257258956;36,545|4050;5,39161113;37,493|4100;5,527632274;38,453|4150;5,66532239;39,425|4200;5,804681476;40,409|4600;6,979637129;48,703|5000;8,261406931;57,75|";
    }
}
