using Assets.Scripts.Model;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.View.Scene.SicboScene
{
    /// <summary>
    /// The Tài xỉu table: the session, the coins and players on each side (Tài = max, Xỉu = min)
    /// and the player's own stake.
    /// </summary>
    public class SicboDetailView : MonoBehaviour
    {
        public Text SessionText;
        public Text TotalNCoinMaxText;
        public Text TotalNCoinMinText;
        public Text TotalUserBetMaxText;
        public Text TotalUserBetMinText;
        public Text PlayerBetMaxText;
        public Text PlayerBetMinText;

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
        }

        public void UpdateSicboDetail(SicboModelDetail model)
        {
            SessionText.text = "#" + model.Session;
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
    }
}
