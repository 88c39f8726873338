using ResourceSetting.Prefabs.UIParticleEffect;
using UnityEngine;

/// <summary>
/// The particles over a seat's result: first, second and third place; nothing for other ranks.
/// </summary>
public static class AnimationEffectFactory
{
    public static void CreateWinAnimationEfx(Transform parent, RankType type)
    {
        string path = null;
        switch (type)
        {
            case RankType.Rank_1:
            case RankType.Win:
                path = CWinGameEffect.VWinGameParticle;
                break;
            case RankType.Rank_2:
                path = CWinGameEffect.VWinGameParticle2nd;
                break;
            case RankType.Rank_3:
                path = CWinGameEffect.VWinGameParticle3th;
                break;
        }

        if (path != null)
        {
            var efx = Object.Instantiate(Resources.Load<GameObject>(path), parent);
            Object.Destroy(efx, 3f);
        }
    }
}
