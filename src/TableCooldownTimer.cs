/*
 * Shows a numbered countdown on the table, one sprite per second, each popping in from 1.75 scale.
 * When it ends it hides itself and closes the game settings dialog; stopping early does the same.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using CoreFramework;
using DG.Tweening;
using System.Collections.Generic;

public class TableCooldownTimer : MonoBehaviour{
	public Image _cooldownImage;
	
	private bool _isCoolDown = false;
	private int _duration;
	
	private IEnumerator _coroutine;
	
	/// <summary>
	/// A new start stops any running countdown and replaces it, so only one coroutine drives the
	/// sprite.
	/// </summary>
	public void StartCooldown (int duration) {
		gameObject.SetActive(true);
		
		_duration = duration;
		
		// Restart countdown if is counting.
		// Stop first, that start again
		if (_coroutine != null)
			StopCoroutine (_coroutine);
		
		_coroutine = DoCooldown (() => {
			DialogGameSettingV2.CloseGameSetting ();
		});
		StartCoroutine (_coroutine);
	}
	
	private IEnumerator DoCooldown (Action endCountDown = null)
	{
		_cooldownImage.sprite = ResourcesManager.Default.GetSprite(string.Format ("table_number_{0}", _duration));
		_cooldownImage.SetNativeSize ();
		
		// With duration 3 the sprites show 3, 2 and 1, one second apart, and the object hides
		// after about 3 s. A duration of 0 or less still shows its own number for one second,
		// because the loop body runs once.
		do
		{
			_cooldownImage.transform.localScale = Vector3.one * 1.75f;
			_cooldownImage.transform.DOScale (Vector3.one, 0.4f);
			
			yield return new WaitForSeconds(1);
			_duration--;
			
			if (_duration > 0)
			{
				_cooldownImage.sprite = ResourcesManager.Default.GetSprite(string.Format ("table_number_{0}", _duration));
				_cooldownImage.SetNativeSize ();
			}
		}
		while (_duration > 0);
		
		gameObject.SetActive(false);
		
		if (endCountDown != null)
			endCountDown ();
	}
	
	public void StopCoolDown ()
	{
		if (_coroutine != null)
			StopCoroutine (_coroutine);
		
		gameObject.SetActive(false);
		
		DialogGameSettingV2.CloseGameSetting ();
	}
}
