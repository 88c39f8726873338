using System.Collections.Generic;
using CoreFramework.Singleton;

/// <summary>
/// The open dialogs by id. Several dialogs may share an id; the latest one holds it.
/// </summary>
public class DialogManager : DefaultInstance<DialogManager>
{
    private readonly Dictionary<int, DialogBase> _dialogs = new Dictionary<int, DialogBase>();

    public void Add(int dialogId, DialogBase dialog)
    {
        _dialogs[dialogId] = dialog;
    }

    /// <summary>
    /// True when the id was held.
    /// </summary>
    public bool Remove(int dialogId)
    {
        return _dialogs.Remove(dialogId);
    }
}
