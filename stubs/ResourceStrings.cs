// Stand-in for the protected build's string table, which hides the program's strings.
// It decodes nothing: each id is its own 16-digit key (16 characters, the IV length that StringCipher needs).
internal static class ResourceStrings
{
    public static string bt(int id)
    {
        return id.ToString("D16");
    }
}
