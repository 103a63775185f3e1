/*
 * Wraps Ash_Inet registration and web-link calls: it reports full or trial status, checks whether
 * the shareware type is one of four listed kinds, and opens feedback and help pages. OpenHelp
 * builds on CreateHelpUri and adds the topic to that address.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Peru;
using Ash_Lang2;
using Ash_Inet;

namespace win11compat
{
    public static class AshInetHelper
    {
        public enum VersionFeatures
        {
            Unknown = 0,
            TRIAL = 1,
            FULL = 2,
        }

        public static VersionFeatures GetVersionFeatures()
        {
            // Stays Unknown if the registration call throws, so callers see Unknown when the check
            // could not run.
            VersionFeatures ret = VersionFeatures.Unknown;

            try
            {
                // Only a return of 1 means FULL; 0 or any other value counts as TRIAL.
                if (Ash_Inet2.ainet_RegistrationManagerIsFullVersion() == 1)
                {
                    ret = VersionFeatures.FULL;
                }
                else
                {
                    ret = VersionFeatures.TRIAL;
                }
            }
            catch (Exception)
            {
                ret = VersionFeatures.Unknown;
            }

            return ret;
        }

        public static bool IsVNR()
        {
            // Unlike GetVersionFeatures, this has no try block, so exceptions from the
            // registration library reach the caller.
            Ash_Inet2.AinetSharewarType newVersion = Ash_Inet2.ainet_RegistrationManagerGetSharewareType();

            if ((newVersion == Ash_Inet2.AinetSharewarType.StandardRegular) ||
                (newVersion == Ash_Inet2.AinetSharewarType.StandardVolumeRegular) ||
                (newVersion == Ash_Inet2.AinetSharewarType.StandardVolumeCooperate) ||
                (newVersion == Ash_Inet2.AinetSharewarType.Educational))
            {
                return true;
            }

            return false;
        }


        public static void ExecuteAshInetFeedbackFunction()
        {
            AshInetManager.OpenWebTargetInBrowser("feedback");
        }


        public static string CreateHelpUri(string sHelpTopic)
        {
            return AshInetManager.MakeLinkTargetURL("tutorials", Codeman.ProductNumber, Codeman.VersionShort, "", AshLangManager.CurrentLanguage.FullID.ToLower(), "");
        }


        public static void OpenHelp(string sHelpTopic)
        {
            Peru.Uri aUri = new Peru.Uri(CreateHelpUri(sHelpTopic));
            // Wenn man an eine URL die Topicdatei anhängt, dann übernimmt der Browser die Sprungmarke automatisch
            Peru.Uri aUri2 = new Peru.Uri(aUri.Scheme, aUri.Path, aUri.Host, aUri.Port, aUri.UserInfo, aUri.Query, sHelpTopic);
            // The shell opens the composed address with the default handler for its scheme.
            Process.Start(new ProcessStartInfo(aUri2.ToString()));
        }

    }
}
