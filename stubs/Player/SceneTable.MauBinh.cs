// Stands in for the Mậu binh table's scene file (GameMaubinhScene: the "Xếp xong" button, each seat's hand of three card rows with their slots laid out on a grid, the result panel and the jackpot coins).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>The distance between two slots of a row, and between two rows (a slot is 100 by 100).</summary>
        const int MauBinhSlotGap = 100, MauBinhRowGap = 140;

        static readonly Dictionary<string, Obj[]> MauBinhScenes = new Dictionary<string, Obj[]> { ["GameMaubinhScene"] = MauBinhTable() };

        /// <summary>The Mậu binh table: the shared table, the controller's button and end text, the player's hand on the first seat and the others' on the rest.</summary>
        static Obj[] MauBinhTable()
        {
            var roots = Table("GameMaubinhScene", SeatType.Four, new[] { "GameSceneViewController", "MaubinhGameController" });
            var scene = roots.First(r => r.Name == "GameMaubinhScene");
            var seats = scene.Children.First(c => c.Name == "_seatMgr").Children;
            for (int i = 0; i < seats.Length; i++) seats[i] = MauBinhSeat(seats[i], i == 0);
            scene.Children = scene.Children.Concat(new[]
            {
                new Obj("_btnFinishMove", "UnityEngine.UI.Button") { Text = "Xếp xong", Calls = new[] { "onClick -> MaubinhGameController.OnFinish" }, Inactive = true },
                new Obj("_endGameText") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Hết ván" } }, Inactive = true },
                new Obj("_textWaiting") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Chờ ván sau" } }, Inactive = true },
            }).ToArray();
            return roots.Concat(new[] { new Obj("Main Camera", "UnityEngine.Camera") { Tag = "MainCamera" } }).ToArray();
        }

        /// <summary>A seat with its hand: the player's own is large and takes drags, the others' show their state and, at the end, their rows.</summary>
        static Obj MauBinhSeat(Obj seat, bool isUser)
        {
            var coins = Enumerable.Range(0, 3).Select(i => new Obj("Coin" + i) { Inactive = true }).ToArray();
            var loseAllChi = Badge("_loseAllChi", "Thua sập");
            loseAllChi.Inactive = true;
            var jackpot = Badge("_jackpotIcon", "Nổ hũ");
            jackpot.Inactive = true;
            var parts = new List<Obj>
            {
                MauBinhRow("_botLayer", 5, -MauBinhRowGap), MauBinhRow("_midLayer", 5, 0), MauBinhRow("_topLayer", 3, MauBinhRowGap),
                new Obj("_handType", "UnityEngine.UI.Image") { Inactive = true },
                loseAllChi,
                new Obj("_infoPanel", "MaubinhInfoPanel")
                {
                    Inactive = true,
                    Children = new[] { new Obj("_topInfo", "UnityEngine.UI.Text"), new Obj("_botInfo", "UnityEngine.UI.Text") },
                },
                new Obj("_resultInfo"),
                jackpot,
            };
            parts.AddRange(coins);
            var set = new List<string>
            {
                "MaubinhHandMgr._botLayer = _botLayer", "MaubinhHandMgr._midLayer = _midLayer", "MaubinhHandMgr._topLayer = _topLayer",
                "MaubinhHandMgr._infoPanel = _infoPanel", "MaubinhHandMgr._seat = ..",
                "MaubinhHandMgr._jackpotGoldIcons = " + string.Join(", ", coins.Select(c => c.Name)),
            };
            // The dealt cards fly to a place below the hand.
            var seatParts = new List<Obj> { new Obj("_distributionDestination") { Set = new[] { "UnityEngine.Transform.localPosition = 0 -300 0" } } };
            if (isUser) set.Add("MaubinhHandMgr._isZoomIn = true");
            else
            {
                // The others' state ("đang xếp", "xếp xong") shows on the seat while their hand is hidden.
                set.Add("MaubinhSubHandMgr._stateImage = ../_stateImage");
                seatParts.Add(new Obj("_stateImage", "UnityEngine.UI.Image") { Inactive = true });
            }
            var hand = new Obj("_handMgr", isUser ? "MaubinhHandMgr" : "MaubinhSubHandMgr") { Set = set.ToArray(), Children = parts.ToArray() };
            seat.Children = seat.Children.Concat(seatParts).Concat(new[] { hand }).ToArray();
            seat.Set = seat.Set.Concat(new[] { "Seat._handMgr = _handMgr" }).ToArray();
            return seat;
        }

        static readonly Dictionary<string, Obj> MauBinhPrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/UIParticleEffect/MauBinhEffect/MauBinhGroupParticle"] = new Obj("MauBinhGroupParticle"),
        };

        /// <summary>A row of slots centred on a grid of five columns (the top row on the middle three), at height y.</summary>
        static Obj MauBinhRow(string name, int slots, int y)
        {
            int first = (5 - slots) / 2;
            var slotObjs = Enumerable.Range(0, slots).Select(i => new Obj("Slot" + i, "CardSlot")
            {
                Set = new[] { FormattableString.Invariant($"UnityEngine.Transform.localPosition = {(first + i - 2) * MauBinhSlotGap} 0 0") },
            }).ToArray();
            return new Obj(name, "MaubinhSlotMgr")
            {
                Set = new[]
                {
                    "MaubinhSlotMgr._maxSlot = " + slots, "MaubinhSlotMgr._slots = " + string.Join(", ", slotObjs.Select(s => s.Name)),
                    "UnityEngine.Transform.localPosition = 0 " + y + " 0",
                },
                Children = slotObjs.Concat(new[] { new Obj("_groupType", "UnityEngine.UI.Image") { Inactive = true } }).ToArray(),
            };
        }
    }
}
