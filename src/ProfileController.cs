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

    /// <summary>
    /// What to do once the running hand ends, as chosen on the table's leave menu.
    /// </summary>
    public TypeRegisterLeaveRoom TypeLeaveRoom { get; set; }

    public void StartGame()
    {
        UserInGameAction = InGameActionSubState.Playing;
    }

    public void StopGame()
    {
        UserInGameAction = InGameActionSubState.None;
    }

    /// <summary>
    /// The user's own result sound: a win for a first place or a win, a loss otherwise.
    /// </summary>
    public void PlaySoundWhenEnd(RankType type)
    {
        bool isWin = type == RankType.Rank_1 || type == RankType.Win || type == RankType.Rank_ToiTrang
            || (type >= RankType.Phom_U && type <= RankType.Phom_UTron);
        SoundManager.PlayOneShot(isWin ? "Sounds/General_Win" : "Sounds/General_Lose");
    }

    public string TokenFireBase { get; set; }

    public string AdvertisingId { get; set; }

    /// <summary>
    /// While a special deal is shown, the shop's card drop-downs keep their header as it is.
    /// </summary>
    public bool IsShowSpecialDeal { get; set; }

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
            Profile.FullDisplayName = msg.Displayname;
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
