using System;
using System.Collections.Generic;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Language;

namespace SelectVelratia.Domain.Services
{
    /// <summary>
    /// Looks a text key up in the table of the current language, read from VelratiaContext on
    /// every call. A key the language lacks falls back to English, and a key English lacks comes
    /// back as the key itself. The tables are built once and kept. Keys match whatever their case:
    /// result codes are looked up by enum name ("InvalidSerialNumber"), the tables spell them
    /// "invalidSerialNumber".
    /// </summary>
    public static class TranslationService
    {
        private static readonly Dictionary<string, string> English = new Dictionary<string, string>(TranslationEnglish.English(), StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, string> German = new Dictionary<string, string>(TranslationGerman.German(), StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, string> Swedish = new Dictionary<string, string>(TranslationSwedish.Swedish(), StringComparer.OrdinalIgnoreCase);

        public static string GetPhrase(string key)
        {
            if (key == null)
            {
                return string.Empty;
            }

            string phrase;
            if (GetTable(VelratiaContext.GetCurrentLanguage()).TryGetValue(key, out phrase) || English.TryGetValue(key, out phrase))
            {
                return phrase;
            }

            return key;
        }

        private static Dictionary<string, string> GetTable(Languages language)
        {
            switch (language)
            {
                case Languages.German: return German;
                case Languages.Swedish: return Swedish;
                default: return English;
            }
        }
    }
}
