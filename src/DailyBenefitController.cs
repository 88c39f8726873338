/*
 * Shows a list of daily benefit entries by reusing a pool of item objects. SetDailyBenefitContent
 * grows the pool as needed, fills and shows one item per entry, hides the rest and sets the notice
 * text. SetItemButtonStatus later toggles the action buttons of the shown items by their action
 * status.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using CoreFramework;
using Model.FreeNcoinModel;

public class DailyBenefitController : MonoBehaviour 
{
	public GameObject _dailyBenefitItem;
	public Transform _content;
	public List<GameObject> _listPoolItems;
    public Text _notice;
	private List<DailyBenefitItemController> _listDailyBenefitController = new List<DailyBenefitItemController>();

    public void SetDailyBenefitContent(FreeNcoinListBenefit _listBenefit){
		
		int numPool = _listPoolItems.Count;
        int numContent = _listBenefit.Items.Count;
        // The pool only grows. With 3 pooled items and 5 entries, two objects from
        // _content.AddChild are added. With 5 pooled and 3 entries, the last two are hidden in the
        // loop below.
        if(numContent - numPool>0){
            for (int i = 0, amount = numContent - numPool; i < amount; i++)
            {
                _listPoolItems.Add(_content.AddChild(_dailyBenefitItem));
            }
            numPool = _listPoolItems.Count;
        }

        // Only the items shown for the current entries are tracked here, so SetItemButtonStatus
        // never touches hidden pool items.
        _listDailyBenefitController.Clear();
        for (int i = 0; i < numPool; i++)
        {
            GameObject item = _listPoolItems[i];
            if (i < numContent)
            {
                item.SetActive(true);
                DailyBenefitItemController dailyBenefitController = item.GetComponent<DailyBenefitItemController>();
                _listDailyBenefitController.Add(dailyBenefitController);
                dailyBenefitController.SetContent(_listBenefit.Items[i]);
            }
            else
            {
                item.SetActive(false);
            }
        }
        _notice.text = _listBenefit.Notice;
	}

    public void SetItemButtonStatus(ActionStatusTypeEx status, bool isEnable)
    {
        // Every shown item whose action status matches gets the same interactable value. Items
        // with other statuses keep theirs.
        foreach (var item in _listDailyBenefitController)
        {
            if (item.ActionStatus == status)
            {
                item._actionBtn.interactable = isEnable;
            }
        }
    }
}
