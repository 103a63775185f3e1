/*
 * Main window that stores itself in the static Instance field, sets its title, creates the result
 * page with itself as host, and logs lines passed to logLine. After its content renders, it runs
 * the Ash_Inet startup checks and closes if they fail.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Common.Logging.Classes;
using Common.Logging.Interfaces;
using Win11CompatibilityTester;
using win11compat.Dialog;
using Ash_Inet;

namespace win11compat
{
    public partial class MainWindow : System.Windows.Window, ITesterInterface
    {
        private static readonly ILog log = LogfileManager.Instance.GetCurrentClassLogger();
        public static System.Windows.Window Instance = null;

        public MainWindow()
        {
            Instance = this;
            InitializeComponent();

            log.Info("Opening PageResult");
            Title = Codeman.ApplicationName;

            new PageResult(this);
        }

        public void logLine(string sLine)
        {
            log.Info(sLine);
        }
        
        private void OnContentRendered(object sender, EventArgs e)
        {
            // The native handle exists only once the window is shown, so the checks run here
            // rather than in the constructor.
            if (AshInetManager.StartAllChecks(new System.Windows.Interop.WindowInteropHelper(this).Handle) != true)
            {
                log.Warning("Ash_Inet.AshInetManager.StartAllChecks() failed - closing the windows!");
                this.Close();
            }
        }
    }
}
