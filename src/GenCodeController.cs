/*
 * Shows a login code with a countdown of its remaining lifetime, and asks the server for the code
 * again when the countdown runs out. SetContent fills the texts and starts the countdown. Update
 * lowers it each frame and sends one QRCode Get request when it reaches zero.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

public class GenCodeController : MonoBehaviour
{
    [SerializeField]
    private Text _description;

    [SerializeField]
    private Text _timer;

    [SerializeField]
    private Text _code;

    private float _leftTime;

    /// <summary>
    /// True when the code text contains "**". SetContent then stores -1 as the time left, so Update
    /// neither counts down nor requests a new code.
    /// </summary>
    public bool IsHasCode
    {
        get
        {
            return _code.text.Contains("**") ;
        }
    }

    public string Code
    {
        get {
            return _code.text;
        }
    }

    public void SetContent(MessageModel.SystemModel.MsgQRCode msg)
    {
        _description.text = "Vui lòng sử dụng mã code bên dưới để đăng nhập tài khoản Khách trên các thiết bị khác.";
        _code.text = msg.Code;
        _leftTime = IsHasCode ? -1 : msg.Expire;
        _UpdateTime(msg.Expire);
    }

    // Update is called once per frame
    void Update()
    {
        if(_leftTime > 0)
        {
            // The cast truncates, so 59.7 seconds left displays as 59.
            _UpdateTime((int)_leftTime);
            _leftTime -= Time.deltaTime;
            if(_leftTime <= 0)
            {
                NetworkService.SystemService.QRCode(QRCodeRequestType.Get);
            }
        }
    }

    /// <summary>
    /// Picks one of three colours by remaining seconds: 45 falls in the first band, 120 in the
    /// second and 300 in the third.
    /// </summary>
    void _UpdateTime(int second)
    {
        if (second <= 60)
            _timer.text = string.Format("Mã code có hiệu lực trong vòng <color=#FF0000FF>{0}</color>, nhấn Làm Mới để nhận code khác.", Converter.ConvertTime(second));
        else if (second <= 180)
            _timer.text = string.Format("Mã code có hiệu lực trong vòng <color=#FF7D00FF>{0}</color>, nhấn Làm Mới để nhận code khác.", Converter.ConvertTime(second));
        else
            _timer.text = string.Format("Mã code có hiệu lực trong vòng <color=#FFD779FF>{0}</color>, nhấn Làm Mới để nhận code khác.", Converter.ConvertTime(second));
    }
}
