/// <summary>
/// Holds one chat line: the sender name, the text and an IsOwner flag, all settable.
/// </summary>
public class TextChatModel
{
    public TextChatModel()
    {
    }

    public string UserName
    {
        get;
        set;
    }

    public string Content
    {
        get;
        set;
    }

    public bool IsOwner
    {
        get;
        set;
    }
}
