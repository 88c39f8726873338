// Stands in for the scene files of the profile and ranking screens (ProfileScene, RankingScene) and the prefabs of their lists: game icons, free avatars, ranking rows.
using System.Collections.Generic;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>A tab of the profile's tab bar: a toggle of the bar's group that shows the panel of its type.</summary>
        static Obj ProfileTab(string name, string label, string type, bool on = false)
        {
            var set = new List<string> { "UnityEngine.UI.Toggle._group = ..", "UserTabItemController._profileTabItemType = " + type };
            if (on) set.Add("UnityEngine.UI.Toggle._isOn = true");
            return new Obj(name, "UnityEngine.UI.Image", "UnityEngine.UI.Toggle", "UserTabItemController")
            {
                Set = set.ToArray(),
                Calls = new[] { "onValueChanged -> UserTabItemController.onValueChanged" },
                Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = label } },
            };
        }

        /// <summary>A picture button with no words: its label shows its picture's name.</summary>
        static Obj PictureButton(string name, params string[] types)
        {
            var all = new List<string> { "UnityEngine.UI.Image", "UnityEngine.UI.Button" };
            all.AddRange(types);
            return new Obj(name, all.ToArray()) { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "" } } };
        }

        /// <summary>A picture button whose picture is a player's avatar (AvatarView on the button itself).</summary>
        static Obj AvatarButton(string name, string handler, params string[] types)
        {
            var o = PictureButton(name, types);
            o.Set = new[] { "AvatarView._image = ." };
            o.Calls = new[] { "onClick -> " + handler };
            return o;
        }

        static readonly Dictionary<string, Obj[]> ProfileScenes = new Dictionary<string, Obj[]>
        {
            ["ProfileScene"] = new[]
            {
                Canvases(),
                new Obj("ProfileScene", "ProfileSceneController", "SceneNetworkController")
                {
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "ProfileSceneController.OnBackButtonPressed"),
                        new Obj("TopBar", "UserInfoController"),
                        // The free-avatar picker, hidden until the avatar is tapped.
                        new Obj("_freeAvatar", "UnityEngine.CanvasGroup", "FreeAvatarController")
                        {
                            Set = new[] { "FreeAvatarController._avatarItem = prefab Prefabs/Profile/AvatarItem" },
                        },
                        // The player's avatar is the picture of the button that opens the picker.
                        AvatarButton("_userAvatarView", "AvatarUpdater.AvatarClicked", "AvatarUpdater"),
                        new Obj("Tabs", "UnityEngine.UI.ToggleGroup")
                        {
                            Children = new[]
                            {
                                ProfileTab("TabInfo", "Thông tin", "UserInfo", true),
                                ProfileTab("TabAchievement", "Thành tích", "UserAchievement"),
                                ProfileTab("TabTransfer", "Chuyển Ncoin", "UserTransferMoney"),
                            },
                        },
                        new Obj("_userInfoCanvasGroup", "UserInfoPanelController")
                        {
                            Children = new[] { Badge("_fbLinked", "Facebook"), Badge("_ggLinked", "Google"), Badge("_gameCenterLinked", "Game Center") },
                        },
                        new Obj("_userAchieveCanvasGroup", "UserAchievementController")
                        {
                            Inactive = true,
                            Children = new[]
                            {
                                new Obj("_listGameScrollView") { Set = new[] { "ProfileListGameScrollView._prefabItem = prefab Prefabs/Profile/GameItem" } },
                                Button("ButtonPrev", "<", "UserAchievementController.OnPrevClick"),
                                Button("ButtonNext", ">", "UserAchievementController.OnNextClick"),
                            },
                        },
                        new Obj("_userTransfMoneyCanvasGroup", "UserTransfMoneyController")
                        {
                            Inactive = true,
                            Children = new[]
                            {
                                new Obj("_userReceiveMoney") { Children = new[] { new Obj("Placeholder") { Text = "Tên người nhận" } } },
                                new Obj("_ncoinValue")
                                {
                                    Calls = new[] { "onValueChanged -> UserTransfMoneyController.OnNcoinValueChanged", "onEndEdit -> UserTransfMoneyController.OnEndEditNcoinInputField" },
                                    Children = new[] { new Obj("Placeholder") { Text = "Số Ncoin" } },
                                },
                                Button("ButtonAccept", "Chuyển", "UserTransfMoneyController.AcceptTransfMoney"),
                            },
                        },
                    },
                },
            },
            ["RankingScene"] = new[]
            {
                Canvases(),
                new Obj("RankingScene", "RankingSceneController", "SceneNetworkController")
                {
                    // The rows are the ranking's content, hidden while the friends tab shows its notice.
                    Set = new[] { "RankingSceneController._rankingInfoCanvasGroup = _rankingListPlayerController" },
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "RankingSceneController.OnBackButtonPressed"),
                        new Obj("_rankingTabController")
                        {
                            Children = new[]
                            {
                                new Obj("_rankingGameTabItem", "UnityEngine.UI.Button"),
                                new Obj("_rankingNcoinTabItem", "UnityEngine.UI.Button"),
                                new Obj("_rankingFriendTabItem", "UnityEngine.UI.Button"),
                                new Obj("_tabHighLight", "TabHighLightController"),
                            },
                        },
                        Button("_btnRankingGame", "Chọn game", "RankingSceneController.OnToggleListGameScrollView"),
                        new Obj("_rankingListGameController", "UnityEngine.CanvasGroup")
                        {
                            Set = new[]
                            {
                                "RankingListGameScrollView._prefabItem = prefab Prefabs/Ranking/GameItem",
                                "RankingListGameScrollView._rankingPlayerRect = ../_rankingListPlayerController",
                            },
                        },
                        new Obj("_rankingListPlayerController", "UnityEngine.CanvasGroup", "UnityEngine.UI.ScrollRect")
                        {
                            Set = new[] { "RankingListPlayerScrollView._prefabItem = prefab Prefabs/Ranking/PlayerItem" },
                        },
                        new Obj("_updatingCanvasGroup") { Inactive = true, Children = new[] { new Obj("Notice", "UnityEngine.UI.Text") { Text = "Đang cập nhật..." } } },
                        new Obj("_rankingUserItemController") { Children = new[] { Badge("_imageRanking", "huy chương") } },
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> ProfilePrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/Profile/GameItem"] = PictureButton("GameItem", "ProfileGameItemController"),
            ["Prefabs/Profile/AvatarItem"] = AvatarButton("AvatarItem", "AvatarItem.AvatarSelected", "AvatarView", "AvatarItem"),
            ["Prefabs/Ranking/GameItem"] = PictureButton("GameItem", "RankingGameItemController"),
            ["Prefabs/Ranking/PlayerItem"] = new Obj("PlayerItem", "RankingPlayerItemController") { Children = new[] { Badge("_imageRanking", "huy chương") } },
        };
    }
}
