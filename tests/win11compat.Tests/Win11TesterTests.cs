/*
 * Runs Win11Tester's checks against a Pc that meets every requirement, and each test changes one
 * thing. RunAll joins every check's results in result-page order, and Failed turns those that are
 * not ok into "type: info" strings, so whole expected arrays can be compared. Some assertions read
 * Win11Tester's static fields, which testCPU and testTPM set as a side effect, so these assertions
 * must follow the call that sets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Win11CompatibilityTester;
using Xunit;

namespace win11compat.Tests
{
    public class Win11TesterTests
    {
        /// <summary>
        /// The order matters: results[0] is the CPU-list result and the last result is the screen
        /// row.
        /// </summary>
        private static List<Win11Tester.TestResult> RunAll(Pc pc)
        {
            Win11Tester tester = new Win11Tester();
            return tester.testCPU(pc).Concat(tester.testMemory(pc)).Concat(tester.testHddSpace(pc))
                .Concat(tester.testPartitionUEFI(pc)).Concat(tester.testSecureBoot(pc)).Concat(tester.testTPM(pc))
                .Concat(tester.testGraphicsCard(pc)).Concat(tester.testScreenResolutions(pc)).ToList();
        }

        private static string[] Failed(List<Win11Tester.TestResult> results)
        {
            // The type uses its enum name, so a failed TPM row gives "tpm: TPM 1.2".
            return results.Where(r => r.state != Win11Tester.TestStatus.sOk).Select(r => r.type + ": " + r.sInfo).ToArray();
        }

        [Fact]
        public void SupportedPcPassesEveryRow()
        {
            List<Win11Tester.TestResult> results = RunAll(new Pc());

            Assert.Empty(Failed(results));
            // There are eight TestType members, so eight distinct types show that every check
            // contributed.
            Assert.Equal(8, results.Select(r => r.type).Distinct().Count());
            // The registry name "Intel(R) Core(TM)  i5-8400 CPU @ 2.80GHz" loses (R) and (TM), and
            // the " +" replacement collapses its double space, giving this string.
            Assert.Equal("Intel Core i5-8400 CPU @ 2.80GHz", results[0].sInfo);
            Assert.Equal("1366 x 768", results.Last().sInfo);
        }

        [Fact]
        public void UnlistedCpuWithTpm12FailsThoseRowsAndCanBeUnlocked()
        {
            Pc pc = new Pc();
            // Only the name changes, while 2808 MHz still passes, so the test expects
            // canBeUnlockedCpu to stay true.
            Pc.Set(Pc.CpuKey, "ProcessorNameString", "Intel(R) Core(TM) i7-7700 CPU @ 3.60GHz");
            Environment.SetEnvironmentVariable("TPM_VERSION", "1.2");

            // The TPM row fails because only version 2 passes, yet version 1.2 is enough to set
            // hasTpm12.
            Assert.Equal(new[] { "cpu: Intel Core i7-7700 CPU @ 3.60GHz", "tpm: TPM 1.2" }, Failed(RunAll(pc)));
            Assert.True(Win11Tester.canBeUnlockedCpu());
            Assert.True(Win11Tester.hasTpm12);
        }

        [Fact]
        public void SlowCpuCannotBeUnlocked()
        {
            Pc pc = new Pc();
            // At 800 MHz, fastEnough is false, so only the second CPU result fails, with info such
            // as "N cores, 0.8 GHz". cpuUnlockable turns false even on 64 bit.
            Pc.Set(Pc.CpuKey, "~MHz", 800);

            Assert.EndsWith(" GHz", Assert.Single(Failed(new Win11Tester().testCPU(pc))));
            Assert.False(Win11Tester.canBeUnlockedCpu());
        }

        [Fact]
        public void NoTpmFailsAndClearsHasTpm12()
        {
            Pc pc = new Pc();
            Environment.SetEnvironmentVariable("TPM_VERSION", "1.2");
            // This first run sets hasTpm12 to true, so the later assertion proves that the no-TPM
            // run clears it.
            new Win11Tester().testTPM(pc);
            Environment.SetEnvironmentVariable("TPM_VERSION", null);

            Assert.Equal(new[] { "tpm: no TPM" }, Failed(new Win11Tester().testTPM(pc)));
            Assert.False(Win11Tester.hasTpm12);
        }

        [Fact]
        public void BiosAndMissingSecureBootFail()
        {
            Pc pc = new Pc();
            Pc.Set(@"SYSTEM\CurrentControlSet\Control", "PEFirmwareType", 1);
            // Deleting the value makes the as int? read null, which gives "not supported" and a
            // failed row.
            Pc.Set(@"SYSTEM\CurrentControlSet\Control\SecureBoot\State", "UEFISecureBootEnabled", null);

            Assert.Equal(new[] { "uefi: BIOS", "secboot: not supported" }, Failed(RunAll(pc)));

            Pc.Set(@"SYSTEM\CurrentControlSet\Control", "PEFirmwareType", null);
            // A value of 0 is capable but off, which passes, while a missing firmware type gives
            // "unknown firmware" and fails.
            Pc.Set(@"SYSTEM\CurrentControlSet\Control\SecureBoot\State", "UEFISecureBootEnabled", 0);
            Assert.Equal(new[] { "uefi: unknown firmware" }, Failed(RunAll(pc)));
        }

        [Fact]
        public void EachAdapterNeedsWddm2()
        {
            Pc pc = new Pc();
            Pc.Set(Pc.AdapterKey + @"\0001", "DriverDesc", "Old Graphics");
            Pc.Set(Pc.AdapterKey + @"\0001", "DriverVersion", "9.17.10.4459");
            // "Properties" does not parse as a number, so it is skipped; otherwise its version 1.0
            // would add a failing row.
            Pc.Set(Pc.AdapterKey + @"\Properties", "DriverVersion", "1.0");

            List<Win11Tester.TestResult> results = new Win11Tester().testGraphicsCard(pc);
            // 27 gives 27/10 = 2 and 27%10 = 7, so "2.7". 9 is below 20 and gives "1." + (9-7), so
            // "1.2", which fails.
            Assert.Equal(new[] { "Intel(R) UHD Graphics 630 (WDDM 2.7)", "Old Graphics (WDDM 1.2)" }, results.Select(r => r.sInfo));
            Assert.Equal(new[] { "dx: Old Graphics (WDDM 1.2)" }, Failed(results));

            // With the class key gone, OpenSubKey returns null and the empty name list leaves the
            // single "no display adapter" row.
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(Pc.AdapterKey);
            Assert.Equal(new[] { "dx: no display adapter" }, Failed(new Win11Tester().testGraphicsCard(pc)));
        }

        [Fact]
        public void WindowsElevenBuildReadsAsEleven()
        {
            const string key = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";
            // Calling Pc.Set runs Pc's static constructor first, so these writes land in the
            // tests' registry folder even though no Pc is built.
            Pc.Set(key, "CurrentMajorVersionNumber", 10);
            Pc.Set(key, "CurrentBuildNumber", "19045");
            // 19045 is below 22000, so the version stays 10, and 22000 is the first build that
            // reads as 11.
            Assert.Equal(10, Win11Tester.getMajorWindowsVersion());

            Pc.Set(key, "CurrentBuildNumber", "22000");
            Assert.Equal(11, Win11Tester.getMajorWindowsVersion());
        }

        [Fact]
        public void ConstantsCheckLogsEntriesTheNewerListLacks()
        {
            Pc pc = new Pc();
            new Win11Tester().internaltestConstants(pc);

            // Skip(1) drops the header line with the list date; the remaining lines are older-list
            // entries missing from the newer list, in older-list order.
            Assert.Equal(new[] { "Intel list 2020_08_27 lacks Core i5+8400", "Intel list 2020_08_27 lacks Core i5+8500" }, pc.lines.Skip(1));
        }
    }
}
