using System.Collections.Generic;
using UnityEngine;
using CoreFramework.Singleton;

/// <summary>
/// The bundle pictures of the store tiles, by image type (type 1 is the first); the shop scene
/// holds it with the pictures wired.
/// </summary>
public class ShopNcoinBundleManager : MonoSingleton<ShopNcoinBundleManager>
{
    public List<GameObject> ListBundleItem;

    void Awake()
    {
        _instance = this;
    }
}
