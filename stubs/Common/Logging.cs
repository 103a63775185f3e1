// Stand-in for the maker's Common logging library: each logger appends its lines to the
// program's log file in the local application data folder.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Common.Logging.Interfaces;

namespace Common.Logging.Interfaces
{
    public interface ILog
    {
        void Info(string text);
        void Warning(string text);
    }
}

namespace Common.Logging.Classes
{
    public class LogfileManager
    {
        public static readonly LogfileManager Instance = new LogfileManager();

        private readonly object fileLock = new object();
        private readonly string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + ".log");

        /// <summary>
        /// A logger that names the class of the calling code in each line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ILog GetCurrentClassLogger()
        {
            return new ClassLogger(this, new StackFrame(1).GetMethod().DeclaringType.FullName);
        }

        private void Append(string level, string className, string text)
        {
            lock (fileLock)
            {
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " " + className + ": " + text + Environment.NewLine);
            }
        }

        private class ClassLogger : ILog
        {
            private readonly LogfileManager manager;
            private readonly string className;

            public ClassLogger(LogfileManager manager, string className)
            {
                this.manager = manager;
                this.className = className;
            }

            public void Info(string text)
            {
                manager.Append("INFO", className, text);
            }

            public void Warning(string text)
            {
                manager.Append("WARNING", className, text);
            }
        }
    }
}
