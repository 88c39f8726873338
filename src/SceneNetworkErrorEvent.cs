using System;
using UnityEngine.Events;

/// <summary>
/// A SceneNetworkController event carrying the error text, wired in the inspector.
/// </summary>
[Serializable]
public class SceneNetworkErrorEvent : UnityEvent<string>
{
}
