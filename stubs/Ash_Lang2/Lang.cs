// Stand-in for the maker's Ash_Lang2 text library: the current language, and the texts for it.
// No language files ship, so every text is its default text.
using System.Globalization;

namespace Ash_Lang2
{
    public static class Lang
    {
        public static string _(string key, string defaultText)
        {
            return defaultText;
        }
    }

    public class AshLanguage
    {
        public AshLanguage(string fullId)
        {
            FullID = fullId;
        }

        /// <summary>
        /// The culture name, such as "en-US".
        /// </summary>
        public string FullID { get; }
    }

    public static class AshLangManager
    {
        /// <summary>
        /// The UI culture until a language is chosen.
        /// </summary>
        public static AshLanguage CurrentLanguage { get; private set; } = new AshLanguage(CultureInfo.CurrentUICulture.Name);

        public static void SetCurrentLanguage(string fullId)
        {
            CurrentLanguage = new AshLanguage(fullId);
        }
    }
}
