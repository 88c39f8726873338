using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sprite atlases preloaded for a scene. An atlas is a Resources folder of sprites; a sprite is
/// looked up by name in the loaded atlases and kept once found.
/// </summary>
public class ResourcesAtlas : ResourcesLoader<Sprite>
{
    private readonly List<string> _atlases = new List<string>();

    public override void UnloadResources()
    {
        base.UnloadResources();
        _atlases.Clear();
    }

    public override void UnloadSpecificResources(List<string> paths)
    {
        foreach (var path in paths)
        {
            _atlases.Remove(path);
        }
        // Sprites are keyed by their own name, not the atlas's, so they are all looked up afresh.
        base.UnloadResources();
    }

    public override Sprite GetResources(string name)
    {
        var sprite = base.GetResources(name);
        for (int i = 0; sprite == null && i < _atlases.Count; i++)
        {
            sprite = Resources.Load<Sprite>(_atlases[i] + "/" + name);
            if (sprite != null)
            {
                _resources[name] = sprite;
            }
        }
        return sprite;
    }

    protected override void Load(string path)
    {
        if (!_atlases.Contains(path))
        {
            _atlases.Add(path);
        }
    }
}
