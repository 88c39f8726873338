/// <summary>
/// Holds the text of one quick-chat message in Content.
/// </summary>
public class QuickChatModel
{
    public QuickChatModel()
    {
    }

    public string Content
    {
        get;
        set;
    }
}
