using System;
using System.Reflection;

namespace win11compat
{
    /// <summary>
    /// The product's name, number and version, as the window, the dialogs and the web links show
    /// them.
    /// </summary>
    public static class Codeman
    {
        private static readonly Version version = Assembly.GetExecutingAssembly().GetName().Version;

        public static readonly string ApplicationName = "win11compat";
        public static readonly string ProductNumber = "1";
        public static readonly string VersionShort = version.ToString(2);
        public static readonly string VersionLong = version.ToString(3);
        public static readonly string ApplicationCopyright = "Copyright © the win11compat developers";
    }
}
