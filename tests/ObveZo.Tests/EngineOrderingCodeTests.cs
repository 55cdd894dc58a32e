/*
 * Checks the engine's ordering-code builders for separate rotors, cassette casings and cased
 * rotors against fixed expected strings, including the texts given back for bad parameters and
 * unknown types. It then feeds such codes back to ProRoHexWeight and ProRoHexData to check the
 * weight and the technical data read from them. Each builder appends to a list passed by ref, so
 * each test starts from an empty list and compares the whole list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velratia;
using Xunit;

namespace ObveZo.Tests
{
    /// <summary>
    /// Ordering codes built from VelratiaOrderingCode.xml, and the weight and data read back from
    /// those codes (placeholder tables of DataResources.Tables.cs).
    /// </summary>
    public class EngineOrderingCodeTests
    {
        // The engine opens the XML by relative path, as the program does from its output folder.
        // The test runner starts in another folder.
        public EngineOrderingCodeTests() => Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(typeof(EngineOrderingCodeTests).Assembly.Location);

        [Theory]
        [InlineData("PUML", 120, 21, 5, 4, 1, 2, 0, "PUML-120-7-1-1-4-1-1-1-2-00")]
        [InlineData("PURR", 120, 21, 5, 4, 1, 2, 0, "PURR-120-07-5-1-4-1-1-1-1-2-00")]
        [InlineData("PUMR", 300, 31, 1, 6, 5, 1, 2, "PUMR-300-0-2-6-5-02")]
        [InlineData("PUML", 120, 21, 5, 8, 1, 2, 0, "Invalid parameter(s)")] // eight sectors start at 310
        [InlineData("PUMX", 120, 21, 5, 4, 1, 2, 0, "No matching product")]
        public void Separate_rotor_code(string type, int diameter, int design, int foil, int sectors, int material, int delivery, int variant, string expected)
        {
            // The list starts empty, so matching a one-element array also proves that exactly one
            // code or error text was appended.
            var codes = new List<string>();
            VelratiaOrderingCodes.GetOrderingCodeSeparateRotor(type, diameter, design, foil, 1, sectors, 1, 1, material, delivery, variant, ref codes);
            Assert.Equal(new[] { expected }, codes);
        }

        [Fact]
        public void Cassette_casing_code()
        {
            var codes = new List<string>();
            VelratiaOrderingCodes.GetOrderingCodeCassetteCasing("PURA", 200, 5, 250, 250, 2, 1, 2, 1, 2, 0, ref codes);
            Assert.Equal(new[] { "PURA-200-250-250-2-1-02-1-2-00" }, codes);
        }

        [Fact]
        public void Cased_rotor_gives_casing_and_drive_codes()
        {
            var codes = new List<string>();
            // The two prefixes yield two codes in the order given; the test name ties the first to
            // the casing and the second to the drive.
            VelratiaOrderingCodes.GetOrderingCodeCasedRotor(new[] { "PUMO", "PUMV" }, 300, 31, 1, 6, 2,
                400, 400, 1, 1, 1, 10, 2, 2, 53, 1, 1, 1, 2, ref codes);
            Assert.Equal(new[] { "PUMO-300-400-400-1-1-2-1-10-02", "PUMV-300-400-400-53-1-1-1-02" }, codes);
        }

        /// <summary>
        /// The row comments show the weight as a sum plus 0.5 cut down to a whole number: for
        /// example, 43.2 + 1 + 0.5 = 44.7 gives 44. The value -3 is what a code comes back with
        /// when its diameter has no weight row.
        /// </summary>
        [Theory]
        [InlineData("PUML-120-7-1-1-4-1-1-1-2-00", 44)]      // rotor 43.2 + 1 sectors + 0.5
        [InlineData("PURR-120-07-5-1-4-1-1-1-1-2-00", 44)]
        [InlineData("PUMR-300-0-2-6-5-02", 271)]             // rotor 270 + 1 + 0.5
        [InlineData("PURA-200-250-250-2-1-02-1-2-00", 187)]  // cassette 180 + drive 7 + 0.5
        [InlineData("PUMO-300-400-400-1-1-2-1-10-02", 405)]  // cassette 405 + 0.5
        [InlineData("PUMV-300-400-400-53-1-1-1-02", 11)]     // drive 12 - 1 + 0.5
        [InlineData("PUMO-999-400-400-1-1-2-1-10-02", -3)]   // no weight row for the diameter
        public void Weight_of_code(string code, int expected) =>
            Assert.Equal(expected, new ProRoHexWeight().GetOrderingCodeWeight(code));

        [Theory]
        [InlineData("PUMV-300-400-400-53-1-1-1-02", "1X230V, 50/60Hz")]
        [InlineData("PURA-200-250-250-2-1-02-1-2-00", "3X400V, 50Hz")]
        public void Data_of_code(string code, string supply)
        {
            var data = new StringBuilder();
            // A return of 0 is the success case here, and the data arrive as lines for supply,
            // power and current joined by \r\n.
            Assert.Equal(0, new ProRoHexData().GetOrderingCodeData(code, ref data));
            // The {1.2} hole is formatted with the current culture, so the expected current reads
            // 1,2A where the decimal separator is a comma. TrimEnd drops any line break after the
            // last line.
            Assert.Equal($"{supply}\r\n180W\r\n{1.2}A", data.ToString().TrimEnd());
        }
    }
}
