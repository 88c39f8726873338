/// <summary>
/// Holds one invite's display and join data. The constructor derives _GameName from the game id,
/// and password and countdown default to empty and 15. InviteFriendManager decrements _TimeInvite
/// once a second.
/// </summary>
public class InviteFriendModel
{
	public string _UserName;
	public int _TimeInvite;
	public string _GameName;
	public int _BoardNumber;
	public string _BetMoney;
	public int _ChannelId;
	public string _Password;
	public BoardListType _ChannelLevel;
	public GameId _GameId;

	public InviteFriendModel(string userName, int boardNumber, string betMoney, BoardListType channelLevel, GameId gameId, int channelId, string password = "", int timeInvite = 15)
	{
		_UserName = userName;
		_TimeInvite = timeInvite;
		_BoardNumber = boardNumber;
		_BetMoney = betMoney;
		_ChannelLevel = channelLevel;
		_GameId = gameId;
		_GameName = Converter.GameIdToName(gameId);
		_ChannelId = channelId;
		_Password = password;
	}
}
