// Stand-in for the string table of this assembly, whose data is not in the source. The strings are
// not decoded: each id gives the token "#" + id, distinct and never empty. Code that needs the real
// string (SQL, paths, keys) runs up to that point and fails there.
internal static class StringResolver
{
    internal static string GetString(int id)
    {
        return "#" + id;
    }
}
