/*
 * Runs AshInetHelper against Ash_Inet, whose registration manager returns 0 for a full version, so
 * the first test expects the trial features.
 */
using Ash_Lang2;
using Xunit;

namespace win11compat.Tests
{
    public class AshInetHelperTests
    {
        [Fact]
        public void RefusedLicenceLeavesATrial()
        {
            Assert.Equal(AshInetHelper.VersionFeatures.TRIAL, AshInetHelper.GetVersionFeatures());
            Assert.False(AshInetHelper.IsVNR());
        }

        [Fact]
        public void HelpLinksToTutorialsInTheLowerCasedLanguage()
        {
            // Only AshLangManager is set here; the expected lang=de-de is this culture name
            // lower-cased.
            AshLangManager.SetCurrentLanguage("de-DE");

            string query = new System.Uri(AshInetHelper.CreateHelpUri("TPM")).Query;
            Assert.Contains("target=tutorials", query);
            Assert.Contains("lang=de-de", query);
        }
    }
}
