// Stand-in for the maker's Ash_Inet library: the licence check, the web links and the support
// menu. Its licence server stand-in always refuses, so the licence check never passes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Ash_Lang2;

namespace Ash_Inet
{
    public static class AshInetManager
    {
        private static string productLang = AshLangManager.CurrentLanguage.FullID;

        /// <summary>
        /// The licence check: true only for a full version that the registration manager confirms.
        /// </summary>
        public static bool StartAllChecks(IntPtr hwnd)
        {
            return Ash_Inet2.ainet_RegistrationManagerIsFullVersion() == 1;
        }

        public static void SetProductLang(string lang)
        {
            productLang = lang;
        }

        /// <summary>
        /// The link to a target page of the product's web site; empty arguments are left out.
        /// </summary>
        public static string MakeLinkTargetURL(string target, string productNumber, string version, string edition, string lang, string source)
        {
            string[] names = { "target", "product", "version", "edition", "lang", "source" };
            string[] values = { target, productNumber, version, edition, lang, source };
            List<string> query = new List<string>();
            for (int i = 0; i < names.Length; i++)
            {
                if (values[i].Length > 0) query.Add(names[i] + "=" + Uri.EscapeDataString(values[i]));
            }
            return "https://www.vendor.example/link?" + string.Join("&", query);
        }

        public static void OpenWebTargetInBrowser(string target)
        {
            Process.Start(new ProcessStartInfo(MakeLinkTargetURL(target, "", "", "", productLang.ToLower(), "")));
        }
    }

    /// <summary>
    /// The registration manager. It asks the licence server, whose stand-in always refuses.
    /// </summary>
    public static class Ash_Inet2
    {
        public enum AinetSharewarType
        {
            Unregistered,
            StandardRegular,
            StandardVolumeRegular,
            StandardVolumeCooperate,
            Educational,
        }

        private const int SupportMenuItem = 5;

        /// <summary>
        /// 1 for a full version; the licence server refuses, so 0.
        /// </summary>
        public static int ainet_RegistrationManagerIsFullVersion()
        {
            return 0;
        }

        public static AinetSharewarType ainet_RegistrationManagerGetSharewareType()
        {
            return AinetSharewarType.Unregistered;
        }

        public static void ainet_ProcessMenuItem(IntPtr hwnd, int item)
        {
            if (item == SupportMenuItem) AshInetManager.OpenWebTargetInBrowser("support");
        }
    }
}
