/*
 * Shows the user's coin balance: Start reads it from the profile and starts message listening,
 * after which OnUpdateCurrentUserMoney rewrites the label whenever a new balance arrives.
 * OnDestroy stops the listening.
 */
using CoreFramework.MessageEvent;
using MessageShared;
using NativeUtilities.PhoneNative;
using UnityEngine;
using UnityEngine.UI;
using CoreFramework.Singleton;
using System;

public class UserInfoController : MonoMessageListener, IUpdateCurrentUserMoney
{
    public Text _userNCoinValue;
    public Image _userVipValue;

    void Start()
    {
        // Listening starts before the first read so later balance updates reach this label.
        StartListenMessage();
        String currentCoin = Converter.ConverMoneyToString(ProfileController.Default.Profile.Money);
        _userNCoinValue.text = currentCoin;
    }

    void OnDestroy()
    {
		EndListenMessage();
    }

	public void OnUpdateCurrentUserMoney(Int64 userMoney)
	{
		// Same formatting as the first value shown in Start.
		_userNCoinValue.text = Converter.ConverMoneyToString(userMoney);
	}
}
