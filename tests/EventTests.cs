using System;
using System.Collections.Generic;
using System.Linq;
using CoreFramework.MessageEvent;
using GameServer;
using MessageModel;
using MessageModel.SystemModel.Event1Path;
using MessageUI.Event1Path;
using Model.EventOperation;
using UnityEngine;
using UnityEngine.UI;
using UnityPlayer;
using Xunit;

public class EventTests
{
    static bool Shows(Player player, string line) { return player.Screen().Any(l => l.Contains(line)); }

    /// <summary>The event tabs' rows on the screen (the second is EventItemV2(Clone)#2, ...), and one to tap by its place ("#n").</summary>
    const string Tabs = "button EventSceneV2/_eventScrollViewV2/_content/EventItemV2(Clone)";
    const string Tab = "EventSceneV2/_eventScrollViewV2/_content/EventItemV2(Clone)#";

    [Fact]
    public void TheEventsShowTheServersTabsAndEachBannerLeadsWhereItSays()
    {
        Game.Run("Ham Vui", player =>
        {
            player.Tap("ButtonEvent");
            var active = Events.Tabs.Where(t => t.Active).Select(t => "\"" + Converter.BreakLine(t.Title, 9).Replace("\n", "\\n") + "\"").ToList();
            Assert.True(player.RunUntil(() => Game.In("EventSceneV2") && player.Screen().Count(l => l.StartsWith(Tabs)) == active.Count, 10));
            // The search for the space starts at the end of the prefix, which skips the row's own
            // "#n" suffix, so only the quoted labels are compared, in order.
            Assert.Equal(active, player.Screen().Where(l => l.StartsWith(Tabs)).Select(l => l.Substring(l.IndexOf(' ', Tabs.Length) + 1)));
            // The first tab's banner is selected on opening. The wait also requires the loading
            // indicator to be gone before the next tap.
            Assert.True(player.RunUntil(() => Shows(player, "_subTitle \"- Xúc xắc may mắn\"") && !LoadingIndicator.IsShowing(), 5));

            player.Tap(Tab + "4");
            Assert.True(player.RunUntil(() => Shows(player, "_subTitle \"- Thể lệ sự kiện\"") && !LoadingIndicator.IsShowing(), 5));
            player.Tap("_actionBtn");
            Assert.True(player.RunUntil(() => Shows(player, "WebViewController/Page \"http://127.0.0.1/event/rule.html\""), 5));
            player.Tap("ButtonBack");
            player.RunFor(0.5f);
            Assert.False(Shows(player, "WebViewController/Page"));
            Assert.True(Game.In("EventSceneV2"));

            // A page inside the banner: its link to a game takes the player to a table of it.
            player.Tap(Tab + "5");
            Assert.True(player.RunUntil(() => Shows(player, "WebViewController/Page \"http://127.0.0.1/event/news.html\""), 5));
            // Calling OnPageMessage directly stands for the page's link. The message names a game
            // by id, and the client closes the page and moves to that game's scene.
            WebViewController.Instance.OnPageMessage("//playgame?gameID=2");
            Assert.True(player.RunUntil(() => Game.In("GameTLMNScene"), 10));
            Assert.False(Shows(player, "WebViewController/Page"));
        });
    }

    /// <summary>From the lobby: the events, whose first tab's banner leads to the board.</summary>
    static void OpenTheBoard(Player player)
    {
        player.Tap("ButtonEvent");
        Assert.True(player.RunUntil(() => Shows(player, "_subTitle \"- Xúc xắc may mắn\"") && !LoadingIndicator.IsShowing(), 10));
        player.Tap("_actionBtn");
        Assert.True(player.RunUntil(() => Game.In("Event1PathScene") && Shows(player, "_btnRoll"), 10));
    }

