/*
 * Lets the player choose a Baicao bet with a stepped slider or by typing an amount, then sends it.
 * Show opens the panel and calls Init. Init calls UpdateSlider, which reads the room's channel and
 * sets that tier's minimum, middle and maximum labels and its step count. A slider move maps the
 * step index to an amount through the tier's band table. Slider moves and typed input both pass
 * through OnEndEditBetMoney, which limits the amount to _max and stores it in _current.
 * OnLockBetMoney sends _current, and Dismiss plays the hide animation before it deactivates the
 * panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using NetworkService.GameService;
using com.velretor.nplay.proto;
using System;
public class BaicaoBetLayer : MonoBehaviour
{
    public Slider _slider;
    public InputField _betMoney;
    public Text _betMoneyInputText;
    public Text _realBetMoney;
    public Button _lockBetmoney;
    public Button _clearBetMoney;
    public Text _minBetMoney;
    public Text _middleBetMoney;
    public Text _maxBetMoney;
    [SerializeField]
    private long _min;
    [SerializeField]
    private long _max;
    [SerializeField]
    private long _current;

    /// <summary>
    /// These are the step sizes of the normal tier's three slider bands. NORMAL_MAX_STACK_VALUE
    /// holds the tier's minimum, middle label and cap.
    /// </summary>
    private static readonly long[] NORMAL_INC_STACK_VALUE = { 1000, 10000, 100000};
    private static readonly long[] NORMAL_MAX_STACK_VALUE = { 1000, 30000, 499000 };

    private static readonly long[] RICH_INC_STACK_VALUE = { 100000, 1000000 };
    private static readonly long[] RICH_MAX_STACK_VALUE = { 500000, 1000000, 4999000 };
    
    private static readonly long[] VIP_INC_STACK_VALUE = { 1000000, 10000000 };
    private static readonly long[] VIP_MAX_STACK_VALUE = { 5000000, 10000000, 50000000 };

    private BoardListType _channel;

    /// <summary>
    /// These are the highest slider steps per tier. With minValue 0, the normal slider has 23
    /// positions and the other two have 10.
    /// </summary>
    private const int NORMAL_SLIDE_MAX = 22;
    private const int RICH_SLIDE_MAX = 9;
    private const int VIP_SLIDE_MAX = 9;

    private void Start()
    {
        // Whole numbers keep the slider value an integer step index, and the band formulas depend
        // on that.
        _slider.minValue = 0;
        _slider.wholeNumbers = true;
    }

    /// <summary>
    /// Refreshes only the tier settings and the input text; _current and the slider position are
    /// not changed.
    /// </summary>
    public void Init(long currentBetMoney)
    {
        UpdateSlider();

        _betMoney.text = Converter.ConverMoneyToString(currentBetMoney);
    }

    /// <summary>
    /// delta is the slider's current position, not a change in it. A channel outside the three
    /// tiers leaves _current as it was.
    /// </summary>
    public void OnSliderValueChange(float delta)
    {
        if (_channel == BoardListType.NORMAL)
        {
            UpdateNormalChannelSliderValue(delta);
        }
        else if (_channel == BoardListType.BOSS)
        {
            UpdateRichChannelSliderValue(delta);
        }
        else if (_channel == BoardListType.VIP)
        {
            UpdateVipChannelSliderValue(delta);
        }
    }

    /// <summary>
    /// Three bands with _min 1000. Steps 0 to 9 add 1000 each, so step 9 gives 10000. Steps 10 to
    /// 18 add 10000 each, so step 18 gives 100000. Later steps add 100000 each, so step 22 would
    /// give 500000 and is capped to 499000.
    /// </summary>
    private void UpdateNormalChannelSliderValue(float delta)
    {
        if (delta < 10)
        {
            _current = (long)delta * NORMAL_INC_STACK_VALUE[0] + _min;
        }
        else if (delta < 19)
        {
            _current = (long)(delta - 9) * NORMAL_INC_STACK_VALUE[1] + _min + 9 * NORMAL_INC_STACK_VALUE[0];
        }
        else
        {
            _current = (long)(delta - 18) * NORMAL_INC_STACK_VALUE[2] + 9 * NORMAL_INC_STACK_VALUE[1] + _min + 9 * NORMAL_INC_STACK_VALUE[0];
            if(_current > NORMAL_MAX_STACK_VALUE[2])
            {
                _current = NORMAL_MAX_STACK_VALUE[2];
            }
        }

        // Passing the amount through the edit handler limits it to _max and shows it formatted. It
        // also writes the raw digits into the input field.
        OnEndEditBetMoney(_current.ToString());
    }
    /// <summary>
    /// Two bands with _min 500000. Steps 0 to 5 add 100000 each, so step 5 gives 1000000. Each
    /// later step adds 1000000, so step 9 would reach 5000000 and is capped to 4999000.
    /// </summary>
    private void UpdateRichChannelSliderValue(float delta)
    {
        if (delta < 6)
        {
            _current = (long)delta * RICH_INC_STACK_VALUE[0] + _min;
        }
        else
        {
            _current = (long)(delta - 5) * RICH_INC_STACK_VALUE[1] + _min + RICH_INC_STACK_VALUE[0] * 5;
            if (_current > RICH_MAX_STACK_VALUE[2])
            {
                _current = RICH_MAX_STACK_VALUE[2];
            }
        }

        OnEndEditBetMoney(_current.ToString());
    }

    /// <summary>
    /// Same shape as the rich tier. With _min 5000000: step 5 gives 10000000, and step 9 gives
    /// 50000000, the cap.
    /// </summary>
    private void UpdateVipChannelSliderValue(float delta)
    {
        if (delta < 6)
        {
            _current = (long)delta * VIP_INC_STACK_VALUE[0] + _min;
        }
        else
        {
            _current = (long)(delta - 5) * VIP_INC_STACK_VALUE[1] + _min + VIP_INC_STACK_VALUE[0] * 5;
            if (_current > VIP_MAX_STACK_VALUE[2])
            {
                _current = VIP_MAX_STACK_VALUE[2];
            }
        }

        OnEndEditBetMoney(_current.ToString());
    }

    /// <summary>
    /// Must run before any slider change, because it sets _channel from the room's channel level.
    /// For a channel outside the three tiers, _min and _max keep their previous values, while the
    /// step count and middle label fall back to the normal tier.
    /// </summary>
    private void UpdateSlider()
    {
        int max = NORMAL_SLIDE_MAX;
        long mid = NORMAL_MAX_STACK_VALUE[1];

        _channel = (BoardListType)RoomController.Default.InRoomInforData.ChannelLevel;

        if (_channel == BoardListType.NORMAL)
        {
            _min = NORMAL_MAX_STACK_VALUE[0];
            _max = NORMAL_MAX_STACK_VALUE[2];
            mid = NORMAL_MAX_STACK_VALUE[1];
            max = NORMAL_SLIDE_MAX;
        }
        else if (_channel == BoardListType.BOSS)
        {
            _min = RICH_MAX_STACK_VALUE[0];
            _max = RICH_MAX_STACK_VALUE[2];
            mid = RICH_MAX_STACK_VALUE[1];
            max = RICH_SLIDE_MAX;
        }
        else if (_channel == BoardListType.VIP)
        {
            _min = VIP_MAX_STACK_VALUE[0];
            _max = VIP_MAX_STACK_VALUE[2];
            mid = VIP_MAX_STACK_VALUE[1];
            max = VIP_SLIDE_MAX;
        }

        _slider.maxValue = max;

        _minBetMoney.text = Converter.ConvertMoneyToShortString(_min);
        _maxBetMoney.text = Converter.ConvertMoneyToShortString(_max);
        _middleBetMoney.text = Converter.ConvertMoneyToShortString(mid);
    }

    public void OnBetMoneyInputValueChanged()
    {
        // While the player types, the raw input text is shown and the formatted amount is hidden;
        // OnEndEditBetMoney swaps them back.
        _betMoneyInputText.gameObject.SetActive(true);
        _realBetMoney.gameObject.SetActive(false);
    }

    /// <summary>
    /// Text that cannot be parsed counts as 0; the value is then kept at most _max, but the raw
    /// text still stays in the input field.
    /// </summary>
    public void OnEndEditBetMoney(string betMoney)
    {
        long realValue;
        try
        {
            realValue = System.Convert.ToInt64(betMoney);
        }catch (Exception e)
        {
            Debug.Log(e.Message);
            realValue = 0;
        }
        // No lower bound is applied, so a typed amount below _min, or a negative one, is kept as
        // entered.
        realValue = Math.Min(realValue, _max);


        _betMoney.text = betMoney;
        _betMoneyInputText.gameObject.SetActive(false);
        _realBetMoney.gameObject.SetActive(true);
        _realBetMoney.text = Converter.ConverMoneyToString(realValue);
        _current = realValue;
    }

    public void IncreaseBet()
    {
        _slider.value += 1;
    }

    public void DecreaseBet()
    {
        _slider.value -= 1;
    }

    public void OnLockBetMoney()
    {
        // The amount is narrowed to int. Each tier's cap is at most 50000000, which is within int
        // range.
        BaicaoService.SetBetMoney((int) _current);
        Dismiss();
    }

    public void OnClearBetMoney()
    {
        // The slider is reset first. The room money is then applied as the bet, limited to _max,
        // and the last line replaces the raw digits that OnEndEditBetMoney wrote with the
        // formatted amount.
        _slider.value = 0;
        OnEndEditBetMoney(RoomController.Default.InRoomInforData.RoomMoney.ToString());
        _betMoney.text = Converter.ConverMoneyToString(RoomController.Default.InRoomInforData.RoomMoney);
    }

    public void UpdateBetMoney(long betMoney)
    {
        _betMoney.text = Converter.ConverMoneyToString(betMoney);
    }

    public void Show()
    {
        gameObject.SetActive(true);
        GetComponent<Animator>().SetBool("isShow", true);
        Init(RoomController.Default.InRoomInforData.RoomMoney);
    }

    public void Dismiss()
    {
        GetComponent<Animator>().SetBool("isShow", false);
        // Stopping coroutines first keeps an earlier pending hide from running alongside the new
        // one. The 0.3 second wait gives the hide animation time to play before deactivation.
        StopAllCoroutines();
        StartCoroutine(OnHide());
    }

    IEnumerator OnHide()
    {
        yield return new WaitForSeconds(0.3f);
        gameObject.SetActive(false);
    }
}
