/*
 * Tests the profile, money transfer and ranking screens against the game server. A second guest
 * account is made through Accounts as the transfer receiver, Achievements.Record writes a hand's
 * result on the server side, and Ranking reads the ranking list back from the client's screen
 * lines. The last test builds a ranking row component directly after Engine.Reset and checks how a
 * rank and a figure are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using UnityPlayer;
using Xunit;

public class ProfileTests
{
    const string Rows = "text RankingScene/_rankingListPlayerController/_scrollViewContent/PlayerItem(Clone)";

    /// <summary>
    /// Unlike a substring check, this needs a whole screen line to match exactly.
    /// </summary>
    static bool Shows(Player player, string line) { return player.Screen().Contains(line); }

    /// <summary>Name and figure of each row of the ranking, top first; a row starts with its medal or number.</summary>
    static List<(string Name, string Figure)> Ranking(Player player)
    {
        // Each row is built from several screen lines, which must come in on-screen order.
        var rows = new List<(string Name, string Figure)>();
        foreach (var l in player.Screen().Where(l => l.StartsWith(Rows)))
        {
            // The text after the first '/' past the prefix skips the item's own suffix; splitting
            // at the first space separates the child path from its quoted text.
            var part = l.Substring(l.IndexOf('/', Rows.Length) + 1).Split(' ', 2);
            var text = part[1].Trim('"');
            // A medal label or a number line opens a new row; the name and the figure lines that
            // follow fill the last row, so a row's opening line must come before them.
            if (part[0] == "_imageRanking/Label" || part[0] == "_textRanking") rows.Add(("", ""));
            else if (part[0] == "_textPlayerName") rows[rows.Count - 1] = (text, rows[rows.Count - 1].Figure);
            else if (part[0] == "_textPlayerWinNum") rows[rows.Count - 1] = (rows[rows.Count - 1].Name, text);
        }
        return rows;
    }

    /// <summary>
    /// Random.Next excludes its upper bound, so the suffix is 10000 to 99998, keeping names apart
    /// between runs.
    /// </summary>
    static string NewName(string stem) { return stem + new System.Random().Next(10000, 99999); }

    [Fact]
    public void AHandsAchievementATransferAndBothRankings()
    {
        // A fresh guest id makes a new account each run.
        var friend = Accounts.Login(LoginType.GUEST, Guid.NewGuid().ToString("N"), "");
        friend.Name = NewName("Ban");
        string name = NewName("Chu");
        Game.Run(name, player =>
        {
            // The achievements are asked for as the profile opens; their tab shows what has come.
            player.Tap("ButtonProfile");
            Assert.True(player.RunUntil(() => Game.In("ProfileScene"), 10));
            player.RunFor(1);
            player.Tap("TabAchievement");
            Assert.True(player.RunUntil(() => Shows(player, "text ProfileScene/_userAchieveCanvasGroup/_noAchievementText \"Chưa có thông tin thành tựu.\""), 5));
            player.Tap("ProfileScene/ButtonBack");
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene"), 10));

            // A hand of Tiến lên won at a table: its end records the result, as the games' hands do.
            var me = Accounts.Named(name);
            // One win of 5000 gives the 1, 0 and 5000 checked on the achievement tab below.
            Achievements.Record(me, GameId.TLMN, Achievements.Result.Win, 5000);

            player.Tap("ButtonProfile");
            Assert.True(player.RunUntil(() => Shows(player, "text ProfileScene/_userName \"" + name + "\""), 10));
            Assert.Contains("text ProfileScene/_userNcoin \"100.000\"", player.Screen());
            player.RunFor(1);
            player.Tap("TabAchievement");
            Assert.True(player.RunUntil(() => Shows(player, "text ProfileScene/_userAchieveCanvasGroup/_gameWin \"1\""), 5));
            Assert.Contains("text ProfileScene/_userAchieveCanvasGroup/_gameLose \"0\"", player.Screen());
            Assert.Contains("text ProfileScene/_userAchieveCanvasGroup/_winNcoin \"5000\"", player.Screen());
            Assert.Contains("button ProfileScene/_userAchieveCanvasGroup/_listGameScrollView/_scrollViewContent/GameItem(Clone) \"lobby_main_tlmn_tap\"", player.Screen());

            player.Tap("_userAvatarView");
            Assert.True(player.RunUntil(() => Shows(player, "button ProfileScene/_freeAvatar/_content/AvatarItem(Clone)#8 \"avatar_8\""), 5));
            player.Tap("ProfileScene/_freeAvatar/_content/AvatarItem(Clone)");
            // The first free avatar is shown as avatar_1, and the server's account must hold the
            // same value.
            Assert.True(player.RunUntil(() => Shows(player, "button ProfileScene/_userAvatarView \"avatar_1\"") && me.Avatar == Profiles.FreeAvatars[0], 5));

            player.Tap("TabTransfer");
            Assert.True(player.RunUntil(() => Shows(player, "button ProfileScene/_userTransfMoneyCanvasGroup/ButtonAccept \"Chuyển\""), 5));
            // The receiver is typed in lower case, so the transfer passes only if the name lookup
            // ignores case.
            player.Type("_userReceiveMoney", friend.Name.ToLower());
            player.Type("_ncoinValue", "100000");
            player.Tap("ButtonAccept");
            // Sending all 100000 leaves 0 in both the profile and the top bar.
            Assert.True(player.RunUntil(() => Shows(player, "text ProfileScene/_userNcoin \"0\""), 5));
            Assert.Contains("text ProfileScene/TopBar/_userNCoinValue \"0\"", player.Screen());
            // The sent amount is cleared with its field: a receiver typed again with no amount gets the alert.
            player.Type("_userReceiveMoney", friend.Name.ToLower());
            player.Tap("ButtonAccept");
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.EndsWith("Ncoin chuyển cần lớn hơn 100.000 Ncoin.\"")), 5));
            player.RunFor(0.5f);
            player.Tap("_buttonMiddle");

            player.Tap("ProfileScene/ButtonBack");
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene"), 10));
            player.Tap("ButtonRanking");
            // The ranking opens on the Phỏm ranking; the tap then selects the first game item, the
            // Tiến lên ranking.
            Assert.True(player.RunUntil(() => Game.In("RankingScene") && Shows(player, "text RankingScene/_rankingGameName \"Phỏm\""), 10));
            player.Tap("RankingScene/_rankingListGameController/_scrollViewContent/GameItem(Clone)");
            Assert.True(player.RunUntil(() => Shows(player, "text RankingScene/_rankingGameName \"Tiến lên miền Nam\"") && Ranking(player).Contains((name, "1")), 5));
            Assert.Contains("text RankingScene/_rankingUserItemController/_textPlayerWinNum \"1\"", player.Screen());

            player.Tap("_rankingNcoinTabItem");
            // The friend's 200.000 is the start money plus the 100000 received.
            Assert.True(player.RunUntil(() => Ranking(player).Contains((friend.Name, "200.000")), 5));
            var rows = Ranking(player);
            Assert.True(rows.IndexOf((friend.Name, "200.000")) < rows.IndexOf((name, "0")));
            Assert.Contains("text RankingScene/_rankingUserItemController/_textPlayerName \"" + name + "\"", player.Screen());
        });
    }

    [Fact]
    public void TooLittleMoneyOrNoReceiverIsRefusedBeforeAskingTheServer()
    {
        var friend = Accounts.Login(LoginType.GUEST, Guid.NewGuid().ToString("N"), "");
        friend.Name = NewName("Ban");
        Game.Run(NewName("Chu"), player =>
        {
            // The alert names both rules, whichever check failed.
            const string alert = "\"Tên người nhận không thể trống.\\nNcoin chuyển cần lớn hơn 100.000 Ncoin.\"";
            player.Tap("ButtonProfile");
            Assert.True(player.RunUntil(() => Game.In("ProfileScene"), 10));
            player.Tap("TabTransfer");
            Assert.True(player.RunUntil(() => Shows(player, "button ProfileScene/_userTransfMoneyCanvasGroup/ButtonAccept \"Chuyển\""), 5));
            // One case is one Ncoin under the minimum with a real receiver, the other is the
            // minimum with no receiver.
            foreach (var (receiver, money) in new[] { (friend.Name, "99999"), ("", "100000") })
            {
                player.Type("_userReceiveMoney", receiver);
                player.Type("_ncoinValue", money);
                player.Tap("ButtonAccept");
                Assert.True(player.RunUntil(() => player.Screen().Any(l => l.EndsWith(alert)), 5));
                player.RunFor(0.5f);
                Assert.True(player.Tap("_buttonMiddle"));
                Assert.True(player.RunUntil(() => !player.Screen().Any(l => l.EndsWith(alert)), 5));
            }
            player.RunFor(0.5f);
            // The friend's money is unchanged, so neither case reached the server.
            Assert.Equal(Accounts.StartMoney, friend.Money);
            Assert.Contains("text ProfileScene/_userNcoin \"100.000\"", player.Screen());
        });
    }

    [Fact]
    public void TheTopThreeGetAMedalAndOthersTheirNumberUpTo1000()
    {
        Engine.Reset();
        // Adding the component gives the row the children that are found below.
        var row = new GameObject("Row").AddComponent<RankingPlayerItemController>();
        var medal = row.transform.Find("_imageRanking").gameObject;
        var number = row.transform.Find("_textRanking").GetComponent<Text>();
        var figure = row.transform.Find("_textPlayerWinNum").GetComponent<Text>();
        // Ranks 1 and 3 show a medal; 4 and 999 show their number, 1000 shows "1000+", and 0 shows
        // "0".
        foreach (var (rank, shown) in new[] { (1, null), (3, null), (4, "4"), (999, "999"), (1000, "1000+"), (0, "0") })
        {
            row.SetContent(new PlayerRankProfile { Rank = rank, Avatar = "", DisplayName = "A", NumWin = 7, Money = 1234567 }, RankingPlayerType.GAME);
            Assert.Equal(shown == null, medal.activeSelf);
            Assert.Equal(shown != null, number.gameObject.activeSelf);
            if (shown != null) Assert.Equal(shown, number.text);
        }
        // For a game ranking the figure is the win count.
        Assert.Equal("7", figure.text);
        // For an Ncoin ranking the figure is the money, grouped with dots: 1234567 becomes
        // "1.234.567".
        row.SetContent(new PlayerRankProfile { Rank = 2, Avatar = "", Money = 1234567 }, RankingPlayerType.NCOIN);
        Assert.Equal("1.234.567", figure.text);
    }
}
