// Stands in for the Xì tố and Liêng tables' scene files (GameXitoScene, GameLiengScene): the action buttons, the raise layer, the pot, the dealer, the choice of the card to show, and each seat's hand with its hand-type badge and action text.
using System.Collections.Generic;
using System.Linq;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>A betting table: the shared table with the game's controller, its seats' hands and the game's own parts.</summary>
        static Obj[] BettingTable(string name, SeatType seatType, string[] controllers, string handMgr, string subHandMgr, Obj[] parts)
        {
            var roots = Table(name, seatType, new[] { "GameSceneViewController" }.Concat(controllers).ToArray());
            var scene = roots.First(r => r.Name == name);
            var seats = scene.Children.First(c => c.Name == "_seatMgr").Children;
            for (int i = 0; i < seats.Length; i++) seats[i] = BettingSeat(seats[i], i == 0 ? handMgr : subHandMgr, i == 0);
            scene.Children = scene.Children.Concat(parts).Concat(new[]
            {
                new Obj("_textWaiting") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Chờ ván sau" } }, Inactive = true },
            }).ToArray();
            return roots.Concat(new[] { new Obj("Main Camera", "UnityEngine.Camera") { Tag = "MainCamera" } }).ToArray();
        }

        /// <summary>A seat with its hand: the badge of the hand's type and the text of the last action.</summary>
        static Obj BettingSeat(Obj seat, string handMgr, bool isUser)
        {
            var hand = new Obj("_handMgr", handMgr)
            {
                Set = new[] { "BaseNormalCardHandMgr._gaps = 30 0 0", "BaseNormalCardHandMgr._cardScaleSize = 1 1 1" }
                    .Concat(isUser && handMgr == "XitoHandMgr" ? new[] { "XitoHandMgr._enableTouch = true" } : new string[0]).ToArray(),
                Children = new[]
                {
                    new Obj("_handType", "UnityEngine.UI.Image") { Inactive = true },
                    new Obj("_description", "UnityEngine.UI.Text") { Inactive = true },
                },
            };
            seat.Children = seat.Children.Concat(new[] { hand, new Obj("Destination", "TLMNDistributionDestination") }).ToArray();
            seat.Set = seat.Set.Concat(new[] { "Seat._handMgr = _handMgr", "Seat._distributionDestination = Destination" }).ToArray();
            return seat;
        }

        static Obj Hidden(Obj o)
        {
            o.Inactive = true;
            return o;
        }

        /// <summary>The raise layer: raise by the table's bet, by half or a quarter of the pot, double the last raise, or all in; its hide animation runs 0.3 s before it goes.</summary>
        static Obj RaiseLayer(string type)
        {
            return new Obj("_raiseLayer", type, "UnityEngine.Animator")
            {
                Inactive = true,
                Children = new[]
                {
                    Button("_btnRaise", "Tố", type + ".OnRaise"),
                    Button("_btnRaise_1_2", "1/2", type + ".OnRaise_1_2"),
                    Button("_btnRaise_1_4", "1/4", type + ".OnRaise_1_4"),
                    Button("_btnRaise_x2", "x2", type + ".OnRaise_2"),
                    Button("_btnAllIn", "Tất tay", type + ".OnAllIn"),
                },
            };
        }

        static Obj[] XitoTable()
        {
            return BettingTable("GameXitoScene", SeatType.Five, new[] { "XitoGameController" }, "XitoHandMgr", "XitoSubHandMgr", new[]
            {
                new Obj("_endGameText") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Hết ván" } }, Inactive = true },
                new Obj("_potMgr", "XitoPotManager"),
                new Obj("_dealer"),
                new Obj("_dealerChat", "ChatPanel") { Inactive = true },
                Button("_tipButton", "Tip", "XitoGameController.OnTipDealer"),
                Hidden(Button("_btnFold", "Úp bỏ", "XitoGameController.OnFold")),
                Hidden(Button("_btnSkipTurn", "Xem", "XitoGameController.OnSkipTurn")),
                Hidden(Button("_btnCall", "Theo", "XitoGameController.OnCall")),
                Hidden(Button("_btnRaise", "Tố", "XitoGameController.OnRaise")),
                RaiseLayer("XitoRaiseLayerMgr"),
                // The two dealt cards, each a button choosing it as the card to show.
                new Obj("_selectCard", "SelectCardPanelController")
                {
                    Inactive = true,
                    Children = new[]
                    {
                        new Obj("_cardA", "Card", "UnityEngine.UI.Button") { Calls = new[] { "onClick -> SelectCardPanelController.OnCardAClick" } },
                        new Obj("_cardB", "Card", "UnityEngine.UI.Button") { Calls = new[] { "onClick -> SelectCardPanelController.OnCardBClick" } },
                        new Obj("_timeText", "UnityEngine.UI.Text"),
                    },
                },
            });
        }

        static readonly Dictionary<string, Obj> XitoPrefabs = new Dictionary<string, Obj>
        {
            // The chip of a bet or a tip, flying from a seat to the pot or the dealer; Liêng's too.
            ["Prefabs/Xito/PlayerMoneyBet"] = new Obj("PlayerMoneyBet", "XitoPlayerBet") { Children = new[] { new Obj("_betMoney", "UnityEngine.UI.Text") } },
        };

        static Obj[] LiengTable()
        {
            var roots = BettingTable("GameLiengScene", SeatType.Six, new[] { "LiengGameController", "LiengGameButtonController" }, "LiengHandMgr", "LiengHandMgr", new[]
            {
                new Obj("_textEndGame", "UnityEngine.UI.Image") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Hết ván" } }, Inactive = true },
                new Obj("_liengPotManager", "LiengPotManager") { Children = new[] { new Obj("_totalMoney", "UnityEngine.UI.Text"), new Obj("_lastRaiseMoney", "UnityEngine.UI.Text") } },
                Hidden(Button("_btnCall", "Theo", "LiengGameController.OnCallButtonClick")),
                Hidden(Button("_btnGiveTurn", "Nhường", "LiengGameController.OnGiveTurnButtonClick")),
                Hidden(Button("_btnFold", "Úp bỏ", "LiengGameController.OnFoldButtonClick")),
                Hidden(Button("_btnRaise", "Tố", "LiengGameController.OnRaiseButtonClick")),
            }).ToList();
            // Before the table's root, so that the controller and its buttons both take this one layer.
            roots.Insert(1, RaiseLayer("LiengRaiseLayer"));
            return roots.ToArray();
        }
    }
}
