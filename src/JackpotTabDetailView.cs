/*
 * Shows one game's jackpot details: a pool of record rows, a description, the jackpot amount, a
 * countdown and a downloaded description image. Each SetContent refreshes the rows, restarts the
 * countdown from the message's remaining time and starts the image download. The image is applied
 * only if the view is still active when the download calls back.
 */
using System;
using System.Collections;
using MessageModel.SystemModel.Jackpot;
using UnityEngine;
using UnityEngine.UI;

public class JackpotTabDetailView : MonoBehaviour
{
    public GameObject _content;
    public Transform _groupRecord;
    public Image _imageDescription;
    public Text _description;
    public Text _jackpot;
    public Text _timer;

    /// <summary>
    /// The row pool is taken from _groupRecord's children on the first SetContent. The countdown
    /// handle lets a new message stop the running timer.
    /// </summary>
    private JackpotDetailRecordView[] _records;
    private Action _timerCallback;
    private Coroutine _countdown;

    public void SetContent(MsgJackpotDetailInfo info, Action timerCallback)
    {
        if (_records == null)
        {
            // Gathered only once, so rows added to the group later are not picked up.
            _records = new JackpotDetailRecordView[_groupRecord.childCount];
            for (int i = 0; i < _records.Length; i++)
            {
                _records[i] = _groupRecord.GetChild(i).GetComponent<JackpotDetailRecordView>();
            }
        }

        var count = info.Records.Count;
        for (int i = 0; i < count; i++)
        {
            _records[i].gameObject.SetActive(true);
            _records[i].SetContent(info.Records[i]);
        }
        // Rows beyond the record count are hidden. With 3 pooled rows and 1 record, rows 1 and 2
        // are hidden.
        for (var i = count; i < _records.Length; i++)
        {
            _records[i].gameObject.SetActive(false);
        }

        _description.text = info.Description;
        _jackpot.text = Converter.ConverMoneyToString(info.Jackpot);

        // Stopping the old countdown keeps two timers from writing to _timer.
        if (_countdown != null)
        {
            StopCoroutine(_countdown);
        }
        // The deadline is fixed now in game time. A RemainTime of 125 shows 125 and then counts
        // down about once a second.
        _countdown = StartCoroutine(_Countdown(Time.time + info.RemainTime, timerCallback));

        ImageDownloader.GetSprite(info.ImageDescription, obj =>
        {
            // StartCoroutine needs an active object, and the download may finish after the tab was
            // hidden.
            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(_UpdateImageDescription(obj));
            }
        });
    }

    /// <summary>
    /// While the image is transparent, it is assigned and its object is toggled off and on across
    /// two frames. Only then is it made white and the canvases forced to update, so the new sprite
    /// is not seen before those frames pass.
    /// </summary>
    private IEnumerator _UpdateImageDescription(Sprite image)
    {
        _imageDescription.color = new Color(0f, 0f, 0f, 0f);

        _imageDescription.sprite = image;
        _imageDescription.gameObject.SetActive(true);
        yield return null;
        _imageDescription.gameObject.SetActive(false);
        yield return null;
        _imageDescription.gameObject.SetActive(true);

        _imageDescription.color = Color.white;

        Canvas.ForceUpdateCanvases();
    }

    private IEnumerator _Countdown(float deadline, Action timerCallback)
    {
        // The remaining seconds are truncated to int before formatting, so 4.7 shows as 4.
        while (Time.time < deadline)
        {
            var remainTime = deadline - Time.time;
            _timer.text = Converter.ConvertTime2((int)remainTime);

            yield return new WaitForSeconds(1f);
        }

        // A callback replaces the ended text. Only one of the two happens.
        if (timerCallback != null)
        {
            timerCallback();
        }
        else
        {
            _timer.text = "Đã kết thúc";
        }
    }
}
