using CoreFramework.Singleton;

/// <summary>
/// Started and destroyed with the other controllers; the chat views keep their own history.
/// </summary>
public class ChatController : DefaultInstance<ChatController>
{
    public void Initialize()
    {
    }
}
