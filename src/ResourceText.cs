// Stand-in for the program's hidden strings. The real table is not part of this repository
// and is not decoded here: each id comes back as its own digits, so -2037551662 gives
// "-2037551662", and resources and texts looked up by such a string use that key.
internal static class ResourceText
{
    internal static string DecodeString(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
