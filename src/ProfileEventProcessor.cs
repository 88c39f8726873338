/*
 * Routes profile-related dispatch results to the UI by their sub-command number. Each handled case
 * casts the result's Model to the response type for that sub-command and broadcasts it to
 * listeners of a matching interface through the shared message event manager. The profile fetch
 * also copies help, rating and share URLs and the hide-gift-coin flag onto the lobby controller
 * singleton. The two ranking cases rebuild the caller's own rank entry by merging the server's
 * rank figures with identity fields from the profile controller singleton. Sub-commands with no
 * case are ignored.
 */
using CoreFramework;
using CoreFramework.Dispatcher;
using MessageShared;
using MessageModel.ProfileModel;
using CoreFramework.MessageEvent;
using MessageUI;
using MessageUI.Ranking;
public class ProfileEventProcessor : IMessageBroadCaster
{
	public ProfileEventProcessor ()
	{
	}
	#region IMessageBroadCaster implementation
	public void OnBroadCastMessage (IDispatchResult result)
	{
		MessageEventMgr msgEventMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
		var ret = result as MessageModel.GameMessageDispatchResult;
		// Sub-commands are matched as raw integers; the trailing comment on each case names the
		// sub-command it stands for.
		switch (ret.MessageSubCommand)
		{
		case 2://MessageSubCmd.Profile_GetProfile:
			MessageModel.ProfileModel.MsgUserProfileResponse res = ret.Model as MessageModel.ProfileModel.MsgUserProfileResponse;
			msgEventMgr.BroadcastEvent<IGetUserProfile>(x => { x.OnGetUserProfile(res.Profile); });
			var profileController = CoreFramework.Singleton.DefaultInstance<LobbyController>.Default;
			// These values are set on the lobby controller singleton, so they outlive this
			// message.
			profileController.WebGuideUrl = res.UrlHelp;
			profileController.StoreUrl = res.UrlRating;
			profileController.ShareUrl = res.UrlShare;
			profileController.IsHideGiftCoin = res.IsHideSendMoney;
			break;
		case 5://MessageSubCmd.Profile_UpdateDisplayName:
			MessageModel.ProfileModel.MsgUpdateDisplayName resName = ret.Model as MessageModel.ProfileModel.MsgUpdateDisplayName;
			msgEventMgr.BroadcastEvent<IGetUserProfile>(x => { x.OnUpdateDisplayName(resName); });
			break;
		case 10://MessageSubCmd.Profile_AvatarFree:
			MessageModel.ProfileModel.MsgAvatarFree resAvatar = ret.Model as MessageModel.ProfileModel.MsgAvatarFree;
			msgEventMgr.BroadcastEvent<IGetFreeAvatar>(x => { x.OnListFreeAvatar(resAvatar.ListAvatar); });
			break;
		case 6://MessageSubCmd.Profile_AchievementGame:
			MessageModel.ProfileModel.MsgAchievemtGame listAchievement = ret.Model as MessageModel.ProfileModel.MsgAchievemtGame;
			msgEventMgr.BroadcastEvent<IGetAchievementGame>(x => { x.OnGetAchievementGame(listAchievement.AchievementList); });
			break;
		case 3://MessageSubCmd.Profile_RankingPlayer:
			MessageModel.ProfileModel.MsgPlayerRanking resRanked = ret.Model as MessageModel.ProfileModel.MsgPlayerRanking;
			var profile = CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile;
			// The server's own-rank entry is replaced. Only Rank and Money are kept from it, and
			// Avatar, DisplayName and UserId come from the locally held profile. Any other field
			// the server filled in is dropped.
			resRanked.MyRankProfile = new PlayerRankProfile ()
			{
				Rank = resRanked.MyRankProfile.Rank,
				Money = resRanked.MyRankProfile.Money,
				Avatar = profile.Avatar,
				DisplayName = profile.DisplayName,
				UserId = profile.UserId
			};
			// Listeners receive the server's ranking list unchanged, together with the merged
			// own-rank entry.
			msgEventMgr.BroadcastEvent<IRankingInfo>(x => { x.OnTopRichRanking(resRanked.ListPlayerRanking,resRanked.MyRankProfile); });
			break;
		case 4://MessageSubCmd.Profile_RankingGame:
			MessageModel.ProfileModel.MsgPlayerRanking resRankGame = ret.Model as MessageModel.ProfileModel.MsgPlayerRanking;
			var _profile = CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile;
			// Unlike the rich ranking above, this entry keeps Rank, Level and NumWin from the
			// server instead of Money, with identity again taken from the local profile.
			resRankGame.MyRankProfile = new PlayerRankProfile ()
			{
				Rank = resRankGame.MyRankProfile.Rank,
				Avatar = _profile.Avatar,
				DisplayName = _profile.DisplayName,
				UserId = _profile.UserId,
				Level = resRankGame.MyRankProfile.Level,
				NumWin = resRankGame.MyRankProfile.NumWin
			};
			msgEventMgr.BroadcastEvent<IRankingInfo>(x => { x.OnTopGameRanking(resRankGame.ListPlayerRanking,resRankGame.MyRankProfile); });
			break;
		// Any other sub-command value produces no broadcast.
		default:
			break;
		}
	}
	#endregion
}
