using System.Collections.Generic;
using Assets.Scripts.Model;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.View.Scene.SicboScene
{
    /// <summary>
    /// The Tài xỉu table: the session and its clock, the coins and players on each side (Tài = max,
    /// Xỉu = min), the player's own stake, the dice and the road of past sums. It runs the round:
    /// the bet bar while betting is open, the result once the controller holds the dice of the
    /// shown session, then the next session.
    /// </summary>
    public class SicboDetailView : MonoBehaviour
    {
        public Text SessionText;
        public Text TimeText;
        public Text TotalNCoinMaxText;
        public Text TotalNCoinMinText;
        public Text TotalUserBetMaxText;
        public Text TotalUserBetMinText;
        public Text PlayerBetMaxText;
        public Text PlayerBetMinText;
        public Text DiceText;
        public Text ResultText;
        public Text RoadText;
        public InputField BetInput;

        /// <summary>
        /// TimeList holds the seconds left to bet, then the seconds the result stays before the
        /// next session is asked for.
        /// </summary>
        private float _betDeadline;
        private float _resultSeconds;
        private float _nextSessionTime;
        private bool _isResultShown;
        private bool _isNextSessionAsked;
        private long _session = -1;

        /// <summary>
        /// The side a sum of the three dice falls on: 10 or less is Xỉu, above is Tài.
        /// </summary>
        public static string SideName(int sum)
        {
            return sum <= 10 ? "Xỉu" : "Tài";
        }

        public void ResetPlayerBet()
        {
            PlayerBetMaxText.text = "0";
            PlayerBetMinText.text = "0";
        }

        public void ResetView(long session)
        {
            SessionText.text = "#" + session;
            TotalNCoinMaxText.text = "0";
            TotalNCoinMinText.text = "0";
            TotalUserBetMaxText.text = "0";
            TotalUserBetMinText.text = "0";
            DiceText.text = string.Empty;
            ResultText.text = string.Empty;
            TimeText.text = string.Empty;
        }

        public void UpdateSicboDetail(SicboModelDetail model)
        {
            var controller = SicboController.Instance;
            if (model.Session != _session)
            {
                _session = model.Session;
                controller.ChatGo.GetComponent<SicboChatView>().ResetNewSession();
            }
            SessionText.text = "#" + model.Session;
            _betDeadline = Time.time + (model.TimeList.Count > 0 ? model.TimeList[0] : 0);
            _resultSeconds = model.TimeList.Count > 1 ? model.TimeList[1] : 0;
            _isResultShown = false;
            _isNextSessionAsked = false;
            DiceText.text = string.Empty;
            ResultText.text = string.Empty;
            RoadText.text = Road(model.PointHistory);

            // The bar slides in for a session still open to bets; ShowBot clears the stake shown,
            // so the stake is drawn after it.
            if (_betDeadline > Time.time && !controller.BotGo.activeSelf)
            {
                controller.ShowBot();
            }
            UpdateBetInfo(model);
        }

        /// <summary>
        /// The player's stake shows on the side it was put on (BetType true = Tài).
        /// </summary>
        public void UpdateBetInfo(SicboModelDetail model)
        {
            UpdateDetailWhenHaveResult(model);
            var stake = Converter.ConverMoneyToString(model.BetNcoin);
            PlayerBetMaxText.text = model.BetType ? stake : "0";
            PlayerBetMinText.text = model.BetType ? "0" : stake;
        }

        public void UpdateDetailWhenHaveResult(SicboModelDetail model)
        {
            TotalNCoinMaxText.text = Converter.ConverMoneyToString(model.TotalNCoinMax);
            TotalNCoinMinText.text = Converter.ConverMoneyToString(model.TotalNCoinMin);
            TotalUserBetMaxText.text = model.TotalUserBetMax.ToString();
            TotalUserBetMinText.text = model.TotalUserBetMin.ToString();
        }

        public void BtnBetMax()
        {
            Bet(true);
        }

        public void BtnBetMin()
        {
            Bet(false);
        }

        private void Bet(bool typeBet)
        {
            long betMoney;
            if (Time.time < _betDeadline && long.TryParse(BetInput.text, out betMoney) && betMoney > 0)
            {
                SicboController.Instance.SendPlayerBet(betMoney, typeBet);
            }
        }

        private void Update()
        {
            var controller = SicboController.Instance;
            if (!_isResultShown)
            {
                var remain = Mathf.CeilToInt(_betDeadline - Time.time);
                TimeText.text = remain > 0 ? remain.ToString() : "Chờ kết quả";
                if (remain <= 0 && controller.BotGo.activeSelf)
                {
                    controller.ShowBot();
                }

                var result = controller.ResultModel;
                if (result.Session == controller.DetailModel.Session && result.Point != null && result.Point.Count == 3)
                {
                    ShowResult(controller, result.Point);
                }
            }
            else if (!_isNextSessionAsked && Time.time >= _nextSessionTime)
            {
                _isNextSessionAsked = true;
                controller.SendGetDetail();
            }
        }

        /// <summary>
        /// The bar leaves, a refund (if any) flies back to the side bet on, then the dice, their sum
        /// and side show with the winnings and the new balance.
        /// </summary>
        private void ShowResult(SicboController controller, List<int> points)
        {
            _isResultShown = true;
            _nextSessionTime = Time.time + _resultSeconds;
            if (controller.BotGo.activeSelf)
            {
                controller.ShowBot();
            }
            controller.ShowGoldEffectAtBalanceState(!controller.DetailModel.BetType);

            int sum = 0;
            foreach (var point in points)
            {
                sum += point;
            }
            DiceText.text = string.Join(" - ", points);
            ResultText.text = sum + " " + SideName(sum);
            TimeText.text = string.Empty;
            controller.ShowGoldEffectAtResultState();
        }

        private static string Road(List<int> pointHistory)
        {
            var road = new List<string>();
            foreach (var sum in pointHistory)
            {
                road.Add(sum + SideName(sum).Substring(0, 1));
            }
            return string.Join(" ", road);
        }
    }
}
