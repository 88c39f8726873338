using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageModel.ProfileModel;
using MessageShared;
using MessageUI.Login;
using MessageUI.MainMenu;
using MessageUI.NewUser;

/// <summary>
/// The logged-in user: the profile the server sent, its money, and where the user is.
/// </summary>
public class ProfileController : DefaultInstance<ProfileController>, IGetUserProfile, IUpdateUserMoney
{
    /// <summary>
    /// Null until the server sends the profile after login.
    /// </summary>
    public UserProfile Profile { get; set; }

    public UserActionState UserAction { get; set; }

    public InGameActionSubState UserInGameAction { get; set; }

    public string TokenFireBase { get; set; }

    public string AdvertisingId { get; set; }

    public int MailboxNotificationCount { get; set; }

    public int FreeNcoinNotificationCount { get; set; }

    public void Initialize()
    {
        MessageEventMgr.Default.Register(this);
    }

    public override void DestroyInstance()
    {
        MessageEventMgr.Default.UnRegister(this);
        base.DestroyInstance();
    }

    public bool IsUser(int userId)
    {
        return Profile != null && Profile.UserId == userId;
    }

    public void UpdateAvatar(string link)
    {
        if (Profile != null)
        {
            Profile.Avatar = link;
        }
    }

    public void OnGetUserProfile(UserProfile profile)
    {
        Profile = profile;
        MessageEventMgr.Default.BroadcastEvent<IUserLogin>(x => x.OnGetUserInfo(profile));
    }

    public void OnUpdateDisplayName(MsgUpdateDisplayName msg)
    {
        if (msg.IsSuccess)
        {
            Profile.DisplayName = msg.Displayname;
            MessageEventMgr.Default.BroadcastEvent<IMenuInfo>(x => x.OnUpdateDisplayName(msg.Displayname));
        }
        else
        {
            MessageEventMgr.Default.BroadcastEvent<IDisplayName>(x => x.OnDisplayNameResponse(msg.ErrorMsg, msg.ListAvailableName));
        }
    }

    public void OnUpdateUserMoney(int userId, long userMoney, long increaseMoney, bool isShow, string notifyContent)
    {
        if (IsUser(userId))
        {
            Profile.Money = userMoney;
            MessageEventMgr.Default.BroadcastEvent<IUpdateCurrentUserMoney>(x => x.OnUpdateCurrentUserMoney(userMoney));
        }
    }
}
