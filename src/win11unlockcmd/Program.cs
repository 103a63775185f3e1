/*
 * Sets or removes the HKLM value that Win11Tester.isUnlockedCPUTPM reads. Exactly one argument "1"
 * writes it, "0" deletes it, and anything else prints the usage text and exits with 1.
 */
using System;
using Microsoft.Win32;
using Win11CompatibilityTester;

namespace win11unlockcmd
{
    /// <summary>
    /// Started elevated by the result page: "1" lets Windows 11 setup accept an unlisted CPU with a
    /// TPM 1.2, "0" takes that back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no arguments or with more than one, arg is empty, so the usage text is printed.
            string arg = args.Length == 1 ? args[0] : "";
            if (arg == "1")
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Win11Tester.UnlockKey))
                {
                    // This is written as a DWord because isUnlockedCPUTPM reads it as int? and
                    // compares it with 1, so a string "1" would still read as locked.
                    key.SetValue(Win11Tester.UnlockValue, 1, RegistryValueKind.DWord);
                }
                return 0;
            }
            if (arg == "0")
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Win11Tester.UnlockKey, true))
                {
                    // Passing false means a missing value does not throw, and a missing key leaves
                    // key null, so undoing twice still returns 0.
                    key?.DeleteValue(Win11Tester.UnlockValue, false);
                }
                return 0;
            }
            Console.WriteLine("usage: win11unlockcmd 1   unlock the CPU/TPM check of Windows 11 setup");
            Console.WriteLine("       win11unlockcmd 0   undo it");
            return 1;
        }
    }
}
