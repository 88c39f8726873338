// Stands in for the settings scene file (SettingScene), the support scene (SupportSceneAdd), and the prefabs of the dialogs and banner every scene may open: support text, image dialog with its logout icon, push banner (the report dialog's is with the table's, SceneTable.Table.cs).
using System.Collections.Generic;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>A settings tab: tapped, it asks the scene to show its panel.</summary>
        static Obj SettingTab(string name, string label, SettingTabItemType type)
        {
            return new Obj(name, "UnityEngine.UI.Button", "SettingTabItemController")
            {
                Text = label,
                Set = new[] { "SettingTabItemController._itemType = " + type },
                Calls = new[] { "onClick -> SettingSceneController.OnTabItemClick(" + name + ")" },
            };
        }

        /// <summary>A two-state switch of the system tab: a slider from 0 to 1 whose value goes to its handler.</summary>
        static Obj Switch(string name, string label, string handler)
        {
            return new Obj(name, "UnityEngine.UI.Slider")
            {
                Calls = new[] { "onValueChanged -> SettingSceneController." + handler },
                Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = label } },
            };
        }

        static readonly Dictionary<string, Obj[]> SettingScenes = new Dictionary<string, Obj[]>
        {
            ["SettingScene"] = new[]
            {
                Canvases(),
                new Obj("SettingScene", "SettingSceneController", "SceneNetworkController")
                {
                    Set = new[]
                    {
                        "SettingSceneController._listTabItem = Tabs/TabSystem, Tabs/TabSupport, Tabs/TabGenCode",
                        "SettingSceneController._sliderSound = _systemPanel/SwitchSound",
                        "SettingSceneController._sliderViberate = _systemPanel/SwitchViberate",
                        "SettingSceneController._sliderInvite = _systemPanel/SwitchInvite",
                        // The code panel is the code's own object, shown and hidden as one.
                        "SettingSceneController._genCodePanel = _genCodeController",
                    },
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "SettingSceneController.OnBackButtonPressed"),
                        new Obj("Tabs")
                        {
                            Children = new[]
                            {
                                SettingTab("TabSystem", "Hệ thống", SettingTabItemType.SYSTEM),
                                SettingTab("TabSupport", "Hỗ trợ", SettingTabItemType.SUPPORT),
                                SettingTab("TabGenCode", "Mã đăng nhập", SettingTabItemType.GENCODE),
                            },
                        },
                        new Obj("_systemPanel", "UnityEngine.CanvasGroup")
                        {
                            Inactive = true,
                            Children = new[]
                            {
                                Switch("SwitchSound", "Âm thanh", "OnValueChanged_Sound"),
                                Switch("SwitchViberate", "Rung", "OnValueChanged_Viberate"),
                                Switch("SwitchInvite", "Chặn lời mời chơi", "OnValueChanged_Invite"),
                            },
                        },
                        new Obj("_supportPanel", "UnityEngine.CanvasGroup")
                        {
                            Inactive = true,
                            Children = new[]
                            {
                                Button("ButtonGuide", "Hướng dẫn", "SettingSceneController.OnGuideBtnClick"),
                                Button("ButtonSupport", "Hỗ trợ", "SettingSceneController.OnSupportBtnClick"),
                                Button("ButtonRating", "Đánh giá", "SettingSceneController.OnRatingBtnClick"),
                                Button("ButtonReport", "Báo xấu", "SettingSceneController.OnReportBtnClick"),
                                Button("ButtonPolicy", "Chính sách", "SettingSceneController.OnPolicyBtnClick"),
                                Button("ButtonLogout", "Đăng xuất", "SettingSceneController.OnLogoutBtnClick"),
                            },
                        },
                        new Obj("_genCodeController", "GenCodeController", "UnityEngine.CanvasGroup")
                        {
                            Inactive = true,
                            Children = new[]
                            {
                                Button("ButtonRefresh", "Làm mới", "SettingSceneController.OnClickGenCode"),
                                Button("ButtonCopy", "Sao chép", "SettingSceneController.OnClickCopyCode"),
                            },
                        },
                        new Obj("_loadingLayer") { Inactive = true, Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Đang tải…" } } },
                    },
                },
            },
            // Opened over the login screen; it only goes back.
            ["SupportSceneAdd"] = new[]
            {
                new Obj("SupportSceneAdd", "BaseSceneControllerV2")
                {
                    Children = new[]
                    {
                        new Obj("Title", "UnityEngine.UI.Text") { Text = "HỖ TRỢ" },
                        Button("ButtonBack", "Quay lại", "BaseSceneControllerV2.OnBackButtonPressed"),
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> SettingPrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/DialogText/DialogSupportText"] = new Obj("DialogSupportText", "DialogTextV2") { Set = AutoDismiss },
            ["Prefabs/DialogImageText/DialogImageText"] = new Obj("DialogImageText", "DialogImageV2") { Set = AutoDismiss },
            ["Prefabs/DialogImageText/IconLogout"] = new Obj("IconLogout", "UnityEngine.UI.Image"),
            // Not on a dialog layer: the banner's parent is the overlay canvas.
            ["Prefabs/DialogPushBanner/DialogPushBanner"] = new Obj("DialogPushBanner", "DialogPushBanner", "UnityEngine.UI.Image")
            {
                Set = new[] { "DialogBase._isAutoDestroy = true" },
            },
        };
    }
}
