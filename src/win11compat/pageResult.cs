/*
 * Shows the Windows 11 compatibility result page inside the main window and runs the hardware
 * checks behind it. A start click runs StartTest on a worker task. It resets every row to a
 * waiting state, calls each Win11Tester check in a fixed order, and hands each result list to
 * ApplyTestResult on the UI thread while adding up the failures. That total picks the colour and
 * text of the result bar and which unlock, undo and info links appear. The unlock handlers start
 * an elevated helper and, if it started, repeat the whole test so the page shows the new state.
 */
using Ash_Inet;
using Ash_Lang2;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Threading;
using System.Threading.Tasks;
using win11compat;
using Win11CompatibilityTester;
using win11compat.Dialog;
using Peru;

namespace win11compat
{
    /// <summary>
    /// Interaction logic for PageResult.xaml
    /// </summary>
    public partial class PageResult : Page
    {
        /// <summary>
        /// Set by Open and used for logging, dialog centring and the window handle. The constructor
        /// calls Open, so the field is set once construction returns.
        /// </summary>
        public MainWindow mainWindow;

        public PageResult(MainWindow main)
        {
            InitializeComponent();
            // Shows the tester database timestamp as a long date, formatted by the current
            // culture.
            SpecDate.Content = Win11Tester.getDatabaseTimeStamp().ToLongDateString();
            Open(main);
        }

        public void Open(MainWindow main)
        {
            // The header text changes only when the major version is 11 or higher. On a reported
            // 10 the header text stays as it was.
            int majVer = Win11Tester.getMajorWindowsVersion();
            string alreadyWin11 = Lang._("win11compat.IsAlreadyWin11", "Congratulations! You have already installed Windows 11.");
            if (majVer >= 11) HeadTextDesc.Text = alreadyWin11;

            mainWindow = main;
            // Replacing the window's Content with this page is what makes the page visible.
            mainWindow.Content = this;
        }

        private void OnDebugCrash(object sender, RoutedEventArgs e)
        {
            throw new InvalidOperationException("Not Implemented");
        }

        /// <summary>
        /// Starts the helper with argument "1" through the "runas" verb, which asks Windows for
        /// elevation. The re-test waits for the helper to exit, so it reads the new unlock state;
        /// the wait blocks the UI thread. A declined prompt throws, and then nothing has changed.
        /// </summary>
        private void OnUnlock(object sender, RoutedEventArgs e)
        {
            // The check re-runs only when the helper actually started, so a declined prompt leaves
            // the displayed results as they were.
            if (RunUnlockCommand("1")) OnStartTest(sender, e);
        }

        /// <summary>
        /// Runs win11unlockcmd elevated and waits for it; false when it did not run.
        /// </summary>
        private bool RunUnlockCommand(string arg)
        {
            // Callers pass "1" from the unlock path and "0" from the undo path.
            ProcessStartInfo proc = new ProcessStartInfo("win11unlockcmd.exe", arg);
            proc.Verb = "runas";
            try
            {
                // Waiting for exit lets the caller's re-test read the finished state. The exit
                // code is not read, so any run that started counts as success.
                Process.Start(proc).WaitForExit();
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // A Win32Exception also arises when the executable cannot be started at all, and
                // that case returns false too.
                return false;
            }
            return true;
        }

