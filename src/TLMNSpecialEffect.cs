using ResourceSetting.Prefabs.UIParticleEffect;
using UnityEngine;

/// <summary>
/// The burst shown on a punish (chặt), placed under the given parent for a short while.
/// </summary>
public static class TLMNSpecialEffect
{
    public static void Show(Transform parent)
    {
        var efx = Object.Instantiate(Resources.Load<GameObject>(CTLMNEffect.VTLMNSpecialEffect), parent);
        Object.Destroy(efx, 2f);
    }
}
