using System.Windows;
using Ash_Inet;
using Ash_Lang2;

namespace win11compat
{
    public partial class App : Application
    {
        /// <summary>
        /// The program's settings, under HKCU Software\ + RegistryValues.KeyID.
        /// </summary>
        public static ValueStore ValueStore = new ValueStore(@"Software\" + RegistryValues.KeyID);

        /// <summary>
        /// Brings back the language that the language dialog stored.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            string lang = ValueStore.ReadString(RegistryValues.Registry_LanguageId);
            if (!string.IsNullOrEmpty(lang))
            {
                AshLangManager.SetCurrentLanguage(lang);
                AshInetManager.SetProductLang(lang);
            }
        }
    }
}
