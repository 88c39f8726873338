// Stands in for the scene and prefab files of the mini games: the mini-game layer of the lobby and table scenes (launcher, Tài xỉu panel, flying coins), the JackpotSceneAdd scene and the chat row prefab.
using System;
using System.Collections.Generic;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        const string Sicbo = "Assets.Scripts.View.Scene.SicboScene.";
        const int JackpotRecords = 8;

        /// <summary>The mini-game layer: the draggable launcher that fans out the jackpot and Tài xỉu icons, the Tài xỉu panel (closed) and the coins that fly to the balance.</summary>
        static Obj MiniGames()
        {
            var coins = Array.ConvertAll(new[] { 1, 2, 3 }, i =>
            {
                var coin = Badge("Coin" + i, "xu");
                coin.Inactive = true;
                return coin;
            });
            return new Obj("MiniGame")
            {
                Children = new[]
                {
                    // The launcher is dragged as a whole; where it stands decides which way the icons fan out.
                    new Obj("MiniGameView", "MyClasses.UI.MyUGUIDragHandler", "MiniGameView")
                    {
                        Children = new[]
                        {
                            Icon("mIconMiniGame", "Mini game", "MiniGameView.OnClickMiniGame"),
                            Icon("mIconJacpot", "Hũ", "MiniGameView.OnClickJackpot"),
                            Icon("mIconSicbo", "Tài xỉu", "MiniGameView.OnClickSicbo"),
                        },
                    },
                    new Obj("Sicbo", Sicbo + "SicboController")
                    {
                        // The panel is the detail view's object; the rest of the panel sits in it.
                        Set = new[]
                        {
                            Sicbo + "SicboController.ContentGo = DetailView",
                            Sicbo + "SicboController.SicboTableGo = DetailView/SicboTableGo",
                            Sicbo + "SicboController.TopGo = DetailView/TopGo",
                            Sicbo + "SicboController.BotGo = DetailView/BotGo",
                            Sicbo + "SicboController.ChatGo = DetailView/ChatGo",
                            Sicbo + "SicboController.HistoryGo = DetailView/HistoryGo",
                            Sicbo + "SicboController.RuleGo = DetailView/RuleGo",
                        },
                        Children = new[]
                        {
                            new Obj("DetailView", Sicbo + "SicboDetailView")
                            {
                                Inactive = true,
                                Children = new[]
                                {
                                    new Obj("SicboTableGo"),
                                    new Obj("TopGo")
                                    {
                                        Children = new[]
                                        {
                                            Button("ButtonHistory", "Lịch sử", Sicbo + "SicboController.BtnHistory"),
                                            Button("ButtonRule", "Luật chơi", Sicbo + "SicboController.BtnRule"),
                                            Button("ButtonChat", "Chat", Sicbo + "SicboController.BtnChat"),
                                            Button("ButtonClose", "Đóng", Sicbo + "SicboController.CloseSico"),
                                            new Obj("UserInfo", "UserInfoController"),
                                        },
                                    },
                                    new Obj("BotGo")
                                    {
                                        Inactive = true,
                                        Children = new[]
                                        {
                                            Button("ButtonBetTai", "Đặt Tài", Sicbo + "SicboDetailView.BtnBetMax"),
                                            Button("ButtonBetXiu", "Đặt Xỉu", Sicbo + "SicboDetailView.BtnBetMin"),
                                        },
                                    },
                                    new Obj("ChatGo", "SicboChatView")
                                    {
                                        Inactive = true,
                                        Children = new[]
                                        {
                                            new Obj("TextChat") { Set = new[] { "ListTextChatViewController._itemPrefab = prefab Prefabs/Sicbo/ItemTextChat" } },
                                            Button("ButtonGuessTai", "Đoán Tài", "SicboChatView.BtnGuessBig"),
                                            Button("ButtonGuessXiu", "Đoán Xỉu", "SicboChatView.BtnGuessSmall"),
                                            Button("ButtonSend", "Gửi", "SicboChatView.BtnSendText"),
                                            Button("ButtonCloseChat", "Đóng", "SicboChatView.BtnClose"),
                                        },
                                    },
                                    new Obj("HistoryGo", Sicbo + "SicboHistoryView")
                                    {
                                        Inactive = true,
                                        Children = new[] { Button("ButtonCloseHistory", "Đóng", Sicbo + "SicboHistoryView.BtnClose") },
                                    },
                                    new Obj("RuleGo", Sicbo + "SicboRuleView")
                                    {
                                        Inactive = true,
                                        Children = new[] { Button("ButtonCloseRule", "Đóng", Sicbo + "SicboRuleView.BtnClose") },
                                    },
                                },
                            },
                            new Obj("GoldEffectView")
                            {
                                Set = new[] { "MiniGameGoldEffectView.mIcons = Coin1, Coin2, Coin3" },
                                Children = coins,
                            },
                        },
                    },
                },
            };
        }

        /// <summary>A button on an object a behaviour's field already made: it gets its label.</summary>
        static Obj Icon(string name, string label, string handler)
        {
            var icon = Button(name, label, handler);
            icon.Children = new[] { new Obj("Label", "UnityEngine.UI.Text") };
            return icon;
        }

        static Obj[] Records(string type)
        {
            var records = new Obj[JackpotRecords];
            for (int i = 0; i < records.Length; i++) records[i] = new Obj("Record" + (i + 1), type);
            return records;
        }

        static readonly Dictionary<string, Obj[]> MiniGameScenes = new Dictionary<string, Obj[]>
        {
            // Opened over the lobby: the jackpot of JackpotController.GameID, a detail and a history tab.
            ["JackpotSceneAdd"] = new[]
            {
                new Obj("JackpotSceneAdd", "JackpotSceneController")
                {
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "JackpotSceneController.OnBackButtonPressed"),
                        Button("TabDetail", "Chi tiết", "JackpotSceneController.OnClickTabDetail"),
                        Button("TabHistory", "Lịch sử", "JackpotSceneController.OnClickTabHistory"),
                        new Obj("_tabDetail") { Children = new[] { new Obj("_groupRecord") { Children = Records("JackpotDetailRecordView") } } },
                        new Obj("_tabHistory") { Children = new[] { new Obj("_groupRecord") { Children = Records("JackpotHistoryRecordView") } } },
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> MiniGamePrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/Sicbo/ItemTextChat"] = new Obj("ItemTextChat", "ItemTextChat", "UnityEngine.UI.LayoutElement"),
        };
    }
}
