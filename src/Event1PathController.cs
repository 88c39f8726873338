using System.Collections.Generic;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageUI.Event1Path;
using Model.EventOperation;

/// <summary>
/// The path event's board as the server last sent it: its cells, the cell the user stands on and
/// the dice rolls left.
/// </summary>
public class Event1PathController : DefaultInstance<Event1PathController>
{
    public List<Event1PathCellInfo> ListCell { get; set; }

    public int CurrentUserIdx { get; set; }

    public int NumRoll { get; set; }

    public Event1PathCellInfo GetCurrentCell()
    {
        return ListCell[CurrentUserIdx];
    }

    public Event1PathCellInfo GetCellInfoAt(int index)
    {
        return ListCell[index];
    }

    /// <summary>
    /// Replaces the cell with the same CellIndex and shows it again.
    /// </summary>
    public void UpdateCell(Event1PathCellInfo cell)
    {
        int index = ListCell.FindIndex(x => x.CellIndex == cell.CellIndex);
        if (index < 0) return;

        ListCell[index] = cell;
        BroastCastGetCellInfoAt(index);
    }

    /// <summary>
    /// Shows a cell's quest; the dice can roll while rolls are left and the player's own cell has no quest under way.
    /// </summary>
    public void BroastCastGetCellInfoAt(int index)
    {
        var cell = ListCell[index];
        var status = cell.QuestCurrentStatus;
        var own = GetCurrentCell().QuestCurrentStatus;
        bool canRoll = NumRoll > 0 && own != CurrentQuestStatus.DOING && own != CurrentQuestStatus.ON_DO
            && own != CurrentQuestStatus.COMPLETE_RECEIVE_REWARD;
        string progress = cell.QuestNumCompleted + "/" + cell.QuestNumTotal;

        MessageEventMgr.Default.BroadcastEvent<IEvent1Path>(x => x.OnQuestDetail(cell.GiftType, cell.EventId, cell.ImagePath,
            cell.ImagePathFull, cell.ImageTextDesc, cell.QuestDescription, progress, cell.EventMoreDesc, status, canRoll));
    }

    public void BroastCastStartQuest()
    {
        var cell = GetCurrentCell();
        MessageEventMgr.Default.BroadcastEvent<IEvent1Path>(x => x.OnStartQuest(cell.ActionType, cell.EventDesc));
    }
}
