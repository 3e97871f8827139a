// Stand-in for the obfuscator's table of the program's hidden strings, which is not part of the
// sources. It holds no text and decodes nothing: each id gives a placeholder that names it ("S" and
// the id's digits), so equal ids give equal strings and different ids different ones.
internal static class StringTable
{
    public static string Get(int id)
    {
        return "S" + id;
    }

    public static string aup(int id)
    {
        return Get(id);
    }
}
