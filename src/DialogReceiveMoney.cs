/*
 * Shows a change in the player's money. The amount is formatted by Converter and colored by its
 * sign, and a gain also plays a money particle effect. The web view is hidden while the dialog is
 * up and is shown again when the accept button dismisses it.
 */
using CoreFramework.Singleton;
using UnityEngine;
using UnityEngine.UI;

public class DialogReceiveMoney : DialogBase
{
    public Text _textValue;
    public Text _textDescription;

    public Color _increaseColor;
    public Color _decreaseColor;

    [SerializeField] ParticleSystem _moneyParticle;
    [SerializeField] Text _btnText;

    public static void Show(long value, string description)
    {
        CreateDialog<DialogReceiveMoney>("Prefabs/DialogReceiveMoney/DialogReceiveMoney", (dialog) => 
            {
                dialog.ShowDialog(value, description);
                if (dialog._dialogId == -1)
                {
                    dialog.AutoManage(DialogMgr.DialogAttribute.Transparency.TRANSPARENCY_DIM_07);
                }
            }, false);
    }

    /// <summary>
    /// Dialog show success when received money.
    /// </summary>
    /// <param name="value">The value of money received</param>
    /// <param name="description">The description of a transaction</param>
    public void ShowDialog(long value, string description)
    {            
        MonoSingleton<WebViewController>.Instance.HideForEventScene();

        _textValue.text = Converter.ConverMoneyToString(value);

        // Zero counts as a gain. A gain uses _increaseColor, plays the particle and sets a receive
        // label on the button; a loss uses _decreaseColor and an agree label.
        if (value >= 0)
        {
            _textValue.color = _increaseColor;
            _moneyParticle.Play();
            // Sets the playback time to zero after Play so the effect runs from its beginning.
            _moneyParticle.time = 0;
            _btnText.text = "Nhận";
        }
        else
        {
            _textValue.color = _decreaseColor;
            _btnText.text = "Đồng ý";
        }
        _textDescription.text = description;
        ShowAnimation();
    }

    public void OnAcceptButtonClick()
    {
        // When _isAutoDestroy is false, the click does nothing here and the web view stays hidden.
        if (_isAutoDestroy)
        {
            Dismiss();
            MonoSingleton<WebViewController>.Instance.ShowForEventScene();
        }
    }
}
