using CoreFramework.MessageEvent;
using UnityEngine;

/// <summary>
/// A behaviour that receives MessageEventMgr broadcasts between StartListenMessage and
/// EndListenMessage.
/// </summary>
public class MonoMessageListener : MonoBehaviour, IMessageEventListener
{
    public void StartListenMessage()
    {
        MessageEventMgr.Default.Register(this);
    }

    public void EndListenMessage()
    {
        MessageEventMgr.Default.UnRegister(this);
    }
}
