/*
 * Stand-in for Module1, the program's own hiding of its strings. SERT decodes nothing: it returns
 * its text unchanged, so the hidden defaults of AppSettings stay as they are written.
 */
internal static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
