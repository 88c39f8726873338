// Stand-in for the UniClipboard plugin: there is no system clipboard headless, so the clipboard is kept in memory.
public static class UniClipboard
{
    static string text = "";

    public static void SetText(string value) { text = value ?? ""; }

    public static string GetText() { return text; }
}
