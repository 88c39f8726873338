/*
 * Renders the player's past bets as one text block, one line per model: session, side (Tài when
 * BetType is true, else Xỉu), then stake, winnings and refund as money strings. BtnClose only
 * hides the panel's object.
 */
using System.Collections.Generic;
using System.Text;
using Assets.Scripts.Model;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.View.Scene.SicboScene
{
    /// <summary>
    /// The player's past Tài xỉu bets, one line each: session, side, stake, winnings, refund.
    /// </summary>
    public class SicboHistoryView : MonoBehaviour
    {
        public Text ContentText;

        public void UpdateHistory(List<SicboHistoryModel> models)
        {
            var builder = new StringBuilder();
            foreach (var model in models)
            {
                builder.AppendLine(string.Format("#{0}  {1}  {2}  {3}  {4}", model.Session, model.BetType ? "Tài" : "Xỉu",
                    Converter.ConverMoneyToString(model.BetNcoin), Converter.ConverMoneyToString(model.WinNCoin), Converter.ConverMoneyToString(model.RefundNcoin)));
            }
            // The text is rebuilt whole on each call, so an empty list clears the panel.
            ContentText.text = builder.ToString();
        }

        public void BtnClose()
        {
            gameObject.SetActive(false);
        }
    }
}
