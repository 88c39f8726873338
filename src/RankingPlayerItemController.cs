/*
 * Fills one ranking row: the rank badge or number, avatar and name, and a stat column whose
 * content depends on the ranking type.
 */
using CoreFramework;
using UnityEngine;
using UnityEngine.UI;

public class RankingPlayerItemController : MonoBehaviour
{
    [SerializeField] Image _imageRanking;
    [SerializeField] Text _textRanking;
    [SerializeField] AvatarView _avatar;
    [SerializeField] Text _textPlayerName;
    [SerializeField] Text _textPlayerWinNum;
    [SerializeField] Text _textPlayerNcoin;

    /// <summary>
    /// Ranks 1 to 3 use a sprite; other ranks show a number, capped at "1000+".
    /// </summary>
    public void SetContent(PlayerRankProfile playerRank, RankingPlayerType rankingType)
    {
        // Ranks of 0 or below fall into the text branch and print as they are. For example, 0
        // shows "0", 999 shows "999" and 1000 shows "1000+".
        if (playerRank.Rank >= 1 && playerRank.Rank <= 3)
        {
            _imageRanking.gameObject.SetActive(true);
            _imageRanking.sprite = RankingFactory.GetRankingSprite(playerRank.Rank);
            _textRanking.gameObject.SetActive(false);
        }
        else
        {
            _imageRanking.gameObject.SetActive(false);
            _textRanking.gameObject.SetActive(true);
            if (playerRank.Rank >= 1000)
            {
                _textRanking.text = "1000+";
            }
            else
            {
                _textRanking.text = playerRank.Rank.ToString();
            }
          
        }
             

        _avatar.UpdateAvatar(playerRank.Avatar, false);
        _textPlayerName.text = playerRank.DisplayName;

        // The same text field shows the win count for GAME and formatted money for NCOIN; any
        // other type leaves it empty.
        switch (rankingType)
        {
            case RankingPlayerType.GAME:
                _textPlayerWinNum.text = playerRank.NumWin.ToString();
                break;
            case RankingPlayerType.NCOIN:
                _textPlayerWinNum.text = Converter.ConverMoneyToString(playerRank.Money);
                break;
            default:
                _textPlayerWinNum.text = string.Empty;
                break;
        }
    }
}
