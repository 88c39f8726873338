// Stands in for the prefab files of a table's own dialogs and layers: settings, chat, buzz, emoticons, invite, player info, report.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>A toggle with its label and the handler its value goes to.</summary>
        static Obj LabelToggle(string name, string label, string handler)
        {
            return new Obj(name, "UnityEngine.UI.Toggle") { Text = label, Calls = new[] { "onValueChanged -> " + handler }, Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } };
        }

        /// <summary>A button of a layer that closes itself with a hide animation: the action, then the animation's end.</summary>
        static Obj LayerAction(string name, string label, string handler)
        {
            return new Obj(name, "UnityEngine.UI.Button")
            {
                Text = label,
                Calls = new[] { "onClick -> " + handler, "onClick -> " + handler.Substring(0, handler.IndexOf('.')) + ".DeactiveUserInfoPanel" },
                Children = new[] { new Obj("Label", "UnityEngine.UI.Text") },
            };
        }

        static Obj TimerToggle(int seconds)
        {
            var toggle = LabelToggle("Timer" + seconds, seconds + " giây", "DialogGameSettingV2.OnToggleTimer" + seconds);
            toggle.Tag = "Toggle Timer " + seconds;
            return InGroup(toggle);
        }

        /// <summary>A toggle of its parent's ToggleGroup: turned on, it turns the others off.</summary>
        static Obj InGroup(Obj toggle)
        {
            toggle.Set = new[] { "UnityEngine.UI.Toggle._group = .." };
            return toggle;
        }

        /// <summary>The object of a field of the top object, made there when the field was filled, moved into the group the prefab or scene holds it in.</summary>
        static Obj In(string group, Obj o)
        {
            o.Set = new[] { "UnityEngine.Transform.parent = ../" + group };
            return o;
        }

        /// <summary>The settings dialog's player counts for a game of that many seats: toggles User2 up to it.</summary>
        static Obj NumPlayers(string name, int seats)
        {
            var toggles = new List<Obj>();
            for (int n = 2; n <= seats; n++) toggles.Add(InGroup(LabelToggle("User" + n, n + " người", "DialogGameSettingV2.OnToggleNumPlayer" + n)));
            return new Obj(name, "UnityEngine.UI.ToggleGroup") { Children = toggles.ToArray() };
        }

        /// <summary>The settings dialog's five bets, Bet0 to Bet4, each with its handler.</summary>
        static readonly string[] BetHandlers = { "OnToggleMoneyBet5k", "OnToggleMoneyBet10k", "OnToggleMoneyBet50k", "OnToggleMoneyBet100k", "OnToggleMoneyBet200k" };
        static readonly string BetPaths = string.Join(", ", Enumerable.Range(0, BetHandlers.Length).Select(i => "_toggleMoneyBet/Bet" + i));

        static readonly Dictionary<string, Obj> TablePrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/DialogGameSetting/DialogGameSetting"] = new Obj("DialogGameSetting", "DialogGameSettingV2")
            {
                Set = new[]
                {
                    "DialogBase._isAutoDismiss = true",
                    "DialogBase._isAutoDestroy = true",
                    "DialogGameSettingV2._listBetMoneyItem = " + BetPaths,
                    "DialogGameSettingV2._listBetMoneyItemToggle = " + BetPaths,
                },
                Children = new[]
                {
                    new Obj("_buttonLeft", "UnityEngine.UI.Button") { Text = "Hủy" },
                    new Obj("_buttonRight", "UnityEngine.UI.Button") { Text = "Đồng ý" },
                    new Obj("_toggleMoneyBet", "UnityEngine.UI.ToggleGroup")
                    {
                        Children = BetHandlers.Select((h, i) => InGroup(new Obj("Bet" + i, "UnityEngine.UI.Toggle", "DialogGameSettingBetMoneyItem")
                        {
                            Calls = new[] { "onValueChanged -> DialogGameSettingV2." + h },
                        })).ToArray(),
                    },
                    new Obj("_moneyBetInputFieldPanel") { Inactive = true },
                    In("_moneyBetInputFieldPanel", new Obj("_inputBetMoney", "UnityEngine.UI.InputField") { Calls = new[] { "onEndEdit -> DialogGameSettingV2.OnEndEditBetMoney" } }),
                    In("_moneyBetInputFieldPanel", new Obj("_realMoneyText", "UnityEngine.UI.Text")),
                    new Obj("_inputPassword", "UnityEngine.UI.InputField") { Calls = new[] { "onEndEdit -> DialogGameSettingV2.OnEndEditPassword" } },
                    NumPlayers("_toggleNumPlayer4", 4),
                    NumPlayers("_toggleNumPlayer5", 5),
                    NumPlayers("_toggleNumPlayer6", 6),
                    In("_timerGroup", new Obj("_toggleTimer", "UnityEngine.UI.ToggleGroup")
                    {
                        Children = new[]
                        {
                            TimerToggle(10), TimerToggle(15), TimerToggle(30),
                        },
                    }),
                    In("_chiatGroup", LabelToggle("_chiatToggle", "Tính chi át", "DialogGameSettingV2.OnToogleChiAt")),
                },
            },
            ["Prefabs/LayerChat/LayerChat"] = new Obj("LayerChat", "LayerChatViewController")
            {
                Set = new[] { "LayerChatViewController._itemPrefab = prefab Prefabs/LayerChat/ChatItem" },
                Children = new[]
                {
                    new Obj("_inputField", "UnityEngine.UI.InputField") { Children = new[] { new Obj("Placeholder") { Text = "Nhập nội dung chat" } } },
                    Button("ButtonSend", "Gửi", "LayerChatViewController.OnSendClick"),
                    Button("ButtonClose", "Đóng", "LayerChatViewController.OnCloseClick"),
                },
            },
            // One quick chat or emoticon of the chat layer.
            ["Prefabs/LayerChat/ChatItem"] = new Obj("ChatItem", "UnityEngine.UI.Button", "UnityEngine.UI.Image") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } },
            ["Prefabs/Buzz/BuzzPanel"] = new Obj("BuzzPanel", "BuzzManager") { Children = new[] { new Obj("_contentText", "UnityEngine.UI.Text") } },
            ["Prefabs/Emoticon/EmoticonItem"] = new Obj("EmoticonItem", "Emoticon"),
            // Each action ends with the hide animation, whose last frame calls DeactiveUserInfoPanel.
            ["Prefabs/LayerUserInfo/LayerUserInfo"] = new Obj("LayerUserInfo", "LayerUserInfoManager", "UnityEngine.Animator", "UnityEngine.RectTransform")
            {
                Children = new[]
                {
                    LayerAction("_PanelKick", "Mời ra khỏi bàn", "LayerUserInfoManager.OnActionKick"),
                    LayerAction("_PanelChangeOwner", "Chuyển chủ bàn", "LayerUserInfoManager.OnActionChangeOwner"),
                    LayerAction("_PanelReport", "Báo xấu", "LayerUserInfoManager.OnActionReport"),
                    LayerAction("_PanelFriend", "Kết bạn", "LayerUserInfoManager.OnActionFriend"),
                    LayerAction("ButtonClose", "Đóng", "LayerUserInfoManager.Hide"),
                    new Obj("_ImageIconLoading") { Text = "Đang tải…", Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } },
                },
            },
            ["Prefabs/LayerInviteListFriend/LayerInviteListFriend"] = new Obj("LayerInviteListFriend", "LayerInviteListFriendManager", "UnityEngine.Animator", "UnityEngine.RectTransform", "UnityEngine.UI.ToggleGroup")
            {
                Children = new[]
                {
                    InGroup(LabelToggle("_ToggleTabLobby", "Sảnh chờ", "LayerInviteListFriendManager.OnValueChanged_TabLobby")),
                    InGroup(LabelToggle("_ToggleTabFriend", "Bạn bè", "LayerInviteListFriendManager.OnValueChanged_TabFriend")),
                    new Obj("_ListViewFriend", "ReuseableListView") { Set = new[] { "ReuseableListView._itemPrefab = prefab Prefabs/LayerInviteListFriend/FriendItem" } },
                    new Obj("_ButtonInvite", "UnityEngine.UI.Button") { Text = "Mời nhanh", Calls = new[] { "onClick -> LayerInviteListFriendManager.OnBtnInviteClick", "onClick -> LayerInviteListFriendManager.DeactiveUserInfoPanel" } },
                    LayerAction("ButtonClose", "Đóng", "LayerInviteListFriendManager.Hide"),
                    new Obj("_TxtNoData", "UnityEngine.UI.Text") { Text = "Không có người chơi nào để mời." },
                    new Obj("_IconWaitting") { Text = "Đang tải…", Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } },
                },
            },
            // A player to invite: tapped, it is picked (a tick) or unpicked.
            ["Prefabs/LayerInviteListFriend/FriendItem"] = new Obj("FriendItem", "UnityEngine.UI.Button", "FriendViewItem")
            {
                Children = new[] { new Obj("_ImageIconCheck") { Text = "✓", Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } } },
            },
            // The invitation a player gets: who invites, to which table; it closes with a hide animation.
            // The invitation popup; its hide clip ends by deactivating it, whether a button or the countdown hides it.
            ["Prefabs/InviteFriend/InviteFriend"] = new Obj("InviteFriend", "InviteFriendManager", "UnityEngine.Animator")
            {
                Set = new[] { "UnityEngine.Animator.clipEvents = isShow=false -> DeactiveInviteFriendPanel" },
                Children = new[]
                {
                    Button("ButtonYes", "Đồng ý", "InviteFriendManager.OnYesBtnClick"),
                    Button("ButtonNo", "Từ chối", "InviteFriendManager.OnCancelBtnClick"),
                },
            },
            ["Prefabs/DialogReport/DialogReport"] = new Obj("DialogReport", "DialogReportV2")
            {
                Set = AutoDismiss,
                Children = new[]
                {
                    new Obj("_buttonCancel", "UnityEngine.UI.Button") { Text = "Hủy" },
                    new Obj("_buttonSubmit", "UnityEngine.UI.Button") { Text = "Gửi" },
                },
            },
        };
    }
}