    [Fact]
    public void TheBoardRollsTheDiceWalksTheTokenAndOffersTheCellsQuest()
    {
        Game.Run("Xuc Xac", player =>
        {
            int id = ProfileController.Default.Profile.UserId;
            Events.SetNextDice(id, 4);
            OpenTheBoard(player);
            Assert.True(player.RunUntil(() => Shows(player, "_btnRoll \"Đổ (3 lượt)\""), 10));
            Assert.Equal(Events.Cells, player.Screen().Count(l => l.Contains("/_parentBoard/Step: ")));
            Assert.True(Shows(player, "_startCellDesc \"Đổ xúc xắc để bắt đầu hành trình.\""));

            player.Tap("_btnRoll");
            // Rolling 4 from the start walks the token to "Step: 4". The dice sprite and the
            // active-cell highlight must match, the rolls left drop from 3 to 2, and the roll
            // button stays disabled while the cell's quest waits.
            Assert.True(player.RunUntil(() => Shows(player, "_body/Quest \"Chơi 2 ván Tiến lên miền Nam\""), 10));
            Assert.Equal("dice_4", UnityEngine.Object.FindObjectOfType<DiceController>().GetComponent<Image>().sprite.name);
            Assert.Equal("Step: 4", UnityEngine.Object.FindObjectOfType<ActiveCellParticle>().Root.name);
            Assert.True(Shows(player, "_body/Progress \"0/2\""));
            Assert.True(Shows(player, "_btnRoll \"Đổ (2 lượt)\" (disabled)"));
            Assert.True(Shows(player, "_buttonAcceptQuest \"Nhận nhiệm vụ\""));
            // Another cell looked at leaves "Đổ" off while the player's own quest waits.
            player.Tap("Step: 9");
            Assert.True(player.RunUntil(() => Shows(player, "_body/Quest \"Chơi 1 ván Phỏm\""), 5));
            Assert.True(Shows(player, "_btnRoll \"Đổ (2 lượt)\" (disabled)"));
            player.Tap("Step: 4");
            Assert.True(player.RunUntil(() => Shows(player, "_buttonDeclineQuest"), 5));

            player.Tap("_buttonDeclineQuest");
            // Declining asks whether to pay Ncoin to skip the cell. The half second lets the
            // dialog come up, and Tap's result shows that _buttonRight was found.
            Assert.True(player.RunUntil(() => Shows(player, "Ncoin để bỏ qua ô này không?"), 5));
            player.RunFor(0.5f);
            Assert.True(player.Tap("_buttonRight"));
            // Paying brings the balance to 99.000 and enables the roll button again with 2 rolls
            // still left; the accept button is gone.
            Assert.True(player.RunUntil(() => Shows(player, "_userNcoin \"99.000\"") && Shows(player, "_btnRoll \"Đổ (2 lượt)\"") && !Shows(player, "_btnRoll \"Đổ (2 lượt)\" (disabled)"), 5));
            Assert.False(Shows(player, "_buttonAcceptQuest"));

            // A one-hand quest of Mậu binh two cells on: taken on, played, its gift received.
            Events.SetNextDice(id, 2);
            player.Tap("_btnRoll");
            Assert.True(player.RunUntil(() => Shows(player, "_body/Quest \"Chơi 1 ván Mậu binh\""), 10));
            player.Tap("_buttonAcceptQuest");
            Assert.True(player.RunUntil(() => Game.In("BoardListScene") && Shows(player, "_textGameName \"Mậu binh\""), 10));
            Events.Played(id, GameId.MAU_BINH);
            Events.PassTime(Events.RegenRoll);
            player.Tap("BoardListScene/ButtonBack");
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene"), 10));
            OpenTheBoard(player);
            // Reopening the board from the lobby shows the progress as 1/1. The roll stays
            // disabled and no accept is offered until the gift is taken; the gift then brings the
            // balance from 99.000 to 102.000.
            Assert.True(player.RunUntil(() => Shows(player, "_body/Progress \"1/1\""), 10));
            Assert.True(Shows(player, "_btnRoll \"Đổ (2 lượt)\" (disabled)"));
            Assert.False(Shows(player, "_buttonAcceptQuest"));
            player.Tap("_buttonReceiveGift");
            Assert.True(player.RunUntil(() => Shows(player, "_userNcoin \"102.000\"") && !Shows(player, "_buttonReceiveGift"), 5));
        });
    }

