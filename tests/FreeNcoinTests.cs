using System.Collections.Generic;
using System.Linq;
using GameServer;
using Model.FreeNcoinModel;
using NetworkService.SystemSubService;
using UnityEngine;
using UnityEngine.UI;
using UnityPlayer;
using Xunit;

public class FreeNcoinTests
{
    const string Scene = "FreeNCoinSceneAdd/";
    const string Tabs = "button " + Scene + "_freeNcoinTabScrollView/_content/";
    const string Quests = Scene + "_dailyQuestController/_content/DailyQuestItem(Clone)";
    const string Benefits = Scene + "_dailyBenefitController/_content/DailyBenefitItem(Clone)";

    static long Money { get { return ProfileController.Default.Profile.Money; } }

    static bool Shows(Player player, string text) { return player.Screen().Any(l => l.Contains(text)); }

    /// <summary>The tab buttons' labels (title, and "mới" while its dot is on), in order.</summary>
    static List<string> TabLabels(Player player)
    {
        // Splitting into at most three parts gives the kind, the path and the whole label, which
        // may itself hold spaces, as in "Tân thủ | mới".
        return player.Screen().Where(l => l.StartsWith(Tabs)).Select(l => l.Split(new[] { ' ' }, 3)[2].Trim('"')).ToList();
    }

    static void OpenTab(Player player, string title)
    {
        // Picks the tab whose quoted label starts with the title and taps its path, the second
        // space-separated field. This relies on the path holding no space.
        player.Tap(player.Screen().First(l => l.StartsWith(Tabs) && l.Contains("\"" + title)).Split(' ')[1]);
    }

    [Fact]
    public void OpenFreeCoinsReceiveTheDailyRewardOnceAndEnterGiftCodes()
    {
        Game.Run("Diệu Linh", player =>
        {
            player.Tap("ButtonFreeNcoin");
            Assert.True(player.RunUntil(() => Shows(player, "_newDailyRewardController/mFXUnreceive/ButtonReceive"), 10));
            // The "mới" on the new-player tab shows that its dot is on for a fresh account.
            Assert.Equal(new[] { "Điểm danh", "Tân thủ | mới", "Nhiệm vụ", "Phúc lợi", "Gift code" }, TabLabels(player));

            long before = Money;
            player.Tap("ButtonReceive");
            Assert.True(player.RunUntil(() => Shows(player, "mFXReceive/Label \"Đã nhận hôm nay\""), 10));
            // Receiving adds FreeCoins.DailyReward once, and the money text shows the new balance
            // formatted by Converter.ConverMoneyToString.
            Assert.Equal(before + FreeCoins.DailyReward, Money);
            Assert.Contains("text " + Scene + "_userMoney \"" + Converter.ConverMoneyToString(Money) + "\"", player.Screen());
            Assert.False(Shows(player, "ButtonReceive"));

            // With the button gone, the same request is sent straight through the service; it is
            // refused with the already-received message, and the balance does not move.
            FreeNcoinService.ReceiveDailyReward();
            Assert.True(player.RunUntil(() => Shows(player, "Bạn đã nhận thưởng điểm danh hôm nay"), 10));
            Assert.Equal(before + FreeCoins.DailyReward, Money);

            OpenTab(player, "Gift code");
            Assert.True(player.RunUntil(() => Shows(player, "mInputGiftCode"), 5));
            player.Type("mInputGiftCode", "abc12");
            player.Tap(Scene + "_giftCodeController/ButtonSubmit");
            Assert.True(player.RunUntil(() => Shows(player, "\"KHÔNG HỢP LỆ\""), 5));

            var gift = FreeCoins.GiftCodes[0];
            player.Type("mInputGiftCode", gift.Code.ToLowerInvariant());
            player.Tap(Scene + "_giftCodeController/ButtonSubmit");
            Assert.True(player.RunUntil(() => Money == before + FreeCoins.DailyReward + gift.Value, 10));

            // Submitting the same code again gets the already-used message, and an unknown code
            // gets a wrong-code message; neither changes the balance.
            player.Tap(Scene + "_giftCodeController/ButtonSubmit");
            Assert.True(player.RunUntil(() => Shows(player, "Gift code này đã được sử dụng."), 10));
            player.Type("mInputGiftCode", "KHONGCOMAQUATAN");
            player.Tap(Scene + "_giftCodeController/ButtonSubmit");
            Assert.True(player.RunUntil(() => Shows(player, "Gift code không đúng"), 10));
            Assert.Equal(before + FreeCoins.DailyReward + gift.Value, Money);
        });
    }

