/*
 * Fills the info tab. Three text fields get a fixed placeholder string, and each linked-account
 * badge is shown only when its flag is set in the profile's Platform bit mask.
 */
using CoreFramework;
using UnityEngine;
using UnityEngine.UI;

public class UserInfoPanelController : MonoBehaviour
{
    [SerializeField] Text _joinDate;
    [SerializeField] Text _numberFriend;
    [SerializeField] Text _mmr;
    [SerializeField] Image _fbLinked;
    [SerializeField] Image _ggLinked;
    [SerializeField] Image _gameCenterLinked;

    public void SetContent()
    {
        _joinDate.text = "Đang cập nhật...";
        _numberFriend.text = "Đang cập nhật...";
        _mmr.text = "Đang cập nhật...";


        var linkedType = ProfileController.Default.Profile.Platform ;
        // Each flag is tested separately, so a profile linked to both Facebook and GameCenter
        // shows both badges.
        _fbLinked.gameObject.SetActive((linkedType & LinkedPlatform.Facebook) == LinkedPlatform.Facebook);
        _ggLinked.gameObject.SetActive((linkedType & LinkedPlatform.GooglePlus) == LinkedPlatform.GooglePlus);
        _gameCenterLinked.gameObject.SetActive((linkedType & LinkedPlatform.GameCenter) == LinkedPlatform.GameCenter);
    }
}