    class Board : IEvent1Path
    {
        /// <summary>
        /// The start, destination and dice of each roll broadcast the board hears, in order of
        /// arrival.
        /// </summary>
        public readonly List<(int From, int To, int Dice)> Moves = new List<(int, int, int)>();
        public void OnGetEventInfo(string title, string eventRule, TimeSpan eventTimeLeft, TimeSpan regenRollTimeLeft, int numRoll, List<Event1PathCellInfo> listCell, int currentUserIndex) { }
        public void OnGetEventBackground(string url) { }
        public void OnRollDice(int currentIdx, int destinationIdx, int diceNum, int numRollLeft, TimeSpan timeRegenRoll) { Moves.Add((currentIdx, destinationIdx, diceNum)); }
        public void OnQuestDetail(EnumItemSquare giftType, int eventId, string imagePath, string imagePathFull, string imageText, string questDesc, string progressDesc, string promoteDesc, CurrentQuestStatus status, bool canRollDice) { }
        public void OnStartQuest(EventActionType actionType, string customUrl) { }
    }

    static void Roll(int dice)
    {
        // Builds the server's dice broadcast by hand and gives it straight to the processor, so no
        // connection is needed; NumRollLeft is always 1.
        new SystemEventProcessor().OnBroadCastMessage(new GameMessageDispatchResult((int)MessageCommand.SYSTEM, (int)GMsgToClientCommand.CMD_EVENT_OPERATION,
            new MsgEvent1PathDice { Command = EventCommand.EVENT_TET_PRO_DICE, DiceNum = dice, NumRollLeft = 1 }));
    }

    [Fact]
    public void ARollPastTheLastCellLeavesTheTokenWhereItIs()
    {
        var path = Event1PathController.Default;
        // Every cell is marked DONE, so any status change at a landing cell shows up.
        path.ListCell = Enumerable.Range(0, Events.Cells).Select(i => new Event1PathCellInfo { CellIndex = i, QuestCurrentStatus = CurrentQuestStatus.DONE }).ToList();
        // From 28, a roll of 3 would reach 31: the token stays at 28, that cell stays DONE, and
        // the listener still hears (28, 28, 3). A roll of 2 reaches 30: the token moves, and the
        // new cell's quest becomes ON_DO.
        path.CurrentUserIdx = 28;
        var board = new Board();
        MessageEventMgr.Default.Register(board);
        try
        {
            Roll(3);
            Assert.Equal(28, path.CurrentUserIdx);
            Assert.Equal(CurrentQuestStatus.DONE, path.GetCellInfoAt(28).QuestCurrentStatus);
            Roll(2);
            Assert.Equal(30, path.CurrentUserIdx);
            Assert.Equal(CurrentQuestStatus.ON_DO, path.GetCurrentCell().QuestCurrentStatus);
            Assert.Equal(new[] { (28, 28, 3), (28, 30, 2) }, board.Moves);
        }
        finally
        {
            MessageEventMgr.Default.UnRegister(board);
        }
    }

    [Fact]
    public void TheQuestPanelOffersWhatTheQuestsStatusAllows()
    {
        Engine.Reset();
        try
        {
            var panel = new GameObject("Panel").AddComponent<Event1PathPanelInfoController>();
            // Sets the panel to one gift and status, then joins the names of its child buttons.
            // Unity's GetComponentsInChildren without includeInactive skips inactive objects, so
            // the result lists only the buttons that are shown.
            string Offered(EnumItemSquare gift, CurrentQuestStatus status)
            {
                panel.SetContent(gift, "", "Chơi 1 ván Phỏm", "0/1", "", status);
                return string.Join(" ", panel.GetComponentsInChildren<Button>().Select(b => b.name));
            }

            // ON_DO and DOING offer accept and decline whatever the gift type;
            // COMPLETE_RECEIVE_REWARD offers only receive, and DONE and NOT_DOING offer nothing.
            Assert.Equal("_buttonAcceptQuest _buttonDeclineQuest", Offered(EnumItemSquare.E_GIFT_1, CurrentQuestStatus.ON_DO));
            Assert.Equal("_buttonReceiveGift", Offered(EnumItemSquare.E_GIFT_2, CurrentQuestStatus.COMPLETE_RECEIVE_REWARD));
            Assert.Equal("_buttonAcceptQuest _buttonDeclineQuest", Offered(EnumItemSquare.E_LOSE, CurrentQuestStatus.DOING));
            Assert.Equal("", Offered(EnumItemSquare.E_GIFT_3, CurrentQuestStatus.DONE));
            Assert.Equal("", Offered(EnumItemSquare.E_GIFT_1, CurrentQuestStatus.NOT_DOING));
        }
        finally
        {
            Engine.Reset();
        }
    }
}