        private void OpenAskUnlock(object sender, RoutedEventArgs e)
        {
            // Both conditions are required. When either is missing, the click does nothing and
            // shows no message.
            if (Win11CompatibilityTester.Win11Tester.canBeUnlockedCpu() && Win11CompatibilityTester.Win11Tester.hasTpm12)
            {
                // Yes is the default button of the question.
                if (MessageBox.Show(Lang._("win11compat.Popup.UnlockQuestion", "Do you want to unlock your CPU and/or TPM for the installation of Windows 11?\n\nPlease note that Microsoft may not provide further updates for non-fully supported hardware on Windows 11!"), Codeman.ApplicationName, MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                {
                    // Null arguments are harmless here, because the path down to OnStartTest never
                    // reads sender or e.
                    OnUnlock(null, null);
                }
            }
        }

        private void UndoUnlock(object sender, RoutedEventArgs e)
        {
            // Mirrors the unlock path, with argument "0" and the same re-test on success.
            if (RunUnlockCommand("0")) OnStartTest(sender, e);
        }

        private void OnStartTest(object sender, RoutedEventArgs e)
        {
            mainWindow.logLine("Starting Tests ...");
            // The checks run off the UI thread so the window keeps repainting while they run. The
            // returned Task is not kept or awaited.
            Task.Factory.StartNew(() => StartTest());
        }

        public void StartTest()
        {
            // Invoke is synchronous, so this reset finishes before the first check starts. The
            // lock and unlock boxes are hidden here because ApplyTestResult's passing branch only
            // sets the true and false boxes.
            Dispatcher.Invoke(new Action(() =>
            {
                button_start.IsEnabled = false;
                more_info.Visibility = Visibility.Hidden;
                more_info_unlock.Visibility = Visibility.Hidden;

                cpu_spec.Content = "...";
                ram_spec.Content = "...";
                hdd_spec.Content = "...";
                uefi_spec.Content = "...";
                secboot_spec.Content = "...";
                tpm_spec.Content = "...";
                dx_spec.Content = "...";
                screen_spec.Content = "...";
                cpu_check.Content = "";
                ram_check.Content = "";
                hdd_check.Content = "";
                uefi_check.Content = "";
                secboot_check.Content = "";
                tpm_check.Content = "";
                dx_check.Content = "";
                screen_check.Content = "";

                cpu_box_true.Visibility = Visibility.Hidden;
                cpu_box_false.Visibility = Visibility.Hidden;
                cpu_box_locked.Visibility = Visibility.Hidden;
                cpu_box_unlocked.Visibility = Visibility.Hidden;
                tpm_box_true.Visibility = Visibility.Hidden;
                tpm_box_false.Visibility = Visibility.Hidden;
                tpm_box_locked.Visibility = Visibility.Hidden;
                tpm_box_unlocked.Visibility = Visibility.Hidden;

                cpu_progress.Visibility = Visibility.Visible;
                ram_progress.Visibility = Visibility.Visible;
                hdd_progress.Visibility = Visibility.Visible;
                uefi_progress.Visibility = Visibility.Visible;
                secboot_progress.Visibility = Visibility.Visible;
                tpm_progress.Visibility = Visibility.Visible;
                dx_progress.Visibility = Visibility.Visible;
                screen_progress.Visibility = Visibility.Visible;
                tpm_box_progress.Visibility = Visibility.Visible;
                cpu_box_progress.Visibility = Visibility.Visible;
                result_text.Visibility = Visibility.Hidden;
                result_border.Visibility = Visibility.Hidden;
                unlock_now.Visibility = Visibility.Hidden;
                undo_unlock.Visibility = Visibility.Hidden;
            }));

            // The lambdas below capture failCount, and each Invoke completes before the next line.
            // Every += therefore sees the total of all earlier steps.
            int failCount = 0;
            Win11Tester tester = new Win11Tester();

            // test constants
            tester.internaltestConstants(mainWindow);

            // cpu upgrade requirements
            List<Win11Tester.TestResult> result = tester.testCPU(mainWindow);
            // The variable result is reassigned by the next step, but Invoke blocks until the
            // lambda has run. The lambda therefore reads the list that was just produced, not a
            // later one.
            Dispatcher.Invoke(new Action(() =>
            {
                failCount += this.ApplyTestResult(result, cpu_spec, cpu_check, cpu_progress);
            }));
            // A 500 ms pause on the worker makes the rows fill in one after another.
            System.Threading.Thread.Sleep(500);

            // ram
            result = tester.testMemory(mainWindow);
            Dispatcher.Invoke(new Action(() =>
            {
                failCount += this.ApplyTestResult(result, ram_spec, ram_check, ram_progress);
            }));
            System.Threading.Thread.Sleep(500);

            // hdd
            result = tester.testHddSpace(mainWindow);
            Dispatcher.Invoke(new Action(() =>
            {
                failCount += this.ApplyTestResult(result, hdd_spec, hdd_check, hdd_progress);
            }));
            System.Threading.Thread.Sleep(500);

            // uefi
            result = tester.testPartitionUEFI(mainWindow);
            Dispatcher.Invoke(new Action(() =>
            {
                failCount += this.ApplyTestResult(result, uefi_spec, uefi_check, uefi_progress);
            }));
            System.Threading.Thread.Sleep(500);
            
            // secure boot
            result = tester.testSecureBoot(mainWindow);
            Dispatcher.Invoke(new Action(() =>
            {
                failCount += this.ApplyTestResult(result, secboot_spec, secboot_check, secboot_progress);
            }));
            System.Threading.Thread.Sleep(500);

            // tpm
            result = tester.testTPM(mainWindow);
            Dispatcher.Invoke(new Action(() =>
            {
                failCount += this.ApplyTestResult(result, tpm_spec, tpm_check, tpm_progress);
            }));
            // Sleep(0) only yields the rest of the time slice, so no visible pause follows the TPM
            // row.
            System.Threading.Thread.Sleep(0);

            // gpu
            result = tester.testGraphicsCard(mainWindow);
            Dispatcher.Invoke(new Action(() =>
            {
                failCount += this.ApplyTestResult(result, dx_spec, dx_check, dx_progress);
            }));
            System.Threading.Thread.Sleep(500);

            // resolution
            result = tester.testScreenResolutions(mainWindow);
            Dispatcher.Invoke(new Action(() =>
            {
                failCount += this.ApplyTestResult(result, screen_spec, screen_check, screen_progress);
            }));
            System.Threading.Thread.Sleep(500);

            // show result bar
            Dispatcher.Invoke(new Action(() =>
            {
                result_text.Visibility = Visibility.Visible;
                result_border.Visibility = Visibility.Visible;
            }));

            // failCount counts failing entries across all lists. For example, one failing CPU
            // entry and one failing TPM entry give 2, and any nonzero value takes the failure
            // branch.
            if (failCount == 0)
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    result_border.Background = new SolidColorBrush(Color.FromArgb(255, 161, 209, 169));
                    result_text.Content = Lang._("win11compat.Result.Success", "Good news: Your PC meets the current Windows 11 requirements!");
                    more_info.Visibility = Visibility.Visible;
                }));
            }
            else
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    // This base failure colour is replaced just below when the machine is already
                    // unlocked.
                    result_border.Background = new SolidColorBrush(Color.FromArgb(255, 238, 191, 195));

