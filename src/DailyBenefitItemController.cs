/*
 * Renders one free-coin benefit entry from a model and runs that entry's action when its button is
 * pressed. SetContent stores the item's action type in _actionStatus, and OnButtonPressed later
 * switches on it, so content should be set before the button is used. Share and invite go through
 * the SocialManager singleton. An existing Facebook session is used directly; otherwise the code
 * initializes Facebook, logs in, then acts, and shows a dialog with the failure message if either
 * step fails. The social result callbacks report successful shares and invites to the server
 * through NetworkService.FriendService, and Start wires the button and initializes Unity Ads.
 */
using CoreFramework;
using FreeNcoinModel = Model.FreeNcoinModel;
using NativeUtilities.SocialNative;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class DailyBenefitItemController : MonoBehaviour {
    public Image _benefitImage;
    public Text _benefitTitle;
    public Text _benefitDescription;
    public Text _ncoinValue;
    public Button _actionBtn;
    public Text _actionText;

    /// <summary>
    /// Starts as VIEW_VIDEO and is replaced by SetContent, so a press before any content is set
    /// takes the video path.
    /// </summary>
    FreeNcoinModel.ActionStatusTypeEx _actionStatus = FreeNcoinModel.ActionStatusTypeEx.VIEW_VIDEO;

    public FreeNcoinModel.ActionStatusTypeEx ActionStatus {
        get {
            return _actionStatus;
        }
    }

    // Use this for initialization
    void Start() {
        // Clearing script-added listeners first leaves OnButtonPressed as the only handler
        // registered from code.
        _actionBtn.onClick.RemoveAllListeners();
        _actionBtn.onClick.AddListener(OnButtonPressed);
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
    }

    // Handle button for complete item Action
    public void OnButtonPressed() {
        switch (_actionStatus) {
            case FreeNcoinModel.ActionStatusTypeEx.SHARE:
                SocialManager social = SocialManager.Instance;
                // A session on any platform other than Facebook, or no session at all, falls
                // through to a fresh Facebook initialize and login.
                if (social.IsLoggedIn && social.GetCurrentSocialPlatform == SOCIAL_PLATFORM.FACEBOOK) {
                    social.Share(LobbyController.Default.ShareUrl, string.Empty, string.Empty, "https://images.example/share/advertise_fb.png", OnSocialShareCallback);
                } else {
                    // The nested callbacks force the order initialize, then login, then share. A
                    // failure at either step ends the chain and shows the message returned by that
                    // step.
                    social.Initialize(SOCIAL_PLATFORM.FACEBOOK, (ISocialResult initResult) => {
                        if (initResult.IsSuccess) {
                            social.Login(null, (ISocialResult result) => {
                                if (result.IsSuccess) {
                                    social.Share(LobbyController.Default.ShareUrl, string.Empty, string.Empty, "https://images.example/share/advertise_fb.png", OnSocialShareCallback);
                                } else {
                                    Dialog.ShowDialogOk("THÔNG BÁO", result.Message);
                                }
                            });
                        } else {
                            Dialog.ShowDialogOk("THÔNG BÁO", initResult.Message);
                        }
                    });
                }
                break;

            case FreeNcoinModel.ActionStatusTypeEx.VIEW_VIDEO:
                // Shows a loading indicator and asks the server for the watch-video status.
                // Nothing in this class hides the indicator again.
                LoadingIndicator.Show(-1);
                NetworkService.SystemService.CheckWatchVideoStatus();
                break;

            case FreeNcoinModel.ActionStatusTypeEx.INVITE:
                // Follows the same initialize and login chain as SHARE, but ends in an app request
                // to invite friends instead of a share.
                SocialManager social1 = SocialManager.Instance;
                if (social1.IsLoggedIn && social1.GetCurrentSocialPlatform == SOCIAL_PLATFORM.FACEBOOK) {
                    social1.AppRequest("Invite friend", "Invite friends to join NPlay and receive FREE coin everyday", null, OnSocialRequestCallback);
                } else {
                    social1.Initialize(SOCIAL_PLATFORM.FACEBOOK, (ISocialResult initResult) => {
                        if (initResult.IsSuccess) {
                            social1.Login(null, (ISocialResult result) => {
                                if (result.IsSuccess) {
                                    social1.AppRequest("Invite friend", "Invite friends to join NPlay and receive FREE coin everyday", null, OnSocialRequestCallback);
                                } else {
                                    Dialog.ShowDialogOk("THÔNG BÁO", result.Message);
                                }
                            });
                        } else {
                            Dialog.ShowDialogOk("THÔNG BÁO", initResult.Message);
                        }
                    });
                }
                break;

            case FreeNcoinModel.ActionStatusTypeEx.RATING:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// A successful share is reported to the server. A cancelled share is ignored without a dialog,
    /// and any other failure shows an error dialog.
    /// </summary>
    private void OnSocialShareCallback(ISocialShareResult result) {
        if (result.IsSuccess) {
            NetworkService.FriendService.ShareSocial();
        } else {
            if (!result.IsCancelled)
                Dialog.ShowDialogOk("THÔNG BÁO", "Chia sẻ Facebook thất bại, vui lòng thử lại!");
        }
    }

    private void OnSocialRequestCallback(ISocialAppRequestResult result) {
        if (result.IsSuccess) {
            // A successful request with a null or empty recipient list sends nothing to the
            // server. Only a non-empty id list reaches InviteSocial.
            if (result.RequestedIds != null && result.RequestedIds.Count > 0) {
                NetworkService.FriendService.InviteSocial(result.RequestedIds);
            }
        } else {
            if (!result.IsCancelled)
                Dialog.ShowDialogOk("THÔNG BÁO", "Mời thất bại, vui lòng thử lại sau!");
        } 
    }

    // Set Benefit Item Content
    public void SetContent(FreeNcoinModel.FreeNcoinBenefitItemModel item) {
        _benefitTitle.text = item.Title;
        _benefitDescription.text = item.Description;
        // Stored for OnButtonPressed, and also used below to pick the icon and the button label.
        _actionStatus = item.ActionType;
        _benefitImage.sprite = FreeNcoinFactory.GetBenefitIcon(_actionStatus);
        // The button is interactable only when the receive status is COMPLETED. Every other status
        // disables it.
        _actionBtn.interactable = item.ReceiveStatus == FreeNcoinModel.ReceiveStatusTypeEx.COMPLETED ? true : false;
        _ncoinValue.text = Converter.ConverMoneyToString(item.NcoinValue);
        // An action type without a case keeps whatever label text the button already had.
        switch (_actionStatus) {
            case FreeNcoinModel.ActionStatusTypeEx.VIEW_VIDEO:
                _actionText.text = "Xem Video";
                break;
            case FreeNcoinModel.ActionStatusTypeEx.SHARE:
                _actionText.text = "Chia sẻ";
                break;
            case FreeNcoinModel.ActionStatusTypeEx.RATING:
                _actionText.text = "Đánh giá";
                break;
            case FreeNcoinModel.ActionStatusTypeEx.INVITE:
                _actionText.text = "Mời";
                break;
            default:
                break;
        }
    }
}
