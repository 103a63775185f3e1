using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Win11CompatibilityTester;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace win11compat.Tests
{
    /// <summary>
    /// Describes the PC under test the way Windows does: HKLM values (file-backed under Mono, in a
    /// folder of the tests' own), TPM_VERSION for the TPM stand-in and SystemDrive.
    /// </summary>
    public class Pc : ITesterInterface
    {
        public const string CpuKey = @"HARDWARE\DESCRIPTION\System\CentralProcessor\0";
        public const string AdapterKey = @"SYSTEM\CurrentControlSet\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}";
        public readonly List<string> lines = new List<string>();

        static Pc()
        {
            // Mono reads this once, at the first registry access.
            string folder = Path.Combine(Path.GetTempPath(), "win11compat-tests-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", folder);
        }

        /// <summary>
        /// A PC that meets every requirement; the tests change what they check.
        /// </summary>
        public Pc()
        {
            Set(CpuKey, "ProcessorNameString", "Intel(R) Core(TM)  i5-8400 CPU @ 2.80GHz");
            Set(CpuKey, "~MHz", 2808);
            Set(@"SYSTEM\CurrentControlSet\Control", "PEFirmwareType", 2);
            Set(@"SYSTEM\CurrentControlSet\Control\SecureBoot\State", "UEFISecureBootEnabled", 1);
            Set(Win11Tester.UnlockKey, Win11Tester.UnlockValue, null);
            Registry.LocalMachine.DeleteSubKeyTree(AdapterKey, false);
            Set(AdapterKey + @"\0000", "DriverDesc", "Intel(R) UHD Graphics 630");
            Set(AdapterKey + @"\0000", "DriverVersion", "27.20.100.8681");
            Environment.SetEnvironmentVariable("TPM_VERSION", "2.0");
            Environment.SetEnvironmentVariable("SystemDrive", "/");
        }

        /// <summary>
        /// Writes a value (an int as DWORD), or deletes it when null.
        /// </summary>
        public static void Set(string key, string name, object value)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
            {
                if (value == null) k.DeleteValue(name, false);
                else k.SetValue(name, value, value is int ? RegistryValueKind.DWord : RegistryValueKind.String);
            }
        }

        public void logLine(string sLine)
        {
            lines.Add(sLine);
        }
    }
}
