/*
 * Fills a content container with one quest row per data item, reusing pooled row objects. The pool
 * only grows. Missing rows are instantiated under _content, and surplus rows are deactivated
 * instead of destroyed. Each shown row's DailyQuestItemController receives its item together with
 * the shared quest type.
 */
using FreeNcoinModel = Model.FreeNcoinModel;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DailyQuestController : MonoBehaviour {
    public Transform _content;
    public GameObject _dailyQuestItem;
    public List<GameObject> _listPool;

    public Text _notice;

    List<DailyQuestItemController> _listDailyQuestItems = new List<DailyQuestItemController>();

    // Set Daily Quest content
    public void SetDailyQuestContent(FreeNcoinModel.FreeNcoinTypeEx type, FreeNcoinModel.FreeNcoinListItem data) {
        int currentPoolCount = _listPool.Count;
        int dataLength = data.Items.Count;
        // For example, with 3 pooled rows and 5 items, two rows are added and the count becomes 5.
        // With 5 rows and 2 items, rows 2 to 4 are hidden below.
        if (dataLength > currentPoolCount) {
            for (int index = 0; index < dataLength - currentPoolCount; index++) {
                _listPool.Add(_content.AddChild(_dailyQuestItem));
            }
            currentPoolCount = _listPool.Count;
        }

        // Rebuilt on each call so the list holds only the controllers of rows currently shown, in
        // data order.
        _listDailyQuestItems.Clear();
        for (int index = 0; index < currentPoolCount; index++) {
            GameObject item = _listPool[index];
            if (index < dataLength) {
                item.SetActive(true);
                DailyQuestItemController controller = item.GetComponent<DailyQuestItemController>();
                _listDailyQuestItems.Add(controller);
                controller.SetItemContent(type, data.Items[index]);
            } else {
                item.SetActive(false);
            }
        }
        _notice.text = data.Notice;
    }
}
