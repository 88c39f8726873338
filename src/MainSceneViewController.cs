/*
 * Runs the lobby main screen. On start it sends pending attribution data once, shows a pending
 * free-coin dialog, and plays the entry animation. It also requests notifications, jackpot info
 * and the last purchase. Touching a menu item opens the game entry, event or shop scene, playing
 * the exit animation for the first two. The shop and event badges follow
 * IngameNotificationController through OnUpdateIngameNotification.
 */
using System.Collections;
using System.Collections.Generic;
using CoreFramework;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using MessageUI.IngameNotification;
using UnityEngine.Purchasing;
using com.velretor.nplay.proto;


public class MainSceneViewController : BaseSceneControllerV2, IIngameNotiInfo, CoreFramework.MessageEvent.IMessageEventListener
{
	private static readonly string CLASS_NAME = "MainSceneViewController";

	//BG Image
	[SerializeField] private Image _mainImage;
	[SerializeField] private List<Image> _mainGlowImage;

	[SerializeField] private Image _eventImage;
	
	
	[SerializeField] private Image _shopImage;
	//Top Bar
	[SerializeField] private CanvasGroup _topBarCvGroup;
	
	
	//Icon Animator
	[SerializeField] private MainSceneIconAnimator _iconAnimator;
	//Ingame Notification
	[SerializeField] private GameObject _iconSpecialDeal;
	[SerializeField] private GameObject _eventNoti;
	[SerializeField] private GameObject _shopNoti;


	void Start ()
	{
		base.Init ();


		StartListenMessage();

		var lobbyCTL = LobbyController.Default;

		//2) parse Appsflyer
		var afData = lobbyCTL.AppsFlyerData;
        Debug.Log("appsFlyerData ===========> "+afData);
        if (afData != null)
		{
			// The attribution data is sent and then cleared, so coming back to this scene does not
			// send it again.
			NetworkService.SystemService
				.UpdateAppsflyer (afData.CampaignId, afData.MediaSourceId);

			lobbyCTL.AppsFlyerData = null;
		}
		
		//3) NeedShowFreeNcoin => Show dialog
		if (lobbyCTL.NeedShowFreeNcoin)
		{
			// The flag is cleared after showing, so the dialog appears once for each time it is
			// set.
			FreeNcoinSceneController.Show ();
			lobbyCTL.NeedShowFreeNcoin = false;
		}
		
		//4) Animation image from alpha 0 to 1 ;
		InTransitionScene ();

		//Load Ingame Notification
		if (!IngameNotificationController.Default.IsDataLoaded) {
			// The request is sent only if nothing has been loaded yet; the badges are drawn right
			// after from the data already held.
			NetworkService.SystemService.GetIngameNotification ();
		}
		OnUpdateIngameNotification ();
		
		//6) Load Jackpot
		NetworkService.SystemSubService.JackpotService.GetJackpotInfo();
		
		//7) Process last transaction
		InappPurchaser.Default.ProcessLastTransaction();

	}


	/// <summary>
	/// Each image starts at alpha 0.1 and 90% of its final scale and reaches full alpha and scale
	/// in 0.3 s. Event and shop rest at 0.7 scale, so they start at 0.63.
	/// </summary>
	protected override void InTransitionScene ()
	{

		_mainImage.DOFade(1, 0.3f).ChangeStartValue(0.1f);
		foreach (var img in _mainGlowImage)
		{
			img.DOFade(1, 0.3f).ChangeStartValue(0.1f);
			img.transform.DOScale(Vector3.one, 0.3f).ChangeStartValue(Vector3.one*0.9f);
		}
		
		_eventImage.DOFade(1,0.3f).ChangeStartValue(0.1f);
		_shopImage.DOFade(1,0.3f).ChangeStartValue(0.1f);


		_mainImage.transform.DOScale(Vector3.one, 0.3f).ChangeStartValue(Vector3.one*0.9f);
		_eventImage.transform.DOScale(Vector3.one * 0.7f, 0.3f).ChangeStartValue(Vector3.one * 0.7f * 0.9f);
		_shopImage.transform.DOScale(Vector3.one * 0.7f, 0.3f).ChangeStartValue(Vector3.one * 0.7f * 0.9f);

		_iconAnimator.ShowAllParticle();
		
	}

