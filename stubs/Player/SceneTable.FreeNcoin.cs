// Stands in for the free-coin scene file (FreeNCoinSceneAdd) and the prefabs its lists are made of: the tab header, one panel per kind of tab (daily reward, new player, quests, benefits, gift code) and the inspector wiring of their buttons.
using System;
using System.Collections.Generic;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>A tab's panel: its controller and the CanvasGroup the scene fades, hidden until the tab's data comes.</summary>
        static Obj FreeNcoinPanel(string name, string controller, string[] set, params Obj[] children)
        {
            return new Obj(name, controller, "UnityEngine.CanvasGroup") { Inactive = true, Set = set, Children = children };
        }

        /// <summary>An info popup, hidden and transparent until its button fades it in.</summary>
        static Obj InfoGroup(params Obj[] children)
        {
            return new Obj("mInfoGroup", "UnityEngine.CanvasGroup") { Inactive = true, Set = new[] { "UnityEngine.CanvasGroup.alpha = 0" }, Children = children };
        }

        /// <summary>The seven days of the new-player track.</summary>
        static readonly Obj[] NewPlayerDays = Array.ConvertAll(new[] { 1, 2, 3, 4, 5, 6, 7 }, i =>
            new Obj("Day" + i, "NewUserItemController", "UnityEngine.UI.LayoutElement") { Children = new[] { Badge("_checked", "đã nhận") } });

        static readonly Dictionary<string, Obj[]> FreeNcoinScenes = new Dictionary<string, Obj[]>
        {
            ["FreeNCoinSceneAdd"] = new[]
            {
                new Obj("FreeNCoinSceneAdd", "FreeNcoinSceneController")
                {
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "FreeNcoinSceneController.OnBackButtonPressed"),
                        new Obj("_userMoney", "UnityEngine.UI.Text"),
                        new Obj("_loadingLayer") { Inactive = true },
                        new Obj("_freeNcoinTabScrollView", "FreeNCoinTabScrollViewController", "UnityEngine.CanvasGroup")
                        {
                            Set = new[] { "FreeNCoinTabScrollViewController._tabItem = prefab Prefabs/FreeNcoin/FreeNCoinTabItem" },
                        },
                        FreeNcoinPanel("_newDailyRewardController", "NewDailyRewardController", new[] { "NewDailyRewardController.mDescription = mInfoGroup/mDescription" },
                            new Obj("mNotice", "UnityEngine.UI.Text"),
                            new Obj("mFXUnreceive") { Children = new[] { Button("ButtonReceive", "Nhận thưởng", "NewDailyRewardController.OnClickReceive") } },
                            Badge("mFXReceive", "Đã nhận hôm nay"),
                            Button("ButtonInfo", "Thông tin", "NewDailyRewardController.OnClickInfo"),
                            InfoGroup(new Obj("mDescription", "UnityEngine.UI.Text"))),
                        FreeNcoinPanel("_newUserController", "NewUserController",
                            new[] { "NewUserController.mListNewUserItemController = " + string.Join(", ", Array.ConvertAll(NewPlayerDays, d => "mDays/" + d.Name)) },
                            new Obj("mNotice", "UnityEngine.UI.Text"),
                            new Obj("mTime", "UnityEngine.UI.Text"),
                            new Obj("mDays") { Children = NewPlayerDays },
                            new Obj("mProgress", "UnityEngine.UI.Text"),
                            Badge("mFxUnreceive", "Chưa hoàn thành"),
                            new Obj("mFxReceive") { Children = new[] { Button("ButtonReceive", "Nhận thưởng", "NewUserController.OnClickReceive") } },
                            Badge("mFxReceived", "Đã nhận hôm nay"),
                            Button("ButtonInfo", "Thông tin", "NewUserController.OnClickInfo"),
                            InfoGroup(new Obj("Rules", "UnityEngine.UI.Text") { Text = "Mỗi ngày đăng nhập nhận một phần quà, bảy ngày liền." })),
                        FreeNcoinPanel("_dailyQuestController", "DailyQuestController", new[] { "DailyQuestController._dailyQuestItem = prefab Prefabs/FreeNcoin/DailyQuestItem" }),
                        FreeNcoinPanel("_dailyBenefitController", "DailyBenefitController", new[] { "DailyBenefitController._dailyBenefitItem = prefab Prefabs/FreeNcoin/DailyBenefitItem" }),
                        FreeNcoinPanel("_giftCodeController", "GiftCodeController", new string[0],
                            new Obj("mInputGiftCode", "UnityEngine.UI.InputField")
                            {
                                Calls = new[] { "onValueChanged -> GiftCodeController.OnValueChange" },
                                Children = new[] { new Obj("Placeholder") { Text = "XXXXX-XXXXX-XXXXX" } },
                            },
                            Button("ButtonSubmit", "Xác nhận", "GiftCodeController.Submit")),
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> FreeNcoinPrefabs = new Dictionary<string, Obj>
        {
            // The tab's background is its button; the title and the red dot sit on it.
            ["Prefabs/FreeNcoin/FreeNCoinTabItem"] = new Obj("FreeNCoinTabItem", "FreeNCoinTabItemController")
            {
                Set = new[] { "FreeNCoinTabItemController._title = _backGroundImage/_title", "FreeNCoinTabItemController._noti = _backGroundImage/_noti" },
                Children = new[]
                {
                    new Obj("_backGroundImage", "UnityEngine.UI.Image", "UnityEngine.UI.Button")
                    {
                        Children = new[] { new Obj("_title", "UnityEngine.UI.Text"), Badge("_noti", "mới") },
                    },
                },
            },
            ["Prefabs/FreeNcoin/DailyQuestItem"] = new Obj("DailyQuestItem", "DailyQuestItemController")
            {
                Set = new[] { "DailyQuestItemController._actionBtnText = _actionBtn/Text" },
                Children = new[] { Badge("_receivedImage", "Đã nhận") },
            },
            ["Prefabs/FreeNcoin/DailyBenefitItem"] = new Obj("DailyBenefitItem", "DailyBenefitItemController")
            {
                Set = new[] { "DailyBenefitItemController._actionText = _actionBtn/Text" },
            },
        };
    }
}
