/*
 * Tests the mini games. Tài Xỉu betting, chat and guesses go through the Sicbo panel, and the
 * jackpot scene is checked through its detail and history tabs. Three tests need no player:
 * SicboDetailView.SideName, SicboHistoryView's row format and a XiDach protobuf round trip. Shown
 * reads the quoted value of a text or input line, and Money and Amount convert between numbers and
 * the dotted display form. That way expectations come from the server's values, such as
 * StartMoney, Session, the dice from EndRound and the lobby's bets, rather than fixed figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Assets.Scripts.Model;
using Assets.Scripts.View.Scene.SicboScene;
using com.velretor.nplay.proto;
using UnityEngine;
using UnityPlayer;
using Xunit;

public class MiniGameTests
{
    const string Panel = "MiniGame/Sicbo/DetailView/";
    const string Detail = "JackpotSceneAdd/_tabDetail/";
    const string History = "JackpotSceneAdd/_tabHistory/_groupRecord/";

    /// <summary>The text (or input) shown at that path, or null when nothing active is there.</summary>
    static string Shown(Player player, string path)
    {
        var line = player.Screen().FirstOrDefault(l => l.StartsWith("text " + path + " \"") || l.StartsWith("input " + path + " \""));
        // Takes everything after the first quote and drops every trailing quote: text A/B "1.000"
        // gives 1.000. It is null when no active line has that path.
        return line?.Substring(line.IndexOf('"') + 1).TrimEnd('"');
    }

    static string Money(long money) { return Converter.ConverMoneyToString(money); }

    /// <summary>
    /// Removes the grouping dots of the display form: "1.500.000" gives 1500000.
    /// </summary>
    static long Amount(string shown) { return long.Parse(shown.Replace(".", "")); }

    [Fact]
    public void TaiXiuTakesABetAndPaysTheSideTheDiceGive()
    {
        Game.Run("Lan Anh", player =>
        {
            long session = player.Server.MiniGames.Session;
            player.Tap("mIconSicbo");
            Assert.True(player.RunUntil(() => Shown(player, Panel + "SessionText") == "#" + session && Shown(player, Panel + "TimeText") != null
                && Shown(player, Panel + "TopGo/UserInfo/_userNCoinValue") == Money(GameServer.Accounts.StartMoney), 10));

            player.Type("BetInput", "1000");
            player.Tap("ButtonBetTai");
            // The stake leaves the balance as soon as the bet is placed, before the round ends.
            long afterStake = GameServer.Accounts.StartMoney - 1000;
            Assert.True(player.RunUntil(() => Shown(player, Panel + "PlayerBetMaxText") == "1.000" && Shown(player, Panel + "TotalNCoinMaxText") == "1.000"
                && Shown(player, Panel + "TopGo/UserInfo/_userNCoinValue") == Money(afterStake), 10));

            var dice = player.Server.MiniGames.EndRound();
            int sum = dice.Sum();
            // Over 10 is Tài, matching SideName below, where 10 is Xỉu and 11 is Tài.
            bool tai = sum > 10;
            Assert.True(player.RunUntil(() => Shown(player, Panel + "DiceText") == string.Join(" - ", dice), 10));
            Assert.Equal(sum + " " + (tai ? "Tài" : "Xỉu"), Shown(player, Panel + "ResultText"));
            // The coin effect appears only when the bet on Tài wins.
            Assert.Equal(tai, player.Screen().Any(l => l.StartsWith("text MiniGame/Sicbo/GoldEffectView/Coin1/")));
            // A win pays back stake plus an equal win: 1000 staked gives 2000. On a loss the
            // balance stays at afterStake.
            Assert.True(player.RunUntil(() => Shown(player, Panel + "TopGo/UserInfo/_userNCoinValue") == Money(afterStake + (tai ? 2000 : 0)), 5));

            // The next session follows with the roll on its road, and the player's history holds the bet.
            Assert.True(player.RunUntil(() => Shown(player, Panel + "SessionText") == "#" + (session + 1), 10));
            Assert.Equal(sum + (tai ? "T" : "X"), Shown(player, Panel + "RoadText"));
            player.Tap("ButtonHistory");
            Assert.True(player.RunUntil(() => Shown(player, Panel + "HistoryGo/ContentText") != null, 10));
            // History columns are session, side, stake, win and refund, separated by two spaces.
            // The row's newline shows escaped as \n in the screen line.
            Assert.Equal("#" + session + "  Tài  1.000  " + (tai ? "1.000" : "0") + "  0\\n", Shown(player, Panel + "HistoryGo/ContentText"));
        });
    }

    [Fact]
    public void TheChatShowsTheRoomsLinesAndTakesOneGuessARound()
    {
        Game.Run("Hoa Mai", player =>
        {
            player.Server.MiniGames.Say("Minh", "Tài đi!");
            player.Tap("mIconSicbo");
            Assert.True(player.RunUntil(() => Shown(player, Panel + "SessionText") != null, 10));
            player.Tap("ButtonChat");
            // Leaving out any "#n" lets StartsWith match every chat row.
            const string Row = Panel + "ChatGo/TextChat/_container/ItemTextChat(Clone)"; // each row, however numbered
            // Chat text keeps the rich-text color tag before the message, and the player's own
            // lines carry the name "You".
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.StartsWith("text " + Row) && l.EndsWith("Minh : </color>Tài đi!\"")), 10));

            player.Type("TxtChat", "Xỉu chứ");
            player.Tap("ButtonSend");
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.StartsWith("text " + Row) && l.EndsWith("You : </color>Xỉu chứ\"")), 10));

            player.Tap("ButtonGuessTai");
            Assert.True(player.RunUntil(() => Shown(player, Panel + "ChatGo/NumbChooseBig") == "1", 10));
            player.Tap("ButtonGuessXiu");
            // Only one guess is taken per session: after Tài, a Xỉu guess is refused with a
            // message, and the small count stays 0.
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("\"Bạn đã dự đoán Tài trong phiên này\"")), 5));
            player.Tap("_buttonMiddle");
            player.RunFor(0.5f);
            Assert.Equal("0", Shown(player, Panel + "ChatGo/NumbChooseSmall"));

            // A new round takes a new guess.
            long session = player.Server.MiniGames.Session;
            player.Server.MiniGames.EndRound();
            Assert.True(player.RunUntil(() => Shown(player, Panel + "SessionText") == "#" + (session + 1), 10));
            // A new session resets the guess counts, so Xỉu is now taken.
            Assert.Equal("0", Shown(player, Panel + "ChatGo/NumbChooseBig"));
            player.Tap("ButtonGuessXiu");
            Assert.True(player.RunUntil(() => Shown(player, Panel + "ChatGo/NumbChooseSmall") == "1", 10));
        });
    }

    [Fact]
    public void TheJackpotShowsItsPotAndBetsThenItsWinners()
    {
        Game.Run("Duc Anh", player =>
        {
            player.Tap("mIconJacpot");
            var bets = GameServer.Lobby.Channels.SelectMany(c => c.Bets).ToList();
            // Waits until the pot shows and the last bet row is filled, one row per bet across all
            // channels.
            Assert.True(player.RunUntil(() => Shown(player, Detail + "_jackpot") != null && Shown(player, Detail + "_groupRecord/Record" + bets.Count + "/_betMoney") != null, 10));
            Assert.Equal("Mậu binh", Shown(player, "JackpotSceneAdd/_title"));
            Assert.Matches(@"^\d\d:\d\d:\d\d$", Shown(player, Detail + "_timer"));
            Assert.Equal(bets.Select(b => Money(b)), Enumerable.Range(1, bets.Count).Select(i => Shown(player, Detail + "_groupRecord/Record" + i + "/_betMoney")));
            // There is no row beyond the number of bets.
            Assert.Null(Shown(player, Detail + "_groupRecord/Record" + (bets.Count + 1) + "/_betMoney"));
            string pot = Shown(player, Detail + "_jackpot");

            // A bot wins the Mậu binh jackpot at the highest bet. History row 1 must then show its
            // name, that bet, the pot from before and the amount won.
            player.Server.MiniGames.WinJackpot(GameId.MAU_BINH, GameServer.Accounts.Bot("Khoa", 0), bets.Max());
            player.Tap("TabHistory");
            Assert.True(player.RunUntil(() => Shown(player, History + "Record1/_username") == "Khoa", 10));
            Assert.Equal(Money(bets.Max()), Shown(player, History + "Record1/_betMoney"));
            Assert.Equal(pot, Shown(player, History + "Record1/_jackpot"));
            long win = Amount(Shown(player, History + "Record1/_winMoney"));
            // While the history tab is open, the detail tab's pot is not shown.
            Assert.Null(Shown(player, Detail + "_jackpot"));

            player.Tap("TabDetail");
            // Back on the details, the pot has dropped by exactly the amount won.
            Assert.True(player.RunUntil(() => Shown(player, Detail + "_jackpot") == Money(Amount(pot) - win), 10));
            player.Tap("JackpotSceneAdd/ButtonBack");
            Assert.True(player.RunUntil(() => !player.Screen().Any(l => l.Contains("JackpotSceneAdd/")), 10));
        });
    }

    [Fact]
    public void DiceOfTenOrLessAreXiuAndMoreAreTai()
    {
        Assert.Equal("Xỉu", SicboDetailView.SideName(3));
        Assert.Equal("Xỉu", SicboDetailView.SideName(10));
        Assert.Equal("Tài", SicboDetailView.SideName(11));
        Assert.Equal("Tài", SicboDetailView.SideName(18));
    }

    [Fact]
    public void TheHistoryViewShowsOneRowABetWithItsSideStakeWinAndRefund()
    {
        var view = new GameObject("HistoryGo").AddComponent<SicboHistoryView>();
        view.UpdateHistory(new List<SicboHistoryModel>
        {
            new SicboHistoryModel { Session = 12, BetType = true, BetNcoin = 5000, WinNCoin = 5000 },
            new SicboHistoryModel { Session = 11, BetType = false, BetNcoin = 1500000, RefundNcoin = 200000 },
        });
        // Each row ends with Environment.NewLine, so the split leaves a final empty string.
        // BetType true reads Tài, false reads Xỉu, and any amount not set shows as 0.
        Assert.Equal(new[] { "#12  Tài  5.000  5.000  0", "#11  Xỉu  1.500.000  0  200.000", "" }, view.ContentText.text.Split(Environment.NewLine));
    }

    /// <summary>XiDachMessageFactory's example caller: a script host builds a server answer with it and sends it in an InGameMessage.</summary>
    [Fact]
    public void TheXiDachFactoryBuildsASetBetAnswerThatCrossesTheWire()
    {
        var answer = XiDachMessageFactory.CreateSetBet(5000, 100001, true, "Đặt cược thành công");
        var sent = InGameMessage.CreateBuilder().SetCommand(InGameCommand.START_GAME).SetXiDachMessage(answer).Build();

        // The message is sent to bytes and parsed back with CodedInputStream. BuildPartial builds
        // without checking required fields.
        var got = InGameMessage.CreateBuilder().MergeFrom(Google.ProtocolBuffers.CodedInputStream.CreateInstance(sent.ToByteArray())).BuildPartial().XiDachMessage.XiDachSetBetMoney;
        Assert.Equal(5000, got.Money);
        Assert.Equal(100001, got.UserId);
        Assert.True(got.IsSuccess);
        // The text arrives as Base64 of its UTF-8 bytes, so it is decoded before comparing.
        Assert.Equal("Đặt cược thành công", Encoding.UTF8.GetString(Convert.FromBase64String(got.Text)));
    }
}
