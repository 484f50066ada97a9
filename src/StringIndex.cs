/*
 * Declares the assembly version and a static string-to-integer index map.
 */
using System.Collections.Generic;
using System.Reflection;

[assembly: AssemblyVersion("3.1.0.0")]

internal sealed class StringIndex
{
    internal static Dictionary<string, int> Indices;
}
