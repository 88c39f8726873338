/*
 * Shows a jackpot history list using a fixed pool of row views taken from _groupRecord's children.
 * Each message fills the first rows in order and hides the rest.
 */
using MessageModel.SystemModel.Jackpot;
using UnityEngine;

public class JackpotTabHistoryView : MonoBehaviour
{
    public GameObject _content;
    public Transform _groupRecord;

    private JackpotHistoryRecordView[] _records;

    public void SetContent(MsgJackpotHistoryInfo info)
    {
        // Gathered once on the first call. Later changes to the children are not picked up.
        if (_records == null)
        {
            _records = new JackpotHistoryRecordView[_groupRecord.childCount];
            for (int i = 0; i < _records.Length; i++)
            {
                _records[i] = _groupRecord.GetChild(i).GetComponent<JackpotHistoryRecordView>();
            }
        }

        var count = info.Jackpots.Count;
        for (int i = 0; i < count; i++)
        {
            _records[i].gameObject.SetActive(true);
            _records[i].SetContent(info.Jackpots[i]);
        }
        // With 10 pooled rows and 4 entries, rows 4 to 9 are hidden.
        for (var i = count; i < _records.Length; i++)
        {
            _records[i].gameObject.SetActive(false);
        }
    }
}
