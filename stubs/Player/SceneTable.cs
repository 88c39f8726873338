// Stands in for the scene and prefab files: per scene its root objects, per prefab path its objects, each with its behaviours (type names, resolved against the game's assembly) and inspector wiring.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityPlayer
{
    /// <summary>One object of a scene or prefab file. A child named like a serialized field the behaviours above already filled is that object, given more.</summary>
    sealed class Obj
    {
        public readonly string Name;
        public readonly string[] Types;
        public Obj[] Children = new Obj[0];
        /// <summary>"[Type.]event -> Type.Method": a persistent call from a UnityEvent of this object to a behaviour of the same object, else of the same scene or prefab.</summary>
        public string[] Calls = new string[0];
        /// <summary>"Type.field = value": a serialized field (or an engine component's property) as the file sets it; a reference is a path from the object ("." or "" is the object, ".." its parent), a list's paths are comma-separated.</summary>
        public string[] Set = new string[0];
        /// <summary>The text of the first Text at or under the object (a button's label).</summary>
        public string Text;
        public string Tag;
        /// <summary>Saved inactive in the file (a hidden panel, a dropdown).</summary>
        public bool Inactive;

        public Obj(string name, params string[] types)
        {
            Name = name;
            Types = types;
        }
    }

    /// <summary>The scene and prefab files. Each part of the game keeps its own in a file beside this one (SceneTable.Shop.cs, ...): static fields named *Scenes and *Prefabs, joined here.</summary>
    static partial class SceneTable
    {
        static SceneTable()
        {
            foreach (var f in typeof(SceneTable).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (f.Name != nameof(Scenes) && f.GetValue(null) is Dictionary<string, Obj[]> scenes) foreach (var e in scenes) Scenes.Add(e.Key, e.Value);
                if (f.Name != nameof(Prefabs) && f.GetValue(null) is Dictionary<string, Obj> prefabs) foreach (var e in prefabs) Prefabs.Add(e.Key, e.Value);
            }
        }

        /// <summary>The scene's canvases; the overlay carries a full-screen image, which a dialog opened without a layer of its own (the push banner) fades as it goes.</summary>
        static Obj Canvases()
        {
            return new Obj("Canvas", "CoreFramework.UI.CanvasManager") { Children = new[] { new Obj("Main", "UnityEngine.Canvas"), new Obj("Overlay", "UnityEngine.Canvas", "UnityEngine.UI.Image") } };
        }

        static Obj Toggle(string name, string label, string handler)
        {
            return new Obj(name) { Calls = new[] { "onValueChanged -> " + handler }, Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = label } } };
        }

        static Obj Button(string name, string label, string handler)
        {
            return new Obj(name, "UnityEngine.UI.Button") { Text = label, Calls = new[] { "onClick -> " + handler } };
        }

        /// <summary>A small mark with its meaning as text (a red dot, a badge, an icon).</summary>
        static Obj Badge(string name, string meaning)
        {
            return new Obj(name) { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = meaning } } };
        }

        /// <summary>The lobby's game icons, one per game the lobby shows; each shows its game's picture.</summary>
        static readonly Obj[] GameIcons = Array.ConvertAll(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, i =>
            new Obj("IconGame" + i, "UnityEngine.UI.Button", "IconGameView") { Children = new[] { Badge("_iconJackpot", "Hũ") } });

        /// <summary>A table's scene: the room view (header, buttons by role, countdown, leave menu), the game's controller and its seats.</summary>
        static Obj[] Table(string scene, SeatType seatType, string[] controllers, params string[] settings)
        {
            var types = new List<string>(controllers) { "SceneNetworkController" };
            var seats = new Obj[(int)seatType];
            for (int i = 0; i < seats.Length; i++) seats[i] = Seat("Seat" + i);
            var seatMgr = new Obj("_seatMgr", "SeatManager")
            {
                Set = new[] { "SeatManager._seatType = " + seatType, "SeatManager._seats = " + string.Join(", ", Array.ConvertAll(seats, x => x.Name)) },
                Children = seats,
            };
            var set = new List<string>(settings) { "GameBoardManager._roomMaxPlayer = " + (int)seatType };
            var view = new Obj("_uiViewMgr", "GameBoardManager")
            {
                Set = set.ToArray(),
                Children = new[]
                {
                    // The back icon, which marks a leave registered for the end of the hand.
                    new Obj("Top") { Children = new[] { new Obj("Left") { Children = new[] { new Obj("PanelBtnBack") { Children = new[] { new Obj("Image", "UnityEngine.UI.Image") } } } } } },
                    Button("_buttonBack", "Rời bàn", "GameSceneBaseController.OnLeaveGame"),
                    Button("_buttonBuzz", "Buzz", "GameBoardManager.OnBuzzBtnClick"),
                    Button("_buttonChat", "Chat", "GameBoardManager.OnChatBtnClick"),
                    Button("_buttonShop", "Cửa hàng", "GameBoardManager.OnShopBtnClick"),
                    Button("_buttonSoundOn", "Âm thanh: bật", "GameBoardManager.OnSoundOnBtnClick"),
                    Button("_buttonViberate", "Âm thanh: rung", "GameBoardManager.OnViberateBtnClick"),
                    Button("_buttonSoundOff", "Âm thanh: tắt", "GameBoardManager.OnSoundOffBtnClick"),
                    Button("_buttonSetting", "Cài đặt bàn", "GameBoardManager.OnSettingBtnClick"),
                    Button("_buttonReady", "Sẵn sàng", "GameBoardManager.OnReadyBtnClick"),
                    Button("_buttonStart", "Bắt đầu", "GameBoardManager.OnStartBtnClick"),
                },
            };
            var leaveMenu = new Obj("RegisterLeaveView", "MenuRegisterRegisterView")
            {
                Set = new[]
                {
                    "MenuRegisterRegisterView.TxtNormalLeaverRoom = MenuRegisterLeave/ButtonNormalLeave/Text",
                    "MenuRegisterRegisterView.TxtLeaveRoomAndPlayNowl = MenuRegisterLeave/ButtonLeaveAndPlayNow/Text",
                    "MenuRegisterRegisterView.ItemNormalLeaverRoom = MenuRegisterLeave/ButtonNormalLeave",
                    "MenuRegisterRegisterView.ItemLeaverRoomAndPlayNow = MenuRegisterLeave/ButtonLeaveAndPlayNow",
                    "MenuRegisterRegisterView.ItemLeaverRoomNow = MenuRegisterLeave/ButtonLeaveNow",
                },
                Children = new[]
                {
                    new Obj("MenuRegisterLeave")
                    {
                        Inactive = true,
                        Children = new[]
                        {
                            Button("ButtonNormalLeave", "Đăng Ký Rời Phòng", "MenuRegisterRegisterView.ChooseNormalLeaveRoom"),
                            Button("ButtonLeaveAndPlayNow", "Chuyển Phòng", "MenuRegisterRegisterView.ChooseLeaveRoomAndPlayRoom"),
                            Button("ButtonLeaveNow", "Rời Phòng Ngay", "MenuRegisterRegisterView.ChooseLeaveRoomNow"),
                        },
                    },
                },
            };
            var root = new Obj(scene, types.ToArray())
            {
                // The game's controller shares the room view's seats (left to itself, it would get an empty seat manager of its own).
                Set = new[] { "GameSceneBaseController._seatMgr = _seatMgr" },
                // The table's network events reach the room view (a refused request unlocks the game's controls).
                Calls = new[]
                {
                    "SceneNetworkController.OnReLogin -> GameSceneViewController.OnRelogin",
                    "SceneNetworkController.OnReconnected -> GameSceneViewController.OnReconnected",
                    "SceneNetworkController.OnStartReconnecting -> GameSceneViewController.OnStartReconnecting",
                    "SceneNetworkController.OnErrorNotice -> GameSceneViewController.OnNotifyError",
                },
                Children = new[] { view, seatMgr, leaveMenu, new Obj("_autoStartTimer", "TableCooldownTimer") { Inactive = true } },
            };
            return new[] { Canvases(), root, MiniGames() };
        }

        /// <summary>A seat: tapped empty it invites, tapped taken it shows the player; crown, ready badge and chat bubble show when set.</summary>
        static Obj Seat(string name)
        {
            // Each seat's own parts; left unset, a seat would point at the first seat's.
            var parts = new[] { ("_avatar", "AvatarView"), ("_money", "MoneyText"), ("_timer", "SeatTimer"), ("_distributionDestination", "SeatDistributeDestination"),
                ("_chatPanel", "ChatPanel"), ("_winMoneyUpdater", "SeatMoneyUpdater") };
            return new Obj(name, "Seat", "UnityEngine.UI.Button", "SeatEventMgr")
            {
                Calls = new[] { "onClick -> SeatEventMgr.OnClick" },
                Set = Array.ConvertAll(parts, p => "Seat." + p.Item1 + " = " + p.Item1),
                Children = new[]
                {
                    // The empty and lock icons share a group: one on turns the other off; a taken seat has both off.
                    new Obj("IconGroup", "UnityEngine.UI.ToggleGroup") { Set = new[] { "UnityEngine.UI.ToggleGroup.allowSwitchOff = true" } },
                    new Obj("_iconEmpty", "UnityEngine.UI.Toggle") { Text = "Mời", Set = new[] { "UnityEngine.UI.Toggle._group = ../IconGroup" }, Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } },
                    new Obj("_iconLock", "UnityEngine.UI.Toggle") { Text = "Khóa", Set = new[] { "UnityEngine.UI.Toggle._group = ../IconGroup" }, Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } },
                    new Obj("_iconCrown") { Text = "Chủ bàn", Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } },
                    new Obj("_ready") { Text = "Sẵn sàng", Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } },
                    new Obj("_avatar", "AvatarView"),
                    new Obj("_money", "MoneyText"),
                    new Obj("_timer", "SeatTimer"),
                    new Obj("_distributionDestination", "SeatDistributeDestination"),
                    new Obj("_chatPanel", "ChatPanel") { Inactive = true },
                    new Obj("_winMoneyUpdater", "SeatMoneyUpdater"),
                },
            };
        }

        /// <summary>A row of the board list: a bet (V2) or a table (V1).</summary>
        static Obj RoomItem(string name, params Obj[] marks)
        {
            return new Obj(name, "UnityEngine.UI.Button", "RoomViewItem") { Children = marks };
        }

        static readonly Dictionary<string, Obj[]> Scenes = new Dictionary<string, Obj[]>
        {
            ["LoginScene"] = new[]
            {
                Canvases(),
                new Obj("LoginScene", "LoginSceneViewController", "SceneNetworkController")
                {
                    Calls = new[]
                    {
                        "SceneNetworkController.OnConnected -> LoginSceneViewController.OnConnectSuccess",
                        "SceneNetworkController.OnLoginSuccess -> LoginSceneViewController.OnUserLoginSuccess",
                    },
                    Children = new[]
                    {
                        Button("_buttonFacebook", "Facebook", "LoginSceneViewController.OnFacebookButtonClick"),
                        Button("_buttonGooglePlus", "Google", "LoginSceneViewController.OnGooglePlusButtonClick"),
                        Button("_buttonGameCenter", "Game Center", "LoginSceneViewController.OnGameCenterButtonClick"),
                        Button("ButtonGuest", "Chơi ngay", "LoginSceneViewController.OnPlayAsGuestButtonClick"),
                        Button("ButtonSupport", "Hỗ trợ", "LoginSceneViewController.OnSupportBtnClick"),
                        new Obj("_zoomEffectLayer", "UnityEngine.CanvasGroup"),
                    },
                },
            },
            ["GameEntryScene"] = new[]
            {
                Canvases(),
                // A root of its own, set up before the scene controller's Start opens it.
                new Obj("Menu", "GameEntryMenuController", "UnityEngine.UI.Image")
                {
                    Children = new[]
                    {
                        Button("ButtonProfile", "Hồ sơ", "GameEntrySceneController.OnProfileClick"),
                        Button("ButtonMailBox", "Hộp thư", "GameEntrySceneController.OnMailBoxClick"),
                        Button("ButtonRanking", "Xếp hạng", "GameEntrySceneController.OnRankingClick"),
                        Button("ButtonFriend", "Bạn bè", "GameEntrySceneController.OnFriendClick"),
                        Button("ButtonFreeNcoin", "Nhận xu", "GameEntrySceneController.OnFreeNcoinClick"),
                        Badge("_mailBoxRedDot", "thư mới"),
                        Badge("_freeNcoinRedDot", "xu miễn phí"),
                    },
                },
                new Obj("GameEntryScene", "GameEntrySceneController", "SceneNetworkController")
                {
                    Calls = new[] { "SceneNetworkController.OnReconnected -> GameEntrySceneController.OnReconnected" },
                    Children = new[]
                    {
                        new Obj("mGroupTop", "UnityEngine.CanvasGroup")
                        {
                            Children = new[]
                            {
                                Button("ButtonBack", "Thoát", "GameEntrySceneController.OnBackButtonPressed"),
                                Button("ButtonShop", "Cửa hàng", "GameEntrySceneController.OnShopClick"),
                                Button("ButtonEvent", "Sự kiện", "GameEntrySceneController.OnEventClick"),
                                Button("ButtonSetting", "Cài đặt", "GameEntrySceneController.OnSettingClick"),
                                // The player's balance.
                                new Obj("UserInfo", "UserInfoController"),
                            },
                        },
                        new Obj("mGameListController")
                        {
                            Set = new[] { "GameEntryGameListController.mIconGameViews = " + string.Join(", ", Array.ConvertAll(GameIcons, i => i.Name)) },
                            Children = GameIcons,
                        },
                    },
                },
                MiniGames(),
            },
            ["BoardListScene"] = new[]
            {
                Canvases(),
                new Obj("BoardListScene", "BoardListSceneController", "SceneNetworkController")
                {
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "BoardListSceneController.OnBackButtonPressed"),
                        new Obj("_tabController")
                        {
                            Children = new[]
                            {
                                new Obj("TabBet", "UnityEngine.UI.Button") { Text = "Mức cược" },
                                new Obj("TabNormal", "UnityEngine.UI.Button") { Text = "Bình dân" },
                                new Obj("TabBoss", "UnityEngine.UI.Button") { Text = "Đại gia" },
                                new Obj("TabVip", "UnityEngine.UI.Button") { Text = "VIP" },
                            },
                        },
                        new Obj("_listViewController")
                        {
                            Children = new[]
                            {
                                Button("ButtonMoneySorter", "Sắp xếp theo mức cược", "BoardListListViewController.OnMoneySorterClick"),
                                new Obj("_moneySorterDropdown")
                                {
                                    Inactive = true,
                                    Children = new[]
                                    {
                                        Button("ButtonAscending", "Cược thấp trước", "BoardListListViewController.OnSortAscendingClick"),
                                        Button("ButtonDescending", "Cược cao trước", "BoardListListViewController.OnSortDescendingClick"),
                                    },
                                },
                                new Obj("_listViewBet") { Set = new[] { "ReuseableListView._itemPrefab = prefab Prefabs/BoardList/BetItem" } },
                                new Obj("_listViewRoom") { Set = new[] { "ReuseableListView._itemPrefab = prefab Prefabs/BoardList/RoomItem" } },
                                new Obj("_textNoRoom") { Text = "Không có bàn nào phù hợp.", Inactive = true },
                                new Obj("Tutorial", "BoardListTutorialController")
                                {
                                    Children = new[]
                                    {
                                        new Obj("_overlay", "UnityEngine.UI.Image")
                                        {
                                            Inactive = true,
                                            Children = new[]
                                            {
                                                new Obj("Guide", "UnityEngine.UI.Text") { Text = "Chọn mức cược hoặc bàn để vào chơi; sắp xếp bàn theo mức cược ở đây." },
                                                Button("ButtonGotIt", "Đã hiểu", "BoardListTutorialController.Hide"),
                                            },
                                        },
                                    },
                                },
                            },
                        },
                        new Obj("_inputSearch") { Children = new[] { new Obj("Placeholder") { Text = "Số bàn" } } },
                        Button("ButtonSearch", "Tìm bàn", "BoardListSceneController.OnSearchClick"),
                        Button("ButtonFilter", "Lọc bàn", "BoardListSceneController.OnFilterClick"),
                        Button("ButtonCreateRoom", "Tạo bàn", "BoardListSceneController.OnCreateRoomClick"),
                        Button("ButtonPrivate", "Bàn riêng", "BoardListSceneController.OnPrivateTableClick"),
                        Button("ButtonPlayNow", "Chơi ngay", "BoardListSceneController.OnPlayNowClick"),
                        Button("ButtonPlayWithDealer", "Chơi với nhà cái", "BoardListSceneController.OnPlayWithDealerClick"),
                    },
                },
            },
            // The tables: the room view, the game's controller and the game's seats.
            ["GameTLMNScene"] = TienLenTable(),
            ["GamePhomScene"] = PhomTable(),
            ["GameXitoScene"] = XitoTable(),
            ["GameBaicaoScene"] = BaCayTable("GameBaicaoScene", false),
            ["GameBaicaoDealerScene"] = BaCayTable("GameBaicaoDealerScene", true),
            ["GameLiengScene"] = LiengTable(),
        };

        static readonly string[] AutoDismiss = { "DialogBase._isAutoDismiss = true", "DialogBase._isAutoDestroy = true" };

        static readonly Dictionary<string, Obj> Prefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/DialogLayer/DialogLayer"] = new Obj("DialogLayer", "UnityEngine.UI.Image", "UnityEngine.UI.Button") { Tag = "DialogLayer" },
            ["Prefabs/DialogText/DialogText"] = new Obj("DialogText", "DialogTextV2")
            {
                Set = AutoDismiss,
                Children = new[]
                {
                    new Obj("_buttonLeft", "UnityEngine.UI.Button") { Text = "Hủy" },
                    new Obj("_buttonMiddle", "UnityEngine.UI.Button") { Text = "Đồng ý" },
                    new Obj("_buttonRight", "UnityEngine.UI.Button") { Text = "Đồng ý" },
                },
            },
            ["Prefabs/BoardList/BetItem"] = RoomItem("BetItem", new Obj("_roomNumber") { Text = "Mức cược" }, Badge("_iconJackpot", "hũ")),
            ["Prefabs/BoardList/RoomItem"] = RoomItem("RoomItem", Badge("_sliderMaxPlayer", "đầy"), Badge("_iconLock", "khóa")),
            ["Prefabs/DialogInput/DialogInput"] = new Obj("DialogInput", "DialogInputV2") { Set = AutoDismiss },
            ["Prefabs/SettingBoardList/SettingBoardList"] = new Obj("SettingBoardList", "SettingBoardListManager", "UnityEngine.Animator")
            {
                Children = new[]
                {
                    Toggle("_toggleLockedRoom", "Ẩn bàn khóa", "SettingBoardListManager.OnValueChanged_LockedRoom"),
                    Toggle("_toggleFullRoom", "Ẩn bàn đầy", "SettingBoardListManager.OnValueChanged_FullRoom"),
                    Toggle("_toggleEmptyRoom", "Ẩn bàn trống", "SettingBoardListManager.OnValueChanged_EmptyRoom"),
                    // The hide animation's last frame calls DeactiveSettingPanel.
                    new Obj("ButtonClose", "UnityEngine.UI.Button")
                    {
                        Text = "Đóng",
                        Calls = new[] { "onClick -> SettingBoardListManager.OnReportBtnClick", "onClick -> SettingBoardListManager.DeactiveSettingPanel" },
                    },
                },
            },
            ["Prefabs/LoadingIndicator/LoadingIndicator"] = new Obj("LoadingIndicator", "LoadingIndicator"),
            ["Prefabs/Toast/ToastPanel"] = new Obj("ToastPanel") { Children = new[] { new Obj("Text", "UnityEngine.UI.Text") } },
            ["Prefabs/DialogNewUser/DialogNewUser"] = new Obj("DialogNewUser", "DialogNewUser", "UnityEngine.UI.VerticalLayoutGroup")
            {
                Set = new[]
                {
                    "DialogBase._isAutoDestroy = true",
                    "DialogNewUser.mMessage = MessagePanel/Message",
                    "DialogNewUser.mListName = mTransformSuggestion/Name1/Text, mTransformSuggestion/Name2/Text, mTransformSuggestion/Name3/Text",
                },
                Children = new[]
                {
                    new Obj("MessagePanel") { Children = new[] { new Obj("Message", "UnityEngine.UI.Text") } },
                    new Obj("mTransformSuggestion")
                    {
                        Children = new[] { new Obj("Name1", "UnityEngine.UI.Button"), new Obj("Name2", "UnityEngine.UI.Button"), new Obj("Name3", "UnityEngine.UI.Button") },
                    },
                    Button("ButtonSubmit", "Xác nhận", "DialogNewUser.OnClickSubmit"),
                },
            },
        };

        static readonly Assembly[] Assemblies = { Assembly.Load("Assembly-CSharp"), typeof(GameObject).Assembly };

        /// <summary>Engine.SceneBuilder: creates the scene's roots; false for a scene the table does not hold.</summary>
        public static bool Build(string scene)
        {
            if (!Scenes.TryGetValue(scene, out var roots)) return false;
            var made = building = new List<KeyValuePair<Obj, GameObject>>();
            try { foreach (var o in roots) Make(o, new GameObject(o.Name), made); }
            finally { building = null; }
            Wire(made);
            return true;
        }

        /// <summary>What the scene being built holds so far.</summary>
        static List<KeyValuePair<Obj, GameObject>> building;

        /// <summary>Engine.FieldFiller: a field of a game behaviour's type points at the one the scene being built already holds, on any of its objects.</summary>
        public static object Field(Component owner, FieldInfo f)
        {
            // Unity fills a serialized reference only from what the scene file saved, so one left
            // unassigned stays null. Here, while a scene is being built, a field whose type is a
            // game behaviour gets the first component of that type on any object made so far,
            // skipping the owner itself.
            if (building == null || !typeof(MonoBehaviour).IsAssignableFrom(f.FieldType) || f.FieldType.Assembly != Assemblies[0]) return null;
            foreach (var m in building)
            {
                var c = m.Value.GetComponent(f.FieldType);
                if (c != null && c != owner) return c;
            }
            return null;
        }

        /// <summary>Engine.PrefabProvider: the prefab at a Resources path, or null.</summary>
        public static GameObject Prefab(string path)
        {
            // Each call builds a new object tree from the table and wires it, so two loads of one
            // path give two separate objects. Unity's Resources.Load hands back the same loaded
            // asset for a path.
            if (!Prefabs.TryGetValue(path, out var o)) return null;
            var made = new List<KeyValuePair<Obj, GameObject>>();
            var g = Make(o, Engine.NewPrefab(o.Name), made);
            Wire(made);
            return g;
        }

        static GameObject Make(Obj o, GameObject g, List<KeyValuePair<Obj, GameObject>> made)
        {
            foreach (var name in o.Types)
            {
                var t = Resolve(name);
                // A type name that resolves to no type is skipped after a warning, and the object
                // is built without it.
                if (t != null && g.GetComponent(t) == null) g.AddComponent(t);
            }
            if (o.Tag != null) g.tag = o.Tag;
            made.Add(new KeyValuePair<Obj, GameObject>(o, g));
            foreach (var c in o.Children)
            {
                var child = g.transform.Find(c.Name);
                if (child == null)
                {
                    var first = c.Types.Length > 0 ? Resolve(c.Types[0]) : null;
                    var r = Engine.NewChild(g.transform, c.Name, first ?? typeof(GameObject));
                    Make(c, r as GameObject ?? ((Component)r).gameObject, made);
                }
                else Make(c, child.gameObject, made);
            }
            if (o.Text != null)
            {
                var texts = g.GetComponentsInChildren<Text>(true);
                if (texts.Length > 0) texts[0].text = o.Text;
            }
            if (o.Inactive) g.SetActive(false);
            return g;
        }

        static void Wire(List<KeyValuePair<Obj, GameObject>> made)
        {
            foreach (var m in made)
                foreach (var set in m.Key.Set)
                {
                    var sides = set.Split(new[] { " = " }, 2, StringSplitOptions.None);
                    int dot = sides[0].LastIndexOf('.');
                    var type = Resolve(sides[0].Substring(0, dot));
                    var c = type == null ? null : m.Value.GetComponent(type);
                    var f = c == null ? null : type.GetField(sides[0].Substring(dot + 1), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    var p = c == null || f != null ? null : type.GetProperty(sides[0].Substring(dot + 1));
                    // A property is set through its setter, so any side effect of that setter
                    // runs. Unity's loader writes the serialized field behind the property
                    // instead. Setting happens only after every object of the scene or prefab
                    // exists, so a path may name an object listed later.
                    if (f != null) f.SetValue(c, Value(m.Value, f.FieldType, sides[1]));
                    else if (p != null) p.SetValue(c, Value(m.Value, p.PropertyType, sides[1]));
                    else Debug.LogWarning("scene table: cannot set " + set + " on " + m.Value.name);
                }
            foreach (var m in made)
                foreach (var call in m.Key.Calls)
                {
                    var sides = call.Split(new[] { " -> " }, StringSplitOptions.None);
                    var ev = Event(m.Value, sides[0]);
                    int open = sides[1].IndexOf('(');
                    var method = open < 0 ? sides[1] : sides[1].Substring(0, open);
                    int dot = method.LastIndexOf('.');
                    var target = Behaviour(made, method.Substring(0, dot), m.Value);
                    if (ev != null && target != null) ev.AddPersistentListener(target, method.Substring(dot + 1), open < 0 ? null : Argument(made, target, method.Substring(dot + 1), sides[1].Substring(open + 1).TrimEnd(')')));
                    else Debug.LogWarning("scene table: cannot wire " + call + " on " + m.Value.name);
                }
        }

        /// <summary>A field's value from its text: a path from g for a reference ("." or "" is g, ".." its parent), an enum member by name, "prefab PATH" for a prefab of the table, the Resources path of an asset (a sprite, a sound), comma-separated paths for a list or array, "x y z" for a Vector3, else the plain value.</summary>
        static object Value(GameObject g, Type type, string text)
        {
            if (type.IsArray)
            {
                var items = (System.Collections.IList)Value(g, typeof(List<>).MakeGenericType(type.GetElementType()), text);
                var array = Array.CreateInstance(type.GetElementType(), items.Count);
                items.CopyTo(array, 0);
                return array;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (System.Collections.IList)Activator.CreateInstance(type);
                foreach (var path in text.Split(',')) list.Add(Value(g, type.GetGenericArguments()[0], path.Trim()));
                return list;
            }
            // A "prefab PATH" value gives a freshly built object from this table, not a shared
            // asset.
            if (text.StartsWith("prefab ")) return Prefab(text.Substring(7));
            // An enum is read by member name, for example "Four" for SeatType.Four; Unity's files
            // store the number.
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type == typeof(Vector3))
            {
                var xyz = Array.ConvertAll(text.Split(' '), v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture));
                return new Vector3(xyz[0], xyz[1], xyz[2]);
            }
            if (!typeof(UnityEngine.Object).IsAssignableFrom(type)) return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
            if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject)) return Resources.Load(text, type);
            var t = g.transform;
            foreach (var part in text.Split('/')) t = t == null || part == "." || part == "" ? t : part == ".." ? t.parent : t.Find(part);
            return t == null ? null : type == typeof(GameObject) ? t.gameObject : (object)t.gameObject.GetComponent(type);
        }

        /// <summary>The fixed argument of a call written "Type.Method(arg)": the component of the parameter's type on the object of that name in the same scene or prefab, or the value that text gives.</summary>
        static object Argument(List<KeyValuePair<Obj, GameObject>> made, Component target, string method, string text)
        {
            var type = Array.Find(target.GetType().GetMethods(), x => x.Name == method && x.GetParameters().Length == 1).GetParameters()[0].ParameterType;
            if (!typeof(UnityEngine.Object).IsAssignableFrom(type)) return Value(target.gameObject, type, text);
            var g = made.Find(x => x.Value.name == text).Value;
            return type == typeof(GameObject) ? g : (object)g.GetComponent(type);
        }

        /// <summary>The UnityEvent named by "Type.member", or by "member" on any component of g.</summary>
        static UnityEventBase Event(GameObject g, string member)
        {
            int dot = member.LastIndexOf('.');
            var type = dot < 0 ? typeof(Component) : Resolve(member.Substring(0, dot));
            if (type == null) return null;
            var name = member.Substring(dot + 1);
            foreach (var c in g.GetComponents<Component>())
            {
                if (!type.IsInstanceOfType(c)) continue;
                var f = c.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                var p = f == null ? c.GetType().GetProperty(name) : null;
                if ((f?.GetValue(c) ?? p?.GetValue(c)) is UnityEventBase e) return e;
            }
            return null;
        }

        /// <summary>The behaviour of that type on the object itself, else the first one made.</summary>
        static Component Behaviour(List<KeyValuePair<Obj, GameObject>> made, string typeName, GameObject near)
        {
            var t = Resolve(typeName);
            if (t != null && near.GetComponent(t) != null) return near.GetComponent(t);
            if (t != null)
                foreach (var m in made)
                {
                    var c = m.Value.GetComponent(t);
                    if (c != null) return c;
                }
            return null;
        }

        static Type Resolve(string name)
        {
            foreach (var a in Assemblies)
            {
                var t = a.GetType(name);
                if (t != null) return t;
            }
            Debug.LogWarning("scene table: no type " + name);
            return null;
        }
    }
}
