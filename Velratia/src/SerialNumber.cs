// The licence check of the engine. The serial-number scheme is the maker's and is not in this
// source, so this check stays in force: it refuses every serial number with the invalid-serial
// code, and no key, setting or date passes it.
using Velratia.Enums;

namespace Velratia
{
    internal static class SerialNumber
    {
        public static void Check(string serialNumber, ref int verifyResult)
        {
            verifyResult = (int)ErrorType.INVALID_SERIALNUMBER;
        }
    }
}
