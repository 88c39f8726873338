// Stands in for the Phỏm table's scene file (GamePhomScene: the move buttons, each seat's hand with its discards, eaten cards, laid melds and result) and the meld group prefab.
using System.Collections.Generic;
using System.Linq;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>The Phỏm table: the shared table, the controller's buttons in the order of PhomListActionEx, the player's hand on the first seat and the others' on the rest.</summary>
        static Obj[] PhomTable()
        {
            var roots = Table("GamePhomScene", SeatType.Four, new[] { "GameSceneViewController", "PhomGameController" });
            var scene = roots.First(r => r.Name == "GamePhomScene");
            var seats = scene.Children.First(c => c.Name == "_seatMgr").Children;
            for (int i = 0; i < seats.Length; i++) seats[i] = PhomSeat(seats[i], i == 0);
            var buttons = new[]
            {
                Button("_btnCreatePhom", "Xếp phỏm", "PhomGameController.CreatePhom"),
                Button("_btnGetCard", "Bốc bài", "PhomGameController.GetCard"),
                Button("_btnEatCard", "Ăn bài", "PhomGameController.EatCard"),
                Button("_btnHaPhom", "Hạ phỏm", "PhomGameController.EndPhom"),
                Button("_btnPlayCard", "Đánh", "PhomGameController.PlayCard"),
                Button("_btnResetPhom", "Hủy phỏm", "PhomGameController.ResetPhom"),
            };
            foreach (var b in buttons) b.Inactive = true;
            scene.Set = scene.Set.Concat(new[] { "PhomGameController._listButton = " + string.Join(", ", buttons.Select(b => b.Name)) }).ToArray();
            scene.Children = scene.Children.Concat(buttons).Concat(new[]
            {
                new Obj("_endGameText") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Hết ván" } }, Inactive = true },
                new Obj("_extraTurnText") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Tái lượt" } }, Inactive = true },
                new Obj("_textWaiting") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Chờ ván sau" } }, Inactive = true },
            }).ToArray();
            return roots.Concat(new[] { new Obj("Main Camera", "UnityEngine.Camera") { Tag = "MainCamera" } }).ToArray();
        }

        /// <summary>A seat with its hand: the player's own takes taps and eats into the hand, the others' eaten cards lie on their own panel; each has its discards, laid melds and result.</summary>
        static Obj PhomSeat(Obj seat, bool isUser)
        {
            // The hand's own children are its cards (its CleanUp destroys them all); what lies in front of the seat is beside it.
            var hand = new Obj("_handMgr", isUser ? "PhomHandMgr" : "PhomSubHandMgr")
            {
                Set = new[]
                {
                    "BaseNormalCardHandMgr._gaps = 30 0 0", "BaseNormalCardHandMgr._cardScaleSize = 1 1 1",
                    "PhomHandMgr._cardPlayer = ../_cardPlayer", "PhomHandMgr._cardEaten = ../_cardEaten", "PhomHandMgr._cardShow = ../_cardShow",
                    "PhomHandMgr._cardResultShow = ../_cardResultShow", "PhomHandMgr._imgChayBai = ../_imgChayBai", "PhomHandMgr._resultInfo = ../_resultPanel/_resultInfo",
                },
            };
            var inFront = new[]
            {
                // The discards, made before the play manager that lays cards on them so that it finds a panel of their kind.
                new Obj("_placedPanel", "PhomPlayerCardPlacedPanel") { Set = new[] { "BaseTableCardPlacedPanel._placedCardGaps = 20 0 0" } },
                new Obj("_cardPlayer", "PhomCardPlayMgr") { Set = new[] { "TLMNCardPlayMgr._placedPanel = ../_placedPanel" } },
                new Obj("_cardEaten", "PhomEatenCardPlacedPanel") { Set = new[] { "PhomEatenCardPlacedPanel._placedCardGaps = 20 0 0", "PhomEatenCardPlacedPanel._placedScale = 1 1 1" } },
                new Obj("_cardShow", "PhomShowCardMgr") { Set = new[] { "PhomShowCardMgr._cardGaps = 20 0 0", "PhomShowCardMgr._placedScale = 1 1 1" } },
                new Obj("_cardResultShow", "PhomShowResultCardMgr"),
                Badge("_imgChayBai", "cháy"),
                new Obj("_resultPanel") { Children = new[] { new Obj("_resultInfo", "UnityEngine.UI.Text") }, Inactive = true },
            };
            inFront.First(c => c.Name == "_imgChayBai").Inactive = true;
            seat.Children = seat.Children.Concat(new[] { hand }).Concat(inFront).Concat(new[] { new Obj("Destination", "TLMNDistributionDestination") }).ToArray();
            seat.Set = seat.Set.Concat(new[] { "Seat._handMgr = _handMgr", "Seat._distributionDestination = Destination" }).ToArray();
            return seat;
        }

        static readonly Dictionary<string, Obj> PhomPrefabs = new Dictionary<string, Obj>
        {
            // A meld's frame over its cards; a tap picks it (or drops the pick).
            ["Prefabs/Phom/PhomGroup"] = new Obj("PhomGroup", "UnityEngine.UI.Selectable", "PhomGroupMgr")
            {
                Children = new[] { new Obj("_highlightImg", "UnityEngine.UI.Image"), new Obj("Label", "UnityEngine.UI.Text") { Text = "phỏm" } },
            },
        };
    }
}
