namespace CoreFramework.MessageEvent
{
    /// <summary>
    /// Marker for objects registered with MessageEventMgr.
    /// </summary>
    public interface IMessageEventListener
    {
    }
}
