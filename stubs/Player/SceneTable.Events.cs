// Stands in for the event scenes' files (EventSceneV2, Event1PathScene) and their prefabs (a tab of the event list, a cell of the path board).
using System.Collections.Generic;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        static readonly string[] DiceFaces = { "Event1Path/dice_1", "Event1Path/dice_2", "Event1Path/dice_3", "Event1Path/dice_4", "Event1Path/dice_5", "Event1Path/dice_6" };

        static readonly Dictionary<string, Obj[]> EventScenes = new Dictionary<string, Obj[]>
        {
            ["EventSceneV2"] = new[]
            {
                Canvases(),
                // Its screen points place an embedded web view.
                new Obj("Main Camera", "UnityEngine.Camera") { Tag = "MainCamera" },
                new Obj("EventSceneV2", "EventSceneV2Controller", "SceneNetworkController")
                {
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "EventSceneV2Controller.OnBackButtonPressed"),
                        new Obj("_eventScrollViewV2") { Set = new[] { "EventScrollViewV2._tabItem = prefab Prefabs/EventV2/EventItemV2" } },
                        new Obj("_eventBannerV2", "EventBannerV2", "UnityEngine.CanvasGroup") { Children = new[] { new Obj("_actionBtn") { Text = "Tham gia" } } },
                    },
                },
            },
            ["Event1PathScene"] = new[]
            {
                Canvases(),
                // The dice, ready before the scene's controller hides it.
                new Obj("Dice", "UnityEngine.UI.Image", "DiceController")
                {
                    Set = new[]
                    {
                        "DiceController._listDiceValue = " + string.Join(", ", DiceFaces),
                        "DiceController._listRollingSprite = Event1Path/dice_roll_1, Event1Path/dice_roll_2, Event1Path/dice_roll_3",
                    },
                },
                new Obj("Event1PathScene", "Event1PathSceneController", "SceneNetworkController")
                {
                    Set = new[] { "Event1PathSceneController._rollDiceRemain = _eventBoard/_btnRoll/Text" },
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "Event1PathSceneController.OnBackButtonPressed"),
                        Button("ButtonRule", "Thể lệ", "Event1PathSceneController.GetEventRule"),
                        new Obj("_eventCountDownTime") { Children = new[] { new Obj("Caption", "UnityEngine.UI.Text") { Text = "Sự kiện kết thúc sau" } } },
                        new Obj("_rolDiceCountDownTime") { Children = new[] { new Obj("Caption", "UnityEngine.UI.Text") { Text = "Lượt đổ mới sau" } } },
                        new Obj("_eventBoard", "Event1PathBoardController", "UnityEngine.CanvasGroup")
                        {
                            Set = new[]
                            {
                                "Event1PathBoardController._cellPrefab = prefab Prefabs/Event1Path/Event1PathCell",
                                "Event1PathBoardController._col = 4",
                                "Event1PathBoardController._cellPerCol = 7",
                                "Event1PathBoardController._cellGap = 5",
                                "Event1PathBoardController._particle = _parentBoard/Particle",
                            },
                            Children = new[]
                            {
                                new Obj("_parentBoard") { Children = new[] { new Obj("Particle", "ActiveCellParticle") { Inactive = true } } },
                                Button("_btnRoll", "Đổ", "Event1PathSceneController.OnRollDice"),
                            },
                        },
                        new Obj("_infoBoard")
                        {
                            Set = new[]
                            {
                                "Event1PathPanelInfoController._questDesc = _body/Quest",
                                "Event1PathPanelInfoController._giftImage = _body/Gift",
                                "Event1PathPanelInfoController._progressText = _body/Progress",
                                "Event1PathPanelInfoController._promoteText = _body/Promote",
                            },
                            Children = new[]
                            {
                                new Obj("_body")
                                {
                                    Children = new[]
                                    {
                                        new Obj("Quest", "UnityEngine.UI.Text"),
                                        new Obj("Gift", "UnityEngine.UI.Image"),
                                        new Obj("Progress", "UnityEngine.UI.Text"),
                                        new Obj("Promote", "UnityEngine.UI.Text"),
                                    },
                                },
                                // Shown by the quest's status.
                                new Obj("_buttonAcceptQuest", "UnityEngine.UI.Button") { Text = "Nhận nhiệm vụ", Calls = new[] { "onClick -> Event1PathSceneController.OnQuestAccept" }, Inactive = true },
                                new Obj("_buttonDeclineQuest", "UnityEngine.UI.Button") { Text = "Bỏ qua", Calls = new[] { "onClick -> Event1PathSceneController.OnQuestDeny" }, Inactive = true },
                                new Obj("_buttonReceiveGift", "UnityEngine.UI.Button") { Text = "Nhận quà", Calls = new[] { "onClick -> Event1PathSceneController.OnQuestReceiveReward" }, Inactive = true },
                            },
                        },
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> EventPrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/EventV2/EventItemV2"] = new Obj("EventItemV2", "UnityEngine.UI.Button", "EventItemV2") { Children = new[] { Badge("_noti", "mới") } },
            // A tap on a cell shows its quest.
            ["Prefabs/Event1Path/Event1PathCell"] = new Obj("Event1PathCell", "UnityEngine.UI.Image", "UnityEngine.UI.Button", "Event1PathCellController")
            {
                Calls = new[] { "onClick -> Event1PathCellController.OnGetCellInfo" },
            },
        };
    }
}
