using ResourceSetting.Prefabs.UIParticleEffect;
using UnityEngine;

/// <summary>
/// The sparkle over a strong Mậu binh row or hand, placed under the given parent for a short while.
/// </summary>
public static class MauBinhGroupEffect
{
    public static void Show(Transform parent)
    {
        var efx = Object.Instantiate(Resources.Load<GameObject>(CMauBinhEffect.VMauBinhGroupParticle), parent);
        Object.Destroy(efx, 2f);
    }
}
