// Stand-in for the program's reader of its hidden strings: it decodes nothing and hands the text back as it is.
public static class Module1
{
    public static string SERT(string text, int key) => text;
}
