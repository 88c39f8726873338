// Stand-in for the UniClipboard plugin: there is no clipboard headless, so copying does nothing.
public static class UniClipboard
{
    public static void SetText(string value) { }
}
