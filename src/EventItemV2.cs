/*
 * One tab button in the event list. It stores its event type and id, shows the title, and switches
 * between a highlighted and a plain look by fading its background and side lights. Activating a
 * tab also requests that event's detail and shows a loading indicator.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using Model.EventModel;
using CoreFramework;
using DG.Tweening;

public class EventItemV2 : MonoBehaviour
{
    [SerializeField]
    private Image _bg;
    [SerializeField]
    private Image _leftLight;
    [SerializeField]
    private Image _rightLight;
    [SerializeField]
    private Outline _textOutline;
    [SerializeField]
    private Text _eventTitle;
    [SerializeField]
    private Image _eventIcon;
    [SerializeField]
    private GameObject _noti;
    
    private Model.EventModel.EventType _eventType;
    private int _eventId;

    public int ID { get { return _eventId; } }

    public string Title { get { return _eventTitle.text; } }

    public void SetContent(EventTabModel model)
    {
        _eventType = model.Type;
        _eventId = model.Id;
        // The title is wrapped with a maxChar of 9, and every tab starts deactivated.
        _eventTitle.text = Converter.BreakLine(model.Title, maxChar: 9); 
        DeActive();
    }

    public void SetNoti(bool isActive)
    {
        _noti.SetActive(isActive);
    }

    public void Active()
    {
        // Running fades on these images are killed first, so a quick switch does not leave an old
        // fade fighting the new one.
        KillTween();

        _bg.DOFade(1f, 0.5f);
        _leftLight.DOFade(1f, 0.5f);
        _rightLight.DOFade(1f, 0.5f);
        _textOutline.enabled = true;

        NetworkService.SystemSubService.EventService.GetEventDetail(_eventType, _eventId);
        LoadingIndicator.Show(-1);
    }

    public void DeActive()
    {
        KillTween();
        _bg.DOFade(0f, 0.5f);
        _leftLight.DOFade(0f, 0.5f);
        _rightLight.DOFade(0f, 0.5f);
        _textOutline.enabled = false;
    }

    void KillTween()
    {
        DOTween.Kill(_bg);
        DOTween.Kill(_leftLight);
        DOTween.Kill(_rightLight);
    }
}
