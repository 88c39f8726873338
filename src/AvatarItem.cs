/*
 * Shows one avatar choice and, when it is selected, broadcasts its stored URL locally as
 * EventUpdateAvatar and sends it to the profile service.
 */
using UnityEngine;
using CoreFramework;

public class AvatarItem : MonoBehaviour
{
    [SerializeField] AvatarView _avatarView;

    private string _imageUrl = string.Empty;

    public void UpdateAvatar(string imgUrl)
    {
        _imageUrl = imgUrl;
        _avatarView.UpdateAvatar(_imageUrl, false);
    }

    public void AvatarSelected()
    {
        Messenger.Broadcast("EventUpdateAvatar", _imageUrl);
        NetworkService.ProfileService.UpdateAvatar(_imageUrl);
    }
}
