/*
 * Builds and looks up shared game UI assets: it instantiates Card objects under a parent
 * transform, maps result ranks to sprites or animation names, picks a scene name for a game id,
 * and spawns prefabs under a named canvas. Sprites and the card prefab come from the
 * ResourcesManager default singleton, with Resources.Load as the fallback for the card. Prefab
 * spawning has a synchronous path and a coroutine path scheduled through AsyncTaskService. Both
 * paths end in the same canvas-lookup overload of InitPrefab, so they share its canvas fallback
 * rules.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public static class GeneralFactory
{
    /// <summary>
    /// Builds the card through CreateCardItem and tags it with the Normal type. The flag is
    /// inverted before SetBackCard: the default isForcedFlipCard = false becomes SetBackCard(true),
    /// and passing true gives SetBackCard(false).
    /// </summary>
    public static Card CreateNormalCard(Transform parent, int cardId, bool isForcedFlipCard = false)
    {
        var card = CreateCardItem(parent);
        card.SetID(cardId, CardTypeInGame.Normal);
        card.SetBackCard(!isForcedFlipCard);
        return card;
    }

    #region Card

	/// <summary>
	/// Every per-game card method uses this. It prefers the "Card" prefab registered in
	/// ResourcesManager and loads Prefabs/Card/Card from Resources only when that lookup yields
	/// null.
	/// </summary>
	public static Card CreateCardItem(Transform parent)
	{
		var resources = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default;
		GameObject prefab = resources.GetPrefab("Card");
		if (prefab == null)
		{
			prefab = Resources.Load("Prefabs/Card/Card") as GameObject;
		}
		GameObject go = parent.AddChild(prefab);

		// Unity's GetComponent gives null when the instantiated object has no Card component, and
		// that null is returned unchanged.
		Card cardItem = go.GetComponent<Card>();

		return cardItem;
	}
    #endregion

    /// <summary>
    /// Get image in Game Results by rank type
    /// </summary>
    public static Sprite GetRankByType(RankType type)
    {
        var resource = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default;
        var imageName = string.Empty;

        // RankType.None, which ConvertPhomRank returns for unmatched results, has no case here, so
        // it reaches GetSprite with the empty starting name.
        switch (type)
        {
            case RankType.Win:
                imageName = "results_thang";
                break;
            case RankType.Lose:
                imageName = "results_thua";
                break;
            case RankType.Draw:
                imageName = "results_hoa";
                break;
            case RankType.Rank_1:
                imageName = "results_nhat";
                break;
            case RankType.Rank_2:
                imageName = "results_nhi";
                break;
            case RankType.Rank_3:
                imageName = "results_ba";
                break;
            case RankType.Rank_ChetCong:
                imageName = "results_chetcong";
                break;
            case RankType.Rank_Chot:
                imageName = "results_chot";
                break;
            case RankType.Rank_ToiTrang:
                imageName = "results_toitrang";
                break;
            case RankType.Rank_ThuiHang:
                imageName = "results_thuihang";
                break;
            case RankType.Phom_Chay:
                imageName = "phom_chay";
                break;
            case RankType.Phom_DenBai:
                imageName = "phom_denbai";
                break;
            case RankType.Phom_U:
                imageName = "phom_u";
                break;
            case RankType.Phom_UDen:
                imageName = "phom_uden";
                break;
            case RankType.Phom_UKhan:
                imageName = "phom_ukhan";
                break;
            case RankType.Phom_UTron:
                imageName = "phom_utron";
                break;
        }

        return resource.GetSprite(imageName);
    }


    /// <summary>
    /// Get Animation name in Game Results by rank type
    /// </summary>
    /// <returns>Animation name</returns>
    public static string GetRankAnimationByType(RankType type)
    {
        var animStr = string.Empty;

        // Only the ten results_ ranks have animation names. The six Phom_ values, and any other
        // rank, return string.Empty.
        switch (type)
        {
            case RankType.Win:
                animStr = "results_thang";
                break;
            case RankType.Lose:
                animStr = "results_thua";
                break;
            case RankType.Draw:
                animStr = "results_hoa";
                break;
            case RankType.Rank_1:
                animStr = "results_nhat";
                break;
            case RankType.Rank_2:
                animStr = "results_nhi";
                break;
            case RankType.Rank_3:
                animStr = "results_ba";
                break;
            case RankType.Rank_ChetCong:
                animStr = "results_chetcong";
                break;
            case RankType.Rank_Chot:
                animStr = "results_chot";
                break;
            case RankType.Rank_ToiTrang:
                animStr = "results_toitrang";
                break;
            case RankType.Rank_ThuiHang:
                animStr = "results_thuihang";
                break;
        }

        return animStr;
    }

    #region Phom Factory
    /// <summary>
    /// Turns a PhomUResult into the matching Phom_ RankType so GetRankByType can pick its sprite.
    /// For example, PhomUResult.UKhan becomes RankType.Phom_UKhan, and unlisted results give
    /// RankType.None.
    /// </summary>
    public static RankType ConvertPhomRank(PhomUResult result)
    {
        switch (result)
        {
            case PhomUResult.U:
                return RankType.Phom_U;
            case PhomUResult.UDen:
                return RankType.Phom_UDen;
            case PhomUResult.UKhan:
                return RankType.Phom_UKhan;
            case PhomUResult.UTron:
                return RankType.Phom_UTron;
            default:
                return RankType.None;
        }
    }
    #endregion

    /// <summary>
    /// The int is cast directly to GameId, so any id without a case, including numbers not defined
    /// in the enum, falls through to "LoginScene". The five TLMN/TLMB variants all share
    /// GameTLMNScene.
    /// </summary>
    public static string GetGameSceneById(int id)
    {
        switch((GameId)id)
        {
            case GameId.TLMN:
            case GameId.TLMNNAT:
            case GameId.TLMN_DEMLA:
            case GameId.TLMNNAT_DEMLA:
            case GameId.TLMB:
                return "GameTLMNScene";
            case GameId.MAU_BINH:
                return "GameMaubinhScene";
            case GameId.PHOM:
                return "GamePhomScene";
            case GameId.XITO:
                return "GameXitoScene";
            case GameId.BAICAO:
                return "GameBaicaoScene";
            case GameId.BAICAO_DEALER:
                return "GameBaicaoDealerScene";
            case GameId.LIENG:
                return "GameLiengScene";
        }

        return "LoginScene";
    }

    /// <summary>
    /// This returns at once. Loading and instantiation happen later inside the scheduled coroutine,
    /// and the spawned object reaches the caller only through the callback.
    /// </summary>
    public static void CreatePrefabAsync(string prefabName, System.Action<GameObject> callback, string canvasName = "Main")
	{
		AsyncTaskService.Schedule(InitPrefab(prefabName, callback, canvasName));
	}

	/// <summary>
	/// This is the synchronous path: it loads the prefab from Resources on the calling frame,
	/// instantiates it under the named canvas, and returns T from the new object via
	/// GetOrAddComponent.
	/// </summary>
	public static T CreatePrefab<T>(string prefabName, string parentName = "Main") where T : MonoBehaviour
	{
		var prefab = Resources.Load(prefabName) as GameObject;
		var parent = InitPrefab(prefab, parentName);

		return parent.transform.GetOrAddComponent<T>();
	}
	
	/// <summary>
	/// It waits for Resources.LoadAsync to finish before using the asset. When callback is null
	/// nothing is instantiated, because the spawn sits inside the null check.
	/// </summary>
	private static IEnumerator InitPrefab(string prefabName, System.Action<GameObject> callback, string canvasName = "Main")
	{
		ResourceRequest loader = Resources.LoadAsync(prefabName);
		yield return loader;

		if (callback != null)
		{
			var prefab = InitPrefab(loader.asset as GameObject, canvasName);

			callback(prefab);
		}
    }

	/// <summary>
	/// It tries the requested canvas first and then the "Overlay" canvas. If neither is found, the
	/// prefab is not instantiated and null is returned.
	/// </summary>
	private static GameObject InitPrefab(GameObject prefab, string canvasName = "Main")
	{
		GameObject parent = null;
		var mainCanvas = CoreFramework.UI.CanvasManager.Current.GetCanvasByName(canvasName);
		if (mainCanvas == null)
		{
			mainCanvas = CoreFramework.UI.CanvasManager.Current.GetCanvasByName("Overlay");
		}
        
		if (mainCanvas != null)
		{
			parent = mainCanvas.transform.AddChild(prefab);
		}
        return parent;
	}
}
