/*
 * Listener for an event played on a path of cells. It receives the event's info and background
 * URL, dice-roll moves between cell indices, quest details, and the action that starts a quest.
 * Time values arrive as TimeSpan, not as raw numbers.
 */
using System;
using System.Collections.Generic;

using CoreFramework.MessageEvent;

using Model.EventOperation;

namespace MessageUI.Event1Path
{
    public interface IEvent1Path : IMessageEventListener
    {
        void OnGetEventInfo(string title, string eventRule, TimeSpan eventTimeLeft, TimeSpan regenRollTimeLeft, int numRoll, List<Event1PathCellInfo> listCell, int currentUserIndex);
        void OnGetEventBackground(string url);
        /// <summary>
        /// Moves from currentIdx to destinationIdx by diceNum, and also reports the rolls left and
        /// the wait until a roll regenerates.
        /// </summary>
        void OnRollDice(int currentIdx, int destinationIdx, int diceNum, int numRollLeft, TimeSpan timeRegenRoll);
        void OnQuestDetail(EnumItemSquare giftType, int eventId, string imagePath, string imagePathFull, string imageText, 
            string questDesc, string progressDesc, string promoteDesc, CurrentQuestStatus status, bool canRollDice);
        void OnStartQuest(EventActionType actionType, string customUrl);
    }
}
