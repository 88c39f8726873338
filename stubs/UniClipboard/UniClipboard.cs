// Stand-in for the UniClipboard plugin: the clipboard is a string held in memory.
public static class UniClipboard
{
    static string text = "";

    public static void SetText(string value) { text = value ?? ""; }
}
