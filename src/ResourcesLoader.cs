using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Assets of one kind preloaded from Resources paths for a scene, looked up by file name.
/// </summary>
public class ResourcesLoader<T> where T : Object
{
    protected readonly Dictionary<string, T> _resources = new Dictionary<string, T>();

    public void LoadResources(List<string> paths)
    {
        foreach (var path in paths)
        {
            Load(path);
        }
    }

    /// <summary>
    /// Loads one path per frame, so a long list does not stall the frame it starts in.
    /// </summary>
    public IEnumerator StartLoadResourcesAsync(List<string> paths)
    {
        foreach (var path in paths)
        {
            Load(path);
            yield return null;
        }
    }

    public virtual void UnloadResources()
    {
        _resources.Clear();
    }

    public virtual void UnloadSpecificResources(List<string> paths)
    {
        foreach (var path in paths)
        {
            _resources.Remove(Path.GetFileName(path));
        }
    }

    public virtual T GetResources(string name)
    {
        T resource;
        _resources.TryGetValue(name, out resource);
        return resource;
    }

    protected virtual void Load(string path)
    {
        var resource = Resources.Load<T>(path);
        if (resource != null)
        {
            _resources[Path.GetFileName(path)] = resource;
        }
    }
}
