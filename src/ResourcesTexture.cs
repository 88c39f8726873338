using UnityEngine;

/// <summary>
/// Single-sprite textures preloaded for a scene.
/// </summary>
public class ResourcesTexture : ResourcesLoader<Sprite>
{
}
