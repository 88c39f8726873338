/*
 * Queues reward amounts and shows them one at a time, each as a floating prefab running
 * MoneyRewardAnimation for 2.3 seconds before the next. A single coroutine drains the list,
 * started only when the list goes from empty to one entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class SeatMoneyUpdater : MonoBehaviour
{
    public GameObject _preRewardMoney;
    public Transform _content;

    private long _rewardedMoney;
    
    public Vector3 _startingPosition = new Vector3(144,37, 0);
    
    private List<long> _listUpdatedMoney = new List<long>();

    private bool _isDestroying = false;

    private IEnumerator _showMoney;
    
    void Start ()
    {
        var network = CoreFramework.Singleton.MonoSingleton<AsyncTaskService>.Instance;

    }

    private void OnDestroy()
    {
        AsyncTaskService.StopSchedule(_showMoney);
        _isDestroying = true;
    }

    /// <summary>
    /// Zero rewards are dropped. If 100 and then 50 arrive quickly, the second only extends the
    /// list, and the running loop shows it after the first one's 2.3 s wait.
    /// </summary>
    public void UpdateMoney(long reward)
    {
        // Cancel update if reward is 0
        if(reward == 0)
            return;
        _listUpdatedMoney.Add(reward);
        if (_listUpdatedMoney.Count == 1)
        {
            AsyncTaskService.Schedule(_showMoney = OnShowMoney());
        }
    }

    IEnumerator OnShowMoney()
    {
        do
        {
            if (_listUpdatedMoney.Count <= 0)
            {
                yield break;
            }
            var reward = _listUpdatedMoney[0];
            var go = _content == null
                ? transform.AddChild(_preRewardMoney)
                : _content.AddChild(_preRewardMoney);

            go.transform.localPosition = _startingPosition;
            go.transform.GetOrAddComponent<MoneyRewardAnimation>().Run(reward);
            
            yield return new WaitForSeconds(2.3f);
            
            // After destruction the loop exits without removing the current entry.
            if(_isDestroying)
                break;
            _listUpdatedMoney.RemoveAt(0);
            
        } while (_listUpdatedMoney.Count > 0);
    }
}
