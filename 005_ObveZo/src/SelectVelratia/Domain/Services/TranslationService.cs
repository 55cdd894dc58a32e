using System.Collections.Generic;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Language;

namespace SelectVelratia.Domain.Services
{
    /// <summary>
    /// Looks a text key up in the table of the current language, read from VelratiaContext on
    /// every call. A key the language lacks falls back to English, and a key English lacks comes
    /// back as the key itself. The tables are built once and kept.
    /// </summary>
    public static class TranslationService
    {
        private static readonly Dictionary<string, string> English = TranslationEnglish.English();
        private static readonly Dictionary<string, string> German = TranslationGerman.German();
        private static readonly Dictionary<string, string> Swedish = TranslationSwedish.Swedish();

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
