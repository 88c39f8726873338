// Stands in for the friend zone's scene file and its row prefab (see SceneTable.cs).
using System.Collections.Generic;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        static Obj FriendTab(string name) { return new Obj(name, "UnityEngine.UI.Button", "FriendZoneTabItemController"); }

        static readonly Dictionary<string, Obj[]> FriendScenes = new Dictionary<string, Obj[]>
        {
            ["FriendZoneScene"] = new[]
            {
                Canvases(),
                new Obj("FriendZoneScene", "FriendZoneSceneController", "SceneNetworkController")
                {
                    Set = new[] { "FriendZoneSceneController._updatingText = _updatingCanvasGroup/Text" },
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "FriendZoneSceneController.OnBackButtonPressed"),
                        new Obj("_friendZoneTabController", "FriendZoneTabController")
                        {
                            Children = new[] { FriendTab("_friendZoneFriendTabItem"), FriendTab("_friendZoneFollowTabItem"), FriendTab("_friendZoneFriendReuqestTabItem"), new Obj("_tabHighLight", "TabHighLightController") },
                        },
                        In("_btnFindPlayer", new Obj("_findPlayer", "UnityEngine.UI.InputField") { Children = new[] { new Obj("Placeholder") { Text = "Tên người chơi" } } }),
                        new Obj("_btnFindPlayer", "UnityEngine.UI.Button", "UnityEngine.CanvasGroup") { Text = "Tìm", Calls = new[] { "onClick -> FriendZoneSceneController.FindPlayer" }, Children = new[] { new Obj("Text", "UnityEngine.UI.Text") } },
                        Button("ButtonInvite", "Mời bạn", "FriendZoneSceneController.OnInviteFacebookClick"),
                        new Obj("_updatingCanvasGroup", "UnityEngine.CanvasGroup") { Children = new[] { new Obj("Text", "UnityEngine.UI.Text") } },
                        new Obj("_friendZoneListScrollView", "FriendZoneListScrollView", "UnityEngine.CanvasGroup")
                        {
                            Set = new[] { "FriendZoneListScrollView._prefabItem = prefab Prefabs/FriendZone/FriendItem" },
                        },
                        // A text over the whole screen that catches the tap closing the panel.
                        new Obj("_layerFriendInfo", "UnityEngine.UI.Text", "LayerFriendInfo"),
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> FriendPrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/FriendZone/FriendItem"] = new Obj("FriendItem", "FriendItemController")
            {
                Set = new[] { "FriendItemController._leftBtnText = ButtonLeft/Text", "FriendItemController._rightBtnText = ButtonRight/Text" },
                Children = new[]
                {
                    Badge("_onlineStatus", "trực tuyến"),
                    Button("ButtonLeft", "", "FriendItemController.AddFriend"),
                    Button("ButtonRight", "", "FriendItemController.PlayWithFriend"),
                },
            },
        };
    }
}
