using System.Reflection;

namespace BlitzSound.Libs
{
    internal static class Functions
    {
        /// <summary>
        ///     The assembly's version as text, e.g. "3.1.0.0".
        /// </summary>
        internal static string FormatVersion(Assembly assembly)
        {
            return assembly.GetName().Version.ToString();
        }
    }
}
