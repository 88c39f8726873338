/*
 * Rebuilds a chat scroll list from scratch on each Reload. Old rows are destroyed and the
 * container height is zeroed, then a row is created for each model and adds its own height plus
 * spacing to the container. The height is raised to at least 480, and the view scrolls to the
 * bottom-left.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ListViewTextChatManager : MonoBehaviour
{
    public GameObject _ItemViewChatPrefab;
    public int _Spacing;

    private GameObject _Container;
    private RectTransform _ContainerRect;

    private List<TextChatModel> _ListTextChatModel = new List<TextChatModel>();
  
    private void Awake()
    {
        InitView();
    }

    private void InitView()
    {
        GetChildView();
    } 

    public void Reload(List<TextChatModel> listData)
    {       
        _ListTextChatModel = listData;
        RemoveAllRow();
        AddListRow();
        SetHeightContainer();
        GetComponent<ScrollRect>().normalizedPosition = new Vector2(0, 0);
    }

    private void AddListRow()
    {
        for(var i = 0; i < _ListTextChatModel.Count; i++)
        {
            AddRow(i);
        }
    }

    #region GameLogic

    private void GetChildView()
    {
        _Container = transform.Find("Container").gameObject;
        _ContainerRect = _Container.GetComponent<RectTransform>();
        _Container.GetComponent<VerticalLayoutGroup>().spacing = _Spacing;
    }

    private void RemoveAllRow()
    {
        foreach (Transform tran in _Container.transform)
        {
            UnityEngine.Object.Destroy(tran.gameObject);
        }
        // Height goes back to 0 because each new row adds to it; Destroy is deferred to the end of
        // the frame, so the old rows still exist until then.
        _Container.GetComponent<RectTransform>().sizeDelta = new Vector2(_ContainerRect.sizeDelta.x, 0);
    }

    private void AddRow(int idx)
    {
        GameObject newItem = Object.Instantiate(_ItemViewChatPrefab) as GameObject;
        newItem.transform.SetParent(_Container.transform);
        // SetParent keeps world position by default, so position and scale are reset to fit the
        // container.
        newItem.transform.localPosition = Vector3.zero;
        newItem.transform.localScale = Vector3.one;         
        newItem.GetComponent<ItemTextChat>().Init(_Container, _ListTextChatModel[idx], _Spacing);
    }

    private void SetHeightContainer()
    {
        var temp = _ContainerRect.sizeDelta;
        // Example: three rows of 50 with spacing 5 total 165, which is raised to 480.
        float heightView = 480;
        if (temp.y < heightView)
        {
            temp.y = heightView;
        }
        _ContainerRect.sizeDelta = new Vector2(temp.x, temp.y);
    }

    #endregion

}
