using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;

namespace Win11CompatibilityTester
{
    /// <summary>
    /// Checks this PC against the Windows 11 minimum requirements, one row of the result page a
    /// call. Each check returns one or more results; a row passes only when all of them are sOk.
    /// </summary>
    public class Win11Tester
    {
        public enum TestStatus
        {
            sOk,
            sFailed,
        }

        public enum TestType
        {
            cpu,
            ram,
            hdd,
            uefi,
            secboot,
            tpm,
            dx,
            screen,
        }

        public class TestResult
        {
            public TestType type;
            public TestStatus state;
            public string sInfo;

            public TestResult(TestType type, bool ok, string sInfo)
            {
                this.type = type;
                this.state = ok ? TestStatus.sOk : TestStatus.sFailed;
                this.sInfo = sInfo;
            }
        }

        /// <summary>
        /// Set by testTPM: a TPM of version 1.2 or later is present, enough to unlock setup.
        /// </summary>
        public static bool hasTpm12 = false;

        /// <summary>
        /// Set by testCPU: cores, clock and 64 bit are fine, so the CPU fails at most the list.
        /// </summary>
        private static bool cpuUnlockable = false;

        /// <summary>
        /// The value that Windows 11 setup reads to accept an unlisted CPU with a TPM 1.2;
        /// win11unlockcmd sets and deletes it.
        /// </summary>
        public static readonly string UnlockKey = @"SYSTEM\Setup\MoSetup";
        public static readonly string UnlockValue = "AllowUpgradesWithUnsupportedTPMOrCPU";

        private const string CpuKey = @"HARDWARE\DESCRIPTION\System\CentralProcessor\0";
        private const string DisplayAdapterKey = @"SYSTEM\CurrentControlSet\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}";
        private const string WindowsVersionKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";

        [StructLayout(LayoutKind.Sequential)]
        private struct TPM_DEVICE_INFO
        {
            public uint structVersion;
            public uint tpmVersion;
            public uint tpmInterfaceType;
            public uint tpmImpRevision;
        }

        [DllImport("tbs.dll")]
        private static extern uint Tbsi_GetDeviceInfo(uint size, out TPM_DEVICE_INFO info);

        public static DateTime getDatabaseTimeStamp()
        {
            return TesterResources.getTimeStamp();
        }

        /// <summary>
        /// 10 for Windows 10, 11 from build 22000 on, which still reports major version 10.
        /// </summary>
        public static int getMajorWindowsVersion()
        {
            int major = readHklm(WindowsVersionKey, "CurrentMajorVersionNumber") as int? ?? 0;
            int build;
            int.TryParse(readHklm(WindowsVersionKey, "CurrentBuildNumber") as string, out build);
            return (major == 10 && build >= 22000) ? 11 : major;
        }

        public static bool canBeUnlockedCpu()
        {
            return cpuUnlockable;
        }

        public static bool isUnlockedCPUTPM()
        {
            return readHklm(UnlockKey, UnlockValue) as int? == 1;
        }

        /// <summary>
        /// Logs the entries of the older Intel and AMD lists that the newer revision lacks, since
        /// both revisions must agree.
        /// </summary>
        public void internaltestConstants(ITesterInterface log)
        {
            log.logLine("CPU lists of " + getDatabaseTimeStamp().ToShortDateString());
            logMissing(log, "Intel", TesterResources.intelNameslist2020_06_24, TesterResources.intelNameslist2020_08_27);
            logMissing(log, "AMD", TesterResources.amdNameslist2020_06_24, TesterResources.amdNameslist2020_08_27);
        }

        public List<TestResult> testCPU(ITesterInterface log)
        {
            string name = readHklm(CpuKey, "ProcessorNameString") as string ?? "";
            int mhz = readHklm(CpuKey, "~MHz") as int? ?? 0;
            int cores = Environment.ProcessorCount;
            bool is64 = Environment.Is64BitOperatingSystem;
            log.logLine("CPU: " + name + ", " + mhz + " MHz, " + cores + " cores, 64 bit: " + is64);

            string model = Regex.Replace(name.Replace("(R)", "").Replace("(TM)", ""), " +", " ").Trim();
            bool listed = isListed(model, TesterResources.intelNameslist2020_08_27) ||
                          isListed(model, TesterResources.amdNameslist2020_08_27) ||
                          isListed(model, TesterResources.qualcommNameslist2020_06_24);
            bool fastEnough = cores >= 2 && mhz >= 1000;
            cpuUnlockable = fastEnough && is64;

            return new List<TestResult>
            {
                new TestResult(TestType.cpu, listed, model),
                new TestResult(TestType.cpu, fastEnough, cores + " cores, " + (mhz / 1000.0).ToString("0.0#") + " GHz"),
                new TestResult(TestType.cpu, is64, is64 ? "64 bit" : "32 bit"),
            };
        }

        public List<TestResult> testMemory(ITesterInterface log)
        {
            ulong bytes = new ComputerInfo().TotalPhysicalMemory;
            ulong gb = (bytes + (1UL << 30) - 1) >> 30;
            log.logLine("Memory: " + bytes + " bytes");
            return new List<TestResult> { new TestResult(TestType.ram, gb >= 4, gb + " GB") };
        }

