using System;
using System.IO;

namespace BlitzSound.Libs
{
    /// <summary>
    ///     Appends crash reports to one log file.
    /// </summary>
    internal sealed class Logger
    {
        private readonly string path;

        internal Logger(string path)
        {
            this.path = path;
        }

        /// <summary>
        ///     Appends the time, the program's version and the exception with its stack trace.
        /// </summary>
        internal void WriteLog(Exception exception, string version)
        {
            File.AppendAllText(path, string.Format("{0:u} {1}{2}{3}{2}{2}", DateTime.Now, version, Environment.NewLine, exception));
        }
    }
}
