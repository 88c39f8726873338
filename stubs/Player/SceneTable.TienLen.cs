// Stands in for the Tiến lên table's scene file (GameTLMNScene: the play and skip buttons, the table's played cards, each seat's hand), the card prefab every card game deals and the effects of a hand's end.
using System.Collections.Generic;
using System.Linq;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>The Tiến lên table: the shared table, its controller's buttons and panels, the player's hand on the first seat and the others' on the rest.</summary>
        static Obj[] TienLenTable()
        {
            var roots = Table("GameTLMNScene", SeatType.Four, new[] { "GameSceneViewController", "TLMNGameController" });
            var scene = roots.First(r => r.Name == "GameTLMNScene");
            var seats = scene.Children.First(c => c.Name == "_seatMgr").Children;
            for (int i = 0; i < seats.Length; i++) seats[i] = TienLenSeat(seats[i], i == 0);
            // Both controllers on the root ask for the seats; the scene file gives the controller the room view's.
            scene.Set = scene.Set.Concat(new[] { "GameSceneBaseController._seatMgr = _seatMgr" }).ToArray();
            // The table's played cards come before the seats, whose play managers lay cards on it.
            scene.Children = new[] { new Obj("_cardPlacedPanel", "BaseTableCardPlacedPanel") }.Concat(scene.Children).Concat(new[]
            {
                new Obj("_btnPlayCard", "UnityEngine.UI.Button") { Text = "Đánh", Calls = new[] { "onClick -> TLMNGameController.PlayCard" }, Inactive = true },
                new Obj("_btnSkipTurn", "UnityEngine.UI.Button") { Text = "Bỏ lượt", Calls = new[] { "onClick -> TLMNGameController.SkipTurn" }, Inactive = true },
                new Obj("_endGameText") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Hết ván" } }, Inactive = true },
                new Obj("_textWaiting") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Chờ ván sau" } }, Inactive = true },
                new Obj("_punishText", "UnityEngine.UI.Image") { Inactive = true },
            }).ToArray();
            return roots.Concat(new[] { new Obj("Main Camera", "UnityEngine.Camera") { Tag = "MainCamera" } }).ToArray();
        }

        /// <summary>A seat with its hand: the player's own takes taps and drags and plays from below, the others' play from their place.</summary>
        static Obj TienLenSeat(Obj seat, bool isUser)
        {
            var hand = new Obj("_handMgr", isUser ? "TLMNHandMgr" : "TLMNSubHandMgr")
            {
                Set = new[]
                {
                    "BaseNormalCardHandMgr._gaps = 30 0 0", "BaseNormalCardHandMgr._cardScaleSize = 1 1 1", "BaseNormalCardHandMgr._enableDrag = " + isUser,
                    "TLMNHandMgr._cardPlayer = _cardPlayer", "TLMNHandMgr._cardShow = _cardShow", "TLMNHandMgr._infoPanel = _infoPanel",
                },
                Children = new[]
                {
                    new Obj("_cardPlayer", isUser ? "TLMNCardPlayMgr" : "TLMNCardPlaySubMgr"),
                    new Obj("_giveTurnPanel", "UnityEngine.UI.Image") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Bỏ lượt" } }, Inactive = true },
                    new Obj("_cardShow", "TLMNCardShowMgr") { Inactive = true },
                    new Obj("_infoPanel", "TLMNInfoPanel") { Inactive = true },
                },
            };
            seat.Children = seat.Children.Concat(new[] { hand, new Obj("Destination", "TLMNDistributionDestination") }).ToArray();
            seat.Set = seat.Set.Concat(new[] { "Seat._handMgr = _handMgr", "Seat._distributionDestination = Destination" }).ToArray();
            return seat;
        }

        static readonly Dictionary<string, Obj> TienLenPrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/Card/Card"] = new Obj("Card", "Card"),
            ["Prefabs/UIParticleEffect/TLMNEffect/TLMNSpecialEffect"] = Badge("TLMNSpecialEffect", "chặt"),
            // The particles over a seat's first, second and third place, in every game's result.
            ["Prefabs/UIParticleEffect/WinGameEffect/WinGameParticle"] = new Obj("WinGameParticle"),
            ["Prefabs/UIParticleEffect/WinGameEffect/WinGameParticle2nd"] = new Obj("WinGameParticle2nd"),
            ["Prefabs/UIParticleEffect/WinGameEffect/WinGameParticle3th"] = new Obj("WinGameParticle3th"),
        };
    }
}
