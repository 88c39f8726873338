/*
 * Event messages built on one base type that holds an EventCommand, so every derived message also
 * carries a Command next to its own fields. The derived types cover getting event details (title,
 * time, roll count, cells, current index, regeneration time, background and rule text), rolling
 * dice, updating one cell, and a quest tied to a cell. Because the fields are settable properties
 * with parameterless constructors, each message starts with default values until filled.
 */
using CoreFramework.CoreModel;
using Model.EventOperation;
using System;
using System.Collections.Generic;

namespace MessageModel.SystemModel.Event1Path
{
    //Event base command
    public class MsgEventOperationBase : IMessageBaseModel
    {
        public MsgEventOperationBase()
        {
        }

        /// <summary>
        /// Inherited by all four derived messages in this file, so changing its type affects every
        /// one of them.
        /// </summary>
        public EventCommand Command { get; set; }
    }

    #region Event calls

    //Event 1 Path get details of event
    public class MsgEvent1PathGetDetails : MsgEventOperationBase
    {
        public MsgEvent1PathGetDetails()
        {
        }

        public string Title { get; set; }

        public TimeSpan EventTime { get; set; }

        public int NumRoll { get; set; }

        public List<Event1PathCellInfo> ListCell { get; set; }
        public int CurrentUserIndex { get; set; }
        /// <summary>
        /// Also present on MsgEvent1PathDice, so both the details message and the dice reply report
        /// a TimeSpan for roll regeneration next to a roll count.
        /// </summary>
        public TimeSpan TimeRegenRoll { get; set; }
        public string BackgroundUrl { get; set; }
        public string EventRuleDesc { get; set; }
    }

    //Event 1 Path roll dice
    public class MsgEvent1PathDice : MsgEventOperationBase
    {
        public MsgEvent1PathDice()
        {
        }

        public int DiceNum { get; set; }

        public int NumRollLeft { get; set; }

        /// <summary>
        /// Paired with NumRollLeft here, as TimeRegenRoll is paired with NumRoll on the details
        /// message.
        /// </summary>
        public TimeSpan TimeRegenRoll { get; set; }
    }

    //Event 1 Path update cell data
    public class MsgEvent1PathCellUpdate : MsgEventOperationBase
    {
        public MsgEvent1PathCellUpdate()
        {
        }

        public Event1PathCellInfo CellInfo { get; set; }
    }

    //Event 1 Path quest
    public class MsgEvent1PathQuest : MsgEventOperationBase
    {
        public MsgEvent1PathQuest()
        {
        }

        /// <summary>
        /// A quest message names both a quest and a cell, so it ties one quest id to one cell id.
        /// </summary>
        public int QuestId { get; set; }
        public int CellId { get; set; }
    }
    #endregion
}
