// Stands in for the Ba cây tables' scene files (GameBaicaoScene and GameBaicaoDealerScene: the bet and show-all buttons, the bet layer, each seat's three-card hand with its points and bet labels, and the dealer's seat).
using System.Linq;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>A Ba cây table: the shared table, the controller's buttons and bet layer, a hand on each seat (the player's own takes taps); at a dealer table a seventh seat, the dealer's, holds the room's first player.</summary>
        static Obj[] BaCayTable(string sceneName, bool isDealerTable)
        {
            var roots = Table(sceneName, SeatType.Six, new[] { "GameSceneViewController", "BaicaoGameController" }, isDealerTable ? new[] { "GameBoardManager._isHadDealer = true" } : new string[0]);
            var scene = roots.First(r => r.Name == sceneName);
            var seatMgr = scene.Children.First(c => c.Name == "_seatMgr");
            var seats = seatMgr.Children.Select((s, i) => BaCaySeat(s, i == 0));
            if (isDealerTable)
            {
                var plain = Seat("SeatDealer");
                var dealer = new Obj("SeatDealer", "SeatDealer", "UnityEngine.UI.Button", "SeatEventMgr") { Calls = plain.Calls, Set = plain.Set, Children = plain.Children };
                seats = seats.Concat(new[] { BaCaySeat(dealer, false) });
                seatMgr.Set = seatMgr.Set.Concat(new[]
                {
                    "SeatManager._seats = " + string.Join(", ", seats.Select(s => s.Name)),
                    "SeatManager._isDealerTable = true",
                    "SeatManager._dealerSeatIndex = " + (int)SeatType.Six,
                }).ToArray();
            }
            seatMgr.Children = seats.ToArray();
            scene.Children = scene.Children.Concat(new[]
            {
                new Obj("_btnBetMoney", "UnityEngine.UI.Button") { Text = "Đặt cược", Calls = new[] { "onClick -> BaicaoGameController.OnBet" }, Inactive = true },
                new Obj("_btnShowAll", "UnityEngine.UI.Button") { Text = "Lật hết", Calls = new[] { "onClick -> BaicaoGameController.OnShowAll" }, Inactive = true },
                BaCayBetLayer(),
                new Obj("_textWaiting") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Chờ ván sau" } }, Inactive = true },
            }).ToArray();
            return roots.Concat(new[] { new Obj("Main Camera", "UnityEngine.Camera") { Tag = "MainCamera" } }).ToArray();
        }

        /// <summary>A seat with its three-card hand: the points or money of the hand's end, and the bet between hands.</summary>
        static Obj BaCaySeat(Obj seat, bool isUser)
        {
            var hand = new Obj("_handMgr", "BaicaoHandMgr")
            {
                Set = new[]
                {
                    "BaseNormalCardHandMgr._gaps = 30 0 0", "BaseNormalCardHandMgr._cardScaleSize = 1 1 1",
                    "BaicaoHandMgr._enableTouchCard = " + isUser,
                    "BaicaoHandMgr._description = _descriptionPanel/Label", "BaicaoHandMgr._betMoneyDesc = _betPanelDesc/Label",
                },
                Children = new[]
                {
                    new Obj("_descriptionPanel") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") }, Inactive = true },
                    new Obj("_betPanelDesc") { Children = new[] { new Obj("Label", "UnityEngine.UI.Text") }, Inactive = true },
                },
            };
            seat.Children = seat.Children.Concat(new[] { hand, new Obj("Destination", "SeatDistributeDestination") }).ToArray();
            seat.Set = seat.Set.Concat(new[] { "Seat._handMgr = _handMgr", "Seat._distributionDestination = Destination" }).ToArray();
            return seat;
        }

        /// <summary>The bet layer: the slider with its level's labels, plus and minus, the amount typed or slid, clear and lock; its hide clip ends in a coroutine of its own.</summary>
        static Obj BaCayBetLayer()
        {
            return new Obj("_betLayer", "BaicaoBetLayer", "UnityEngine.Animator")
            {
                Inactive = true,
                Children = new[]
                {
                    new Obj("_slider", "UnityEngine.UI.Slider") { Calls = new[] { "onValueChanged -> BaicaoBetLayer.OnSliderValueChange" } },
                    new Obj("_minBetMoney", "UnityEngine.UI.Text"),
                    new Obj("_middleBetMoney", "UnityEngine.UI.Text"),
                    new Obj("_maxBetMoney", "UnityEngine.UI.Text"),
                    Button("ButtonMinus", "-", "BaicaoBetLayer.DecreaseBet"),
                    Button("ButtonPlus", "+", "BaicaoBetLayer.IncreaseBet"),
                    new Obj("_betMoney", "UnityEngine.UI.InputField")
                    {
                        Calls = new[] { "onValueChanged -> BaicaoBetLayer.OnBetMoneyInputValueChanged", "onEndEdit -> BaicaoBetLayer.OnEndEditBetMoney" },
                    },
                    new Obj("_betMoneyInputText", "UnityEngine.UI.Text"),
                    new Obj("_realBetMoney", "UnityEngine.UI.Text"),
                    Button("_clearBetMoney", "Xóa", "BaicaoBetLayer.OnClearBetMoney"),
                    Button("_lockBetmoney", "Đặt", "BaicaoBetLayer.OnLockBetMoney"),
                    Button("ButtonClose", "Đóng", "BaicaoBetLayer.Dismiss"),
                },
            };
        }
    }
}