        /// <summary>
        /// Counts in GB of 10^9 bytes, as storage devices are sized.
        /// </summary>
        public List<TestResult> testHddSpace(ITesterInterface log)
        {
            DriveInfo drive = new DriveInfo(Environment.GetEnvironmentVariable("SystemDrive"));
            long bytes = drive.TotalSize;
            long gb = bytes / 1000000000;
            log.logLine("Storage: " + drive.Name + " " + bytes + " bytes");
            return new List<TestResult> { new TestResult(TestType.hdd, gb >= 64, gb + " GB") };
        }

        public List<TestResult> testPartitionUEFI(ITesterInterface log)
        {
            int? firmware = readHklm(@"SYSTEM\CurrentControlSet\Control", "PEFirmwareType") as int?;
            log.logLine("PEFirmwareType: " + firmware);
            string text = firmware == 2 ? "UEFI" : firmware == 1 ? "BIOS" : "unknown firmware";
            return new List<TestResult> { new TestResult(TestType.uefi, firmware == 2, text) };
        }

        /// <summary>
        /// Windows 11 needs Secure Boot capable firmware, so "capable but off" passes too.
        /// </summary>
        public List<TestResult> testSecureBoot(ITesterInterface log)
        {
            int? enabled = readHklm(@"SYSTEM\CurrentControlSet\Control\SecureBoot\State", "UEFISecureBootEnabled") as int?;
            log.logLine("UEFISecureBootEnabled: " + enabled);
            string text = enabled == 1 ? "enabled" : enabled == 0 ? "supported, disabled" : "not supported";
            return new List<TestResult> { new TestResult(TestType.secboot, enabled.HasValue, text) };
        }

        public List<TestResult> testTPM(ITesterInterface log)
        {
            TPM_DEVICE_INFO info;
            uint rc = Tbsi_GetDeviceInfo((uint)Marshal.SizeOf(typeof(TPM_DEVICE_INFO)), out info);
            log.logLine("Tbsi_GetDeviceInfo: 0x" + rc.ToString("X8") + ", TPM version " + info.tpmVersion);

            hasTpm12 = rc == 0 && info.tpmVersion >= 1;
            bool tpm20 = rc == 0 && info.tpmVersion >= 2;
            string text = tpm20 ? "TPM 2.0" : hasTpm12 ? "TPM 1.2" : "no TPM";
            return new List<TestResult> { new TestResult(TestType.tpm, tpm20, text) };
        }

        /// <summary>
        /// One result per display adapter. The first field of a display driver's version names
        /// its WDDM version: 7 to 10 are WDDM 1.0 to 1.3, 20 and later WDDM 2.0 and later
        /// (27.20.100.8681 is WDDM 2.7). DirectX 12 needs WDDM 2.0.
        /// </summary>
        public List<TestResult> testGraphicsCard(ITesterInterface log)
        {
            List<TestResult> results = new List<TestResult>();
            using (RegistryKey adapters = Registry.LocalMachine.OpenSubKey(DisplayAdapterKey))
            {
                foreach (string subKey in adapters?.GetSubKeyNames() ?? new string[0])
                {
                    int number;
                    if (!int.TryParse(subKey, out number)) continue;
                    using (RegistryKey adapter = adapters.OpenSubKey(subKey))
                    {
                        string desc = adapter.GetValue("DriverDesc") as string;
                        string version = adapter.GetValue("DriverVersion") as string ?? "";
                        log.logLine("Display adapter: " + desc + ", driver " + version);

                        int wddm;
                        int.TryParse(version.Split('.')[0], out wddm);
                        string wddmText = wddm >= 20 ? (wddm / 10) + "." + (wddm % 10) : wddm >= 7 ? "1." + (wddm - 7) : "none";
                        results.Add(new TestResult(TestType.dx, wddm >= 20, desc + " (WDDM " + wddmText + ")"));
                    }
                }
            }
            if (results.Count == 0) results.Add(new TestResult(TestType.dx, false, "no display adapter"));
            return results;
        }

        public List<TestResult> testScreenResolutions(ITesterInterface log)
        {
            Screen screen = Screen.PrimaryScreen;
            log.logLine("Screen: " + screen.Bounds + ", " + screen.BitsPerPixel + " bits per pixel");
            bool ok = screen.Bounds.Height >= 720 && screen.BitsPerPixel >= 24;
            return new List<TestResult> { new TestResult(TestType.screen, ok, screen.Bounds.Width + " x " + screen.Bounds.Height) };
        }

        private static object readHklm(string keyName, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
            {
                return key?.GetValue(valueName);
            }
        }

        /// <summary>
        /// Ordinal and case-sensitive, as the lists in TesterResources expect: the name is
        /// supported when it contains an entry.
        /// </summary>
        private static bool isListed(string model, List<string> names)
        {
            return names.Exists(entry => model.Contains(entry));
        }

        private static void logMissing(ITesterInterface log, string vendor, List<string> older, List<string> newer)
        {
            foreach (string entry in older)
            {
                if (!newer.Contains(entry)) log.logLine(vendor + " list 2020_08_27 lacks " + entry);
            }
        }
    }
}
