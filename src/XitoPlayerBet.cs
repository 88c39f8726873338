/*
 * Animates a bet amount moving from one transform to another. Show creates the prefab
 * asynchronously under "Main" and places it at showPos when it arrives. ShowLayer writes the
 * formatted amount, moves the object to targetPos over 0.85 s and destroys it on arrival.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class XitoPlayerBet : MonoBehaviour
{
	public Text _betMoney;

	public static void Show(long money, Transform showPos, Transform targetPos)
	{
		GeneralFactory.CreatePrefabAsync("Prefabs/Xito/PlayerMoneyBet", obj =>
		{
			var sub = obj.transform.GetOrAddComponent<XitoPlayerBet>();
			// Positions are read when the prefab arrives, not when Show is called.
			sub.transform.position = showPos.position;
			
			sub.ShowLayer(money, targetPos);
		}, "Main");
	}
	
	public void ShowLayer(long money, Transform targetPos)
	{
		UpdateBetMoney(money);

		transform.DOMove(targetPos.position, 0.85f)
			.OnComplete(() =>
			{
				Destroy(gameObject);
			});
	}

	private void UpdateBetMoney(long money)
	{
		_betMoney.text = Converter.ConverMoneyToString(money);
	}
}