                    // An unlocked machine gets the unlocked message and the undo link even though
                    // some checks failed.
                    if (Win11Tester.isUnlockedCPUTPM())
                    {
                        result_border.Background = new SolidColorBrush(Color.FromArgb(255, 238, 238, 128));
                        result_text.Content = Lang._("win11compat.Result.Unlocked", "Your PC is unlocked for Windows 11 installation!");
                        undo_unlock.Visibility = Visibility.Visible;
                        more_info_unlock.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        result_text.Content = Lang._("win11compat.Result.Failure", "Your PC does not meet the current Windows 11 requirements!");
                        more_info_unlock.Visibility = Visibility.Visible;
                    }

                    // The unlock offer needs three things: not yet unlocked, an unlockable CPU and
                    // TPM 1.2. The last two are the same pair that OpenAskUnlock checks.
                    if (!Win11Tester.isUnlockedCPUTPM() && Win11Tester.canBeUnlockedCpu() && Win11Tester.hasTpm12)
                    {
                        unlock_now.Visibility = Visibility.Visible;
                        more_info_unlock.Visibility = Visibility.Visible;
                    }
                    if (!Win11Tester.hasTpm12)
                    {
                        // The message box opens inside Invoke, so the worker waits until it is
                        // closed. The start button is re-enabled only after that.
                        MessageBox.Show(Lang._("win11compat.Popup.NoTpm12", "Your computer needs at least a TPM (Trusted Platform Module) version 1.2 to be unlockable for Windows11 installation!"), Codeman.ApplicationName, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                    }
                }));
            }
            
            // enable start test button
            Dispatcher.Invoke(new Action(() =>
            {
                button_start.IsEnabled = true;
            }));
        }

        /// <summary>
        /// Must run on the UI thread, because it sets control properties directly. It returns the
        /// number of entries whose state is not sOk. An empty list gives empty text, a passing mark
        /// and 0.
        /// </summary>
        public int ApplyTestResult(List<Win11Tester.TestResult> results, Label textEl, Label checkEl, Image progressImage)
        {
            mainWindow.logLine("ApplyTestResult()");
            int failCount = 0;
            bool allGood = true;
            string text = "";
            // For two entries, "A" passing and "B" failing, the text becomes "A, B", allGood
            // becomes false and failCount becomes 1.
            foreach (Win11Tester.TestResult result in results)
            {
                if (result.state != Win11Tester.TestStatus.sOk) { allGood = false; ++failCount; }
                if (text.Length > 0) { text += ", "; }
                text += result.sInfo;
            }

            textEl.Content = text;
            if (allGood)
            {
                // The mark's glyph, size and colour depend only on allGood. A single failing entry
                // gives the whole row the failing style.
                checkEl.Content = "a";
                checkEl.FontSize = 28;
                checkEl.Foreground = new SolidColorBrush(Color.FromArgb(255, 43, 160, 48));
            }
            else
            {
                checkEl.Content = "r";
                checkEl.FontSize = 20;
                checkEl.Foreground = new SolidColorBrush(Color.FromArgb(255, 239, 37, 32));
            }
            // Hides the row's spinner once its result is shown.
            progressImage.Visibility = Visibility.Hidden;

            // This second pass acts only on tpm and cpu entries. Other rows have no status box,
            // and repeated entries of one type lead to the same outcome.
            foreach (Win11Tester.TestResult result in results)
            {
                if (result.type == Win11Tester.TestType.tpm)
                {
                    if (allGood)
                    {
                        tpm_box_true.Visibility = Visibility.Visible;
                        tpm_box_false.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        tpm_box_true.Visibility = Visibility.Hidden;
                        tpm_box_false.Visibility = Visibility.Hidden;
                        tpm_box_locked.Visibility = Visibility.Hidden;
                        tpm_box_unlocked.Visibility = Visibility.Hidden;
                        // On failure, the locked box appears when a TPM 1.2 is present, which
                        // tells the user the TPM can be unlocked. Otherwise the plain false box
                        // appears.
                        if (Win11Tester.hasTpm12) tpm_box_locked.Visibility = Visibility.Visible;
                        else tpm_box_false.Visibility = Visibility.Visible;
                    }
                    // The unlocked state overrides whatever was set above. It hides the other
                    // boxes and replaces the row mark, so an unlocked row looks the same whether
                    // its check passed or failed.
                    if (Win11Tester.isUnlockedCPUTPM())
                    {
                        tpm_box_true.Visibility = Visibility.Hidden;
                        tpm_box_false.Visibility = Visibility.Hidden;
                        tpm_box_locked.Visibility = Visibility.Hidden;
                        tpm_box_unlocked.Visibility = Visibility.Visible;
                        checkEl.Content = "Ð";
                        checkEl.Foreground = new SolidColorBrush(Color.FromArgb(255, 128, 128, 16));
                    }
                    tpm_box_progress.Visibility = Visibility.Hidden;
                }
                if (result.type == Win11Tester.TestType.cpu)
                {
                    if (allGood)
                    {
                        cpu_box_true.Visibility = Visibility.Visible;
                        cpu_box_false.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        cpu_box_true.Visibility = Visibility.Hidden;
                        cpu_box_false.Visibility = Visibility.Hidden;
                        cpu_box_locked.Visibility = Visibility.Hidden;
                        cpu_box_unlocked.Visibility = Visibility.Hidden;
                        // On CPU failure, the choice between locked and false rests on
                        // canBeUnlockedCpu, whereas the TPM row uses hasTpm12.
                        if (Win11Tester.canBeUnlockedCpu()) cpu_box_locked.Visibility = Visibility.Visible;
                        else cpu_box_false.Visibility = Visibility.Visible;
                    }
                    mainWindow.logLine("ApplyTestResult() Win11Tester.isUnlockedCPUTPM()");
                    // Same override as for the TPM row: an unlocked machine always shows the
                    // unlocked box and mark.
                    if (Win11Tester.isUnlockedCPUTPM())
                    {
                        cpu_box_true.Visibility = Visibility.Hidden;
                        cpu_box_false.Visibility = Visibility.Hidden;
                        cpu_box_locked.Visibility = Visibility.Hidden;
                        cpu_box_unlocked.Visibility = Visibility.Visible;
                        checkEl.Content = "Ð";
                        checkEl.Foreground = new SolidColorBrush(Color.FromArgb(255, 128, 128, 16));
                    }
                    cpu_box_progress.Visibility = Visibility.Hidden;
                }
            }
            mainWindow.logLine("ApplyTestResult() done");

            // Only the count is returned. The caller adds it to the page total that selects the
            // result bar.
            return (failCount);
        }

        private void OnAbout(object sender, MouseButtonEventArgs e)
        {
            mainWindow.logLine("OnAbout()");
            // The dialog is built anew on every click, so the handler subscribed below belongs
            // only to this instance.
            Common.AboutDialog dlg = new Common.AboutDialog(false);
            dlg.Header = new AboutContentControl();
            dlg.Width = 600;
            dlg.Height = 400;
            dlg.BackgroundBrush = new SolidColorBrush(Colors.White);
            dlg.Title = Codeman.ApplicationName;
            dlg.CenterOnParent(mainWindow);
            dlg.ProductText = Codeman.ApplicationName + " (" + Codeman.VersionLong + ")";
            dlg.ProductCopyright = Codeman.ApplicationCopyright;
            // Link clicks go to AboutDlg_OnLinkClicked, and the modal ShowDialog blocks until the
            // dialog closes.
            dlg.OnLinkClicked += AboutDlg_OnLinkClicked;

            dlg.ShowDialog();
        }

        private void AboutDlg_OnLinkClicked(Common.AboutDialog.LinkType type)
        {
            // Each known link type opens its target and returns. Any other type is ignored.
            if (type == Common.AboutDialog.LinkType.EULA)
            {
                AshInetManager.OpenWebTargetInBrowser("eula");
                return;
            }
            if (type == Common.AboutDialog.LinkType.Privacy)
            {
                AshInetManager.OpenWebTargetInBrowser("privacypolicy");
                return;
            }
            if (type == Common.AboutDialog.LinkType.Credits)
            {
                Process.Start(new ProcessStartInfo("https://support.vendor.example/hc/articles/360021492439"));
                return;
            }
        }

        private void OnSettings(object sender, MouseButtonEventArgs e)
        {
            mainWindow.logLine("OnSettings()");
            // Language Selection
            Common.LanguageDialog dlg = new Common.LanguageDialog("Win11CompatCS", "", "");
            dlg.Header = new AboutContentControl();
            dlg.Title = Lang._("win11compat.LanguageDialog.Title", "Language Selection");
            dlg.BackgroundBrush = new SolidColorBrush(Colors.White);
            dlg.Background = new SolidColorBrush(Colors.White);
            dlg.CenterOnParent(mainWindow);
            // The choice is saved only when HandleShowModal returns true. Otherwise nothing is
            // stored.
            if (dlg.HandleShowModal())
            {
                // The current language is read after the dialog has closed, so the stored ID is
                // whatever is current at that point.
                String curLong = AshLangManager.CurrentLanguage.FullID;

                AshInetManager.SetProductLang(curLong);
                // The ID is persisted under Registry_LanguageId, in addition to being passed to
                // AshInetManager.
                App.ValueStore.StoreString(RegistryValues.Registry_LanguageId, curLong);
            }
        }

        private void OnSupport(object sender, MouseButtonEventArgs e)
        {
            mainWindow.logLine("OnSupport()");
            // Passes the native handle of the main window together with the fixed menu item value.
            Ash_Inet.Ash_Inet2.ainet_ProcessMenuItem(new System.Windows.Interop.WindowInteropHelper(mainWindow).Handle, 5);
        }

        private void OnHelp(object sender, MouseButtonEventArgs e)
        {
            AshInetHelper.OpenHelp("");
        }

        private void OnMoreInfo(object sender, RequestNavigateEventArgs e)
        {
            // The lowercased language ID becomes a path segment of the web address.
            String lang = AshLangManager.CurrentLanguage.FullID.ToLower();
            Process.Start("https://www.microsoft.com/" + lang + "/windows/windows-11?OCID=1_pchc_windows_app_omc_win");
            // Marking the event handled keeps the hyperlink from carrying out its own navigation
            // after the browser has been started.
            e.Handled = true;
        }
      
        private void OnUnsupportedInstall(object sender, RequestNavigateEventArgs e)
        {
            String lang = AshLangManager.CurrentLanguage.FullID.ToLower();
            Process.Start("https://support.microsoft.com/" + lang + "/windows/installing-windows-11-on-devices-that-don-t-meet-minimum-system-requirements-0b2dc4a2-5933-4ad4-9c09-ef0a331518f1");
            e.Handled = true;
        }

        private void OnTpmInfo(object sender, RequestNavigateEventArgs e)
        {
            // Opens the help under the "TPM" topic and marks the navigation as handled.
            AshInetHelper.OpenHelp("TPM");
            e.Handled = true;
        }

        private void OnCpuInfoAmd(object sender, RequestNavigateEventArgs e)
        {
            // Opens the hyperlink's own target, taken from the event's Uri, so the address comes
            // from the markup. The two handlers below do the same.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void OnCpuInfoIntel(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void OnCpuInfoQualcomm(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

    }
}
