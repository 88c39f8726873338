using CoreFramework.Singleton;

/// <summary>
/// Carries the session across a reconnect: Collect keeps the controllers' state before CoreService
/// destroys them, UpdateFromCache hands it to the fresh ones.
/// </summary>
public class CacheManager : DefaultInstance<CacheManager>
{
    private ProfileController _profile;
    private LobbyController _lobby;
    private RoomController _room;

    public void Collect()
    {
        // A second cleanup before the next Initialize (a timed-out connect or login, then
        // Reconnecting) finds fresh, empty controllers: what the first one kept stays.
        if (_profile != null) return;
        _profile = ProfileController.Default;
        _lobby = LobbyController.Default;
        _room = RoomController.Default;
    }

    public void UpdateFromCache()
    {
        if (_profile == null) return;

        var profile = ProfileController.Default;
        profile.Profile = _profile.Profile;
        profile.UserAction = _profile.UserAction;
        profile.UserInGameAction = _profile.UserInGameAction;
        profile.TokenFireBase = _profile.TokenFireBase;
        profile.AdvertisingId = _profile.AdvertisingId;

        var lobby = LobbyController.Default;
        lobby.ListGameData = _lobby.ListGameData;
        lobby.ListChannelData = _lobby.ListChannelData;

        var room = RoomController.Default;
        room.InRoomInforData = _room.InRoomInforData;
        room.InGameData = _room.InGameData;

        _profile = null;
        _lobby = null;
        _room = null;
    }
}
