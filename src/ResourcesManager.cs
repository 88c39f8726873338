using System;
using System.Collections.Generic;
using CoreFramework.Singleton;
using UnityEngine;

/// <summary>
/// Holds one loader per resource kind (ResourcesTexture, ResourcesPrefabs, ResourcesAtlas); the
/// scene manager fills them before each scene opens.
/// </summary>
public class ResourcesManager : DefaultInstance<ResourcesManager>
{
    private readonly Dictionary<Type, object> _loaders = new Dictionary<Type, object>();

    public T GetResources<T>() where T : class, new()
    {
        object loader;
        if (!_loaders.TryGetValue(typeof(T), out loader))
        {
            loader = new T();
            _loaders[typeof(T)] = loader;
        }
        return (T)loader;
    }

    /// <summary>
    /// A sprite from the loaded atlases, else from the loaded textures; null when neither has it.
    /// </summary>
    public Sprite GetSprite(string name)
    {
        return GetResources<ResourcesAtlas>().GetResources(name) ?? GetResources<ResourcesTexture>().GetResources(name);
    }

    /// <summary>
    /// A preloaded prefab, or null when the current scenes did not preload it.
    /// </summary>
    public GameObject GetPrefab(string name)
    {
        return GetResources<ResourcesPrefabs>().GetResources(name);
    }
}