    [Fact]
    public void AQuestIsCountedFromHandsReceivedOnceAndItsOtherRowsLeadToATable()
    {
        Game.Run("Quang Huy", player =>
        {
            var quest = FreeCoins.Quests[0];
            var lobby = player.Server.Lobby;
            var account = lobby.SessionOf(lobby.ConnectionsOf(ProfileController.Default.Profile.UserId)[0]).Account;
            // Playing exactly quest.Hands hands completes the quest before the screen is opened,
            // so its row offers receive and shows progress n/n.
            for (int i = 0; i < quest.Hands; i++) FreeCoins.HandPlayed(account, quest.Game);

            player.Tap("ButtonFreeNcoin");
            Assert.True(player.RunUntil(() => TabLabels(player).Count == 5, 10));
            OpenTab(player, "Nhiệm vụ");
            Assert.True(player.RunUntil(() => Shows(player, Quests + "/_actionBtn \"Nhận\""), 10));
            Assert.Contains("text " + Quests + "/_progressionDescription \"" + quest.Hands + "/" + quest.Hands + "\"", player.Screen());

            long before = Money;
            player.RunFor(0.2f);
            player.Tap(Quests + "/_actionBtn");
            Assert.True(player.RunUntil(() => Money == before + quest.Reward, 10));
            Assert.True(player.RunUntil(() => Shows(player, Quests + "/_receivedImage/Label \"Đã nhận\""), 5));
            // A second claim of the same quest through the service is refused and pays nothing
            // more.
            FreeNcoinService.ReceiveReward(FreeNcoinTypeEx.FREE_DAILY_QUEST, quest.Id);
            Assert.True(player.RunUntil(() => Shows(player, "Bạn đã nhận thưởng nhiệm vụ này."), 10));
            Assert.Equal(before + quest.Reward, Money);

            // The second quest row is not done, so it offers "Thực hiện", which leads to a Phỏm
            // table.
            Assert.Contains("button " + Quests + "#2/_actionBtn \"Thực hiện\"", player.Screen());
            player.Tap(Quests + "#2/_actionBtn");
            Assert.True(player.RunUntil(() => Game.In("GamePhomScene"), 10));
        });
    }

    [Fact]
    public void ThePushOpensFreeCoinsWhereTheNewPlayerDayAndTheBenefitsAreReceived()
    {
        Game.Run("Bảo Anh", player =>
        {
            player.Server.Notices.Push(ProfileController.Default.Profile.UserId, com.velretor.nplay.proto.PushType.PUSH_SHOW_FREE_NCOIN, "");
            Assert.True(player.RunUntil(() => TabLabels(player).Count == 5, 10));

            OpenTab(player, "Tân thủ");
            Assert.True(player.RunUntil(() => Shows(player, "_newUserController/mFxReceive/ButtonReceive"), 10));
            long before = Money;
            player.Tap("ButtonReceive");
            Assert.True(player.RunUntil(() => Shows(player, "mDays/Day1/_checked/Label"), 10));
            // Receiving checks Day1 and adds the first of FreeCoins.NewPlayerRewards.
            Assert.Equal(before + FreeCoins.NewPlayerRewards[0], Money);
            Assert.Contains("text " + Scene + "_newUserController/mFxReceived/Label \"Đã nhận hôm nay\"", player.Screen());

            OpenTab(player, "Phúc lợi");
            Assert.True(player.RunUntil(() => Shows(player, Benefits + "/_actionBtn \"Xem Video\""), 10));
            before = Money;
            player.RunFor(0.2f);
            player.Tap(Benefits + "/_actionBtn");
            Assert.True(player.RunUntil(() => Shows(player, "(1/" + FreeCoins.VideosPerDay + ")"), 10));
            // One video counts as 1 of FreeCoins.VideosPerDay and pays VideoReward; the share row
            // then pays ShareReward once and leaves its button disabled.
            Assert.Equal(before + FreeCoins.VideoReward, Money);

            player.Tap(Benefits + "#2/_actionBtn");
            Assert.True(player.RunUntil(() => Shows(player, Benefits + "#2/_actionBtn \"Chia sẻ\" (disabled)"), 10));
            Assert.Equal(before + FreeCoins.VideoReward + FreeCoins.ShareReward, Money);
        });
    }