	/// <summary>
	/// Plays the entry animation in reverse. Fades take 0.3 s but scales take 0.5 s. The shadows
	/// and glow switch off only once the main image has faded out, and the top bar drops to half
	/// alpha.
	/// </summary>
	protected override void OutTransitionScene ()
	{
		_HideIngameNotification ();
		_mainImage.DOFade(0, 0.3f).OnComplete(() => { _iconAnimator.HideAllItemEffect (); });
		foreach (var img in _mainGlowImage)
		{
			img.DOFade(0, 0.3f);
			img.transform.DOScale(Vector3.one*0.9f, 0.5f);
		}
		_eventImage.DOFade(0, 0.3f);
		_shopImage.DOFade(0, 0.3f);


		_mainImage.transform.DOScale(Vector3.one * 0.9f, 0.5f);
		_eventImage.transform.DOScale(Vector3.one * 0.7f * 0.9f, 0.5f);
		_shopImage.transform.DOScale(Vector3.one * 0.7f * 0.9f, 0.5f);

		_topBarCvGroup.DOFade (0.5f, 0.3f);

		_iconAnimator.HideAllParticle();
	}
	
	

	public void OnItemTouched(int index)
	{
		// The overlay is shown first. Indices 0 and 1 play the exit animation and switch scenes
		// 0.3 s later. Index 2 loads the shop at once without it. Any other index dismisses the
		// overlay again.
		LoadingIndicator.ShowNoIndicator ();

		if (index == 0)
		{
			StartCoroutine (ChangeToEntryScene ());
		}
		else if (index == 1)
		{
			StartCoroutine (ChangeToEventV2Scene());

		}
		else if (index == 2)
		{
			// Change to ShopScene
			CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.LoadScene("ShopSceneAddV3");

			// Opening the shop clears its badge unless the status is ON_MANDATORY, which stays as
			// it is.
			if (IngameNotificationController.Default.GetShopStatus() != NotifyStatusType.ON_MANDATORY)
			{
				IngameNotificationController.Default.SetShopStatus(NotifyStatusType.OFF);
			}
			IngameNotificationController.Default.UpdateNotification();
		}
		else
		{
			LoadingIndicator.Dismiss ();
		}
	}

	private IEnumerator ChangeToEntryScene (float time = 0.3f )
	{
		OutTransitionScene ();
		yield return new WaitForSeconds (time);
		CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.LoadScene("GameEntryScene", true, false);
	}

	private IEnumerator ChangeToEventV2Scene (float t = 0.3f)
	{
		OutTransitionScene();
		yield return new WaitForSeconds (t);
		EventSceneV2Controller.Show();
	}

	

	void OnDestroy ()
	{
		EndListenMessage();
	}

	public void OnUpdateIngameNotification() {
		//--- SHOP
		_shopNoti.SetActive (IngameNotificationController.Default.GetShopStatus() != NotifyStatusType.OFF);
		//--- EVENT
		_eventNoti.SetActive (IngameNotificationController.Default.GetEventStatus());
	}

	private void _HideIngameNotification () {
		_shopNoti.SetActive (false);
		_eventNoti.SetActive (false);
	}

	public override void OnBackButtonPressed ()
	{
		// The quit dialog opens only when the base controller reports the scene as backable.
		if (IsBackable ()) {
			Dialog.ShowDialogQuit ();
		}
	}

	public void OnProfileBtnClick()
	{
	}

	public void OnMailBtnClick()
	{
	}

	public void OnFreeNcoinBtnClick()
	{
	}

	public void OnRankBtnClick()
	{
	}

	public void OnFriendBtnClick()
	{
	}
}
