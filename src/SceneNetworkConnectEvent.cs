using System;
using UnityEngine.Events;

/// <summary>
/// A SceneNetworkController event without arguments, wired to the scene's handlers in the inspector.
/// </summary>
[Serializable]
public class SceneNetworkConnectEvent : UnityEvent
{
}