    [Fact]
    public void TheGiftCodeFieldGroupsFiveByFiveAndKeepsLettersAndDigitsOnly()
    {
        Engine.Reset();
        try
        {
            var giftCode = new GameObject("GiftCode").AddComponent<GiftCodeController>();
            var field = giftCode.mInputGiftCode;
            // Hooks OnValueChange to the field's change event, so that setting the text runs it
            // the way typing would.
            field.onValueChanged.AddListener(_ => giftCode.OnValueChange());

            void Type(string text)
            {
                field.caretPosition = text.Length;
                field.text = text;
            }

            Type("abcde");
            Assert.Equal("abcde", field.text);
            // Fifteen letters and digits become three groups of five joined by hyphens. "ab-c!d e"
            // loses its hyphen, "!" and space, which leaves five characters and no hyphen.
            Type("abcde12345xyz99");
            Assert.Equal("abcde-12345-xyz99", field.text);
            Type("ab-c!d e");
            Assert.Equal("abcde", field.text);
        }
        finally { Engine.Reset(); }
    }

    static FreeNcoinItemModel Quest(ReceiveStatusTypeEx status)
    {
        // A Phỏm quest at 1 of 3 hands; only ReceiveStatus changes between rows.
        return new FreeNcoinItemModel { Id = 1, Title = "Phỏm", Description = "Chơi 3 ván", NumToComplete = 1, TotalToComplete = 3, ReceiveStatus = status, Action = EventActionType.GAME_PHOM };
    }

    [Fact]
    public void AQuestRowOffersReceiveWhenCompletedDoWhileNotAndNothingOnceReceived()
    {
        Engine.Reset();
        try
        {
            var row = new GameObject("Quest").AddComponent<DailyQuestItemController>();
            // The same row is set four times, and its button text, whether the button is
            // interactable, and whether the received image is active are read right after each
            // set.
            var rows = new[] { ReceiveStatusTypeEx.COMPLETED, ReceiveStatusTypeEx.NOT_RECEIVE, ReceiveStatusTypeEx.PROCESSING, ReceiveStatusTypeEx.RECEIVE_COMPLETED }.Select(s =>
            {
                row.SetItemContent(FreeNcoinTypeEx.FREE_DAILY_QUEST, Quest(s));
                return (row._actionBtnText.text, row._actionBtn.interactable, row._receivedImage.gameObject.activeSelf);
            }).ToList();
            // COMPLETED offers receive; NOT_RECEIVE and PROCESSING offer "do". All three are
            // clickable and have no received image, while RECEIVE_COMPLETED disables the button
            // and shows the image.
            Assert.Equal(("Nhận", true, false), rows[0]);
            Assert.Equal(("Thực hiện", true, false), rows[1]);
            Assert.Equal(("Thực hiện", true, false), rows[2]);
            Assert.False(rows[3].interactable);
            Assert.True(rows[3].activeSelf);
        }
        finally { Engine.Reset(); }
    }

    [Fact]
    public void TheSevenDayTrackChecksPastDaysMarksTodayAndGreysTheRest()
    {
        Engine.Reset();
        try
        {
            var track = new GameObject("Track").AddComponent<NewUserController>();
            track.mListNewUserItemController = Enumerable.Range(1, 7).Select(i => new GameObject("Day" + i).AddComponent<NewUserItemController>()).ToList();
            // Today is day 3 with rewards 1000 to 8000, and its mission is completed but not yet
            // received.
            var data = new FreeNcoinNewUserReward { CurrentDay = 3, DayRewards = Enumerable.Range(1, 8).Select(i => i * 1000).ToList(), IsMissionCompleted = true };
            var days = track.mListNewUserItemController;

            track.SetNewUserContent(data);
            // Days 1 and 2 are past, so they are checked and show no number. Day 3 shows its
            // number in the normal colour, days 4 to 7 are grey, and the receive effect is on.
            Assert.Equal(new[] { true, true, false, false, false, false, false }, days.Select(d => d._checked.gameObject.activeSelf));
            Assert.Equal(new[] { "", "", "3", "4", "5", "6", "7" }, days.Select(d => d._day.text));
            Assert.NotEqual(Color.gray, days[2]._day.color);
            Assert.All(days.Skip(3), d => Assert.Equal(Color.gray, d._day.color));
            Assert.True(track.mFxReceive.activeSelf);

            // Once today's reward is received, day 3 is checked too, and the received effect
            // replaces the receive one.
            data.IsMissionRewardReceived = true;
            track.SetNewUserContent(data);
            Assert.True(days[2]._checked.gameObject.activeSelf);
            Assert.True(track.mFxReceived.activeSelf && !track.mFxReceive.activeSelf);
        }
        finally { Engine.Reset(); }
    }
}
