using UnityEngine;

/// <summary>
/// Prefabs preloaded for a scene, found by their file name (e.g. "Card").
/// </summary>
public class ResourcesPrefabs : ResourcesLoader<GameObject>
{
}
