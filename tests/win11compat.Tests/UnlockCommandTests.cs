/*
 * Starts the built win11unlockcmd.exe as a child process and checks its exit codes and the value
 * it leaves, read back through Win11Tester.isUnlockedCPUTPM.
 */
using System;
using System.Diagnostics;
using System.IO;
using Win11CompatibilityTester;
using Xunit;

namespace win11compat.Tests
{
    public class UnlockCommandTests
    {
        private static int Run(string arg)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "win11unlockcmd.exe");
            // Type Mono.Runtime exists only under Mono, where the exe must be launched through the
            // mono program.
            ProcessStartInfo start = Type.GetType("Mono.Runtime") != null ? new ProcessStartInfo("mono", "\"" + exe + "\" " + arg) : new ProcessStartInfo(exe, arg);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                // Draining the redirected output before WaitForExit keeps the child from blocking
                // on a full pipe.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void UnlockAndUndoFlipTheUnlockState()
        {
            // Constructing a Pc sets MONO_REGISTRY_PATH, which the child inherits because
            // UseShellExecute is false. It also deletes the unlock value, so the test starts
            // locked.
            new Pc();

            Assert.Equal(0, Run("1"));
            Assert.True(Win11Tester.isUnlockedCPUTPM());
            Assert.Equal(0, Run("0"));
            Assert.False(Win11Tester.isUnlockedCPUTPM());
            Assert.Equal(1, Run("unlock"));
        }
    }
}
