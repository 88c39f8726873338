using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A user's picture: the default one until the picture at the user's avatar link has downloaded.
/// </summary>
public class AvatarView : MonoBehaviour
{
    public Image _image;
    public Sprite _defaultSprite;

    private string _url;

    public void UpdateDefault()
    {
        _url = null;
        _image.sprite = _defaultSprite;
    }

    /// <summary>
    /// A picture that arrives after another link was asked for is dropped.
    /// </summary>
    public void UpdateAvatar(string url, bool isForceDownload = false)
    {
        _url = url;
        _image.sprite = _defaultSprite;
        ImageDownloader.GetSprite(url, sprite =>
        {
            if (this != null && _url == url)
            {
                _image.sprite = sprite;
            }
        }, isForceDownload);
    }
}
