/*
 * Ranking tab item that calls DeActive on Awake and writes titles into _title.
 */
using UnityEngine;

public class RankingTabItemController : BaseTabItemContorller
{
    void Awake()
    {
        DeActive();
    }

    public void SetTitle(string title)
    {
        _title.text = title;
    }
}
