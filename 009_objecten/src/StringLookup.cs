// Stand-in for the string table of this assembly, whose data is not in the source. The strings are
// not decoded: each id gives the token "#" + id, distinct and never empty. Code that needs the real
// string (SQL, column names, keys) runs up to that point and fails there.
internal static class StringLookup
{
    internal static string bgu(int id)
    {
        return "#" + id;
    }
}
