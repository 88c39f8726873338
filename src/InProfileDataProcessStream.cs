/*
 * Turns a decoded profile protocol message into a client-side message model. Process reads the
 * first argument as a ProfileMessage, switches on its Command and builds one model for each
 * recognised command, handing the full profile and the per-game achievement responses to two
 * private helpers. Each case copies fields into new model objects and new lists, so the result
 * holds its own collections rather than the protobuf ones. The model comes back as the only
 * element of reData; an unlisted command gives a null model and a false return. No state is kept
 * between calls.
 */
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using CoreFramework.Stream;
using MessageModel.ProfileModel;
using System.Collections.Generic;

public class InProfileDataProcessStream : ISubStream
{
    public InProfileDataProcessStream()
    {

    }

    /// <summary>
    /// Assigns reData on every path, including the default one, so callers can always read
    /// reData[0]; the bool return is what separates recognised commands from unrecognised ones.
    /// </summary>
    public bool Process(out object[] reData, params object[] args)
    {
        // Process relies on args[0] being a ProfileMessage; the as-cast gives null for any other
        // type, and the switch below reads Command from it directly.
        ProfileMessage profileMsg = args[0] as ProfileMessage;
        bool success = true;
        // Stays null unless one of the cases below builds a model.
        IMessageBaseModel model = null;
        switch (profileMsg.Command)
        {
            case ProfileCommand.PROFILE_RESPONSE:
                model = FetchProfile(profileMsg.MsgResponseProfile);
                break;
            case ProfileCommand.UPDATE_DISPLAY_NAME:
                UpdateDisplayName msgUpdateDisplayName = profileMsg.MsgUpdateDisplayName;
                // Only the display name is shortened before storage; the user id, success flag and
                // error text are copied unchanged, and ListAvailableName starts empty so the loop
                // below can fill it.
                model = new MsgUpdateDisplayName()
                {
                    UserId = msgUpdateDisplayName.UserId,
                    Displayname = Converter.ShortenName(msgUpdateDisplayName.DisplayName, 12),
                    IsSuccess = msgUpdateDisplayName.IsSuccess,
                    ErrorMsg = msgUpdateDisplayName.ErrorMsg,
                    ListAvailableName = new List<string>()
                };
                // The count is read once into c and the names are fetched through the indexed
                // accessor in server order; with a count of zero the loop never runs and
                // ListAvailableName stays an empty list rather than null.
                for (int i = 0, c = msgUpdateDisplayName.LstAvailNameCount; i < c; i++)
                {
                    ((MsgUpdateDisplayName)model).ListAvailableName.Add(msgUpdateDisplayName.GetLstAvailName(i));
                }
                break;
            case ProfileCommand.AVATAR_FREE:
                // Sizing the list with the received count avoids regrowth; only each entry's
                // LinkAvatar string is kept, in the order received.
                List<string> listAvatars = new List<string>(profileMsg.MsgAvatarFreeResponse.ListAvatarFreeCount);
                foreach (var avatarFree in profileMsg.MsgAvatarFreeResponse.ListAvatarFreeList)
                {
                    listAvatars.Add(avatarFree.LinkAvatar);
                }
                model = new MsgAvatarFree()
                {
                    ListAvatar = listAvatars
                };
                break;
            case ProfileCommand.ACHIEVEMENT_GAME:
                model = FetchAchievmentGame(profileMsg.MsgAchievementGameResponse);
                break;
            case ProfileCommand.TOP_RICH:
                TopRichResponse msgTopRichResponse = profileMsg.MsgTopRichResponse;
                // Each ranked entry keeps money rather than wins or level, which is what separates
                // this case from TOP_STRONG.
                var playersTopRich = new List<PlayerRankProfile>(msgTopRichResponse.ListRichPlayerCount);
                foreach (var playerRank in msgTopRichResponse.ListRichPlayerList)
                {
                    PlayerRankProfile playerRankProfile = new PlayerRankProfile()
                    {
                        UserId = playerRank.UserId,
                        Money = playerRank.UserMoney,
                        Rank = playerRank.Rank,
                        DisplayName = playerRank.UserName,
                        Avatar = playerRank.AvatarPath
                    };
                    playersTopRich.Add(playerRankProfile);
                }

                // MyRankProfile carries only the caller's own rank and money from the response;
                // its user id, name and avatar stay at their defaults.
                model = new MsgPlayerRanking()
                {
                    ListPlayerRanking = playersTopRich,
                    MyRankProfile = new PlayerRankProfile()
                    {
                        Rank = msgTopRichResponse.MyRank,
                        Money = msgTopRichResponse.MyMoney
                    }
                };

                break;
            case ProfileCommand.TOP_STRONG:
                TopStrongResponse msgTopStrongResponse = profileMsg.MsgTopStrongResponse;
                var playersTopStrong = new List<PlayerRankProfile>(msgTopStrongResponse.ListStrongPlayerCount);
                foreach (var playerRank in msgTopStrongResponse.ListStrongPlayerList)
                {
                    PlayerRankProfile playerRankProfile = new PlayerRankProfile()
                    {
                        UserId = playerRank.UserId,
                        NumWin = playerRank.Win,
                        Level = playerRank.Level,
                        Rank = playerRank.Rank,
                        DisplayName = playerRank.UserName,
                        Avatar = playerRank.AvatarPath
                    };
                    playersTopStrong.Add(playerRankProfile);
                }

                // Same model type as TOP_RICH, but both the listed entries and the caller's own
                // entry carry win count and level instead of money.
                model = new MsgPlayerRanking()
                {
                    ListPlayerRanking = playersTopStrong,
                    MyRankProfile = new PlayerRankProfile()
                    {
                        Rank = msgTopStrongResponse.MyRank,
                        NumWin = msgTopStrongResponse.Win,
                        Level = msgTopStrongResponse.Level
                    }
                };

                break;
            default:
                // Unrecognised commands leave model null and make Process return false.
                success = false;
                break;
        }

        reData = new object[]
        {
            model
        };

        return success;
    }

    /// <summary>
    /// Builds a UserProfile from the response, then wraps it together with the link URLs and the
    /// button-visibility flags in a MsgUserProfileResponse.
    /// </summary>
    private IMessageBaseModel FetchProfile(com.velretor.nplay.proto.ProfileResponse res)
    {
        // DisplayName and FullDisplayName both get the unshortened server name here, unlike the
        // UPDATE_DISPLAY_NAME path, which shortens it; AchievementInfos starts as an empty
        // container.
        UserProfile profile = new UserProfile
        {
            UserId = res.UserID,
            Username = res.Username,
            FullDisplayName = res.DisplayName,
            DisplayName = res.DisplayName,
            Avatar = res.Avatar,
            YearOfBirth = res.YearOfBirth,
            Money = res.UserMoney,
            Gender = res.Gender,
            Level = res.Level,
            PercentExp = res.PercentLevel,
            FriendCount = res.CountFriend,
            IsLastPlaying = res.IsPlaying,
            AchievementInfos = new AchievementListInfo()
        };
        // One flag per sign-in platform the account is linked to (EnumLinkProfile counts from 1).
        foreach (var link in res.ProfileInfo.LinkList)
        {
            // Links with values 1 and 3 set bits 1<<0 and 1<<2, so Platform gains 0b101 (5); a
            // duplicated link sets the same bit again and changes nothing, and the OR keeps
            // whatever Platform already held.
            profile.Platform |= (LinkedPlatform)(1 << ((int)link.LinkProfile - 1));
        }

        MsgUserProfileResponse profileMsg = new MsgUserProfileResponse
        {
            Profile = profile,

            UrlEvent = res.LinkEvent,
            UrlFanpage = res.LinkFanpage,
            UrlHelp = res.LinkHelp,
            UrlShare = res.LinkShare,
            UrlRating = res.LinkRating,

            IsHideButtonEvent = res.IsHideButtonEvent,
            IsHideButtonFreeNCoin = res.IsHideButtonFreeNcoin,
            IsHideGiftCode = res.IsHideGiftCode,
            IsHideSendMoney = res.IsHideSendMoney,
        };

        return profileMsg;
    }

    /// <summary>
    /// AchievementList is assigned only when the response has at least one entry, so with zero
    /// entries this method never sets it.
    /// </summary>
    private MsgAchievemtGame FetchAchievmentGame(com.velretor.nplay.proto.AchievementGameResponse res)
    {
        MsgAchievemtGame msgAchievementGame = new MsgAchievemtGame();

        if (res.ListAchievementGameCount > 0)
        {
            msgAchievementGame.AchievementList = new AchievementListInfo();

            foreach (var achievement in res.ListAchievementGameList)
            {
                // Wire names map to model names here: Win, Lose and Draw keep their meaning,
                // Giveup becomes GameAbandon and HeightMoney becomes JackPot.
                msgAchievementGame.AchievementList.Add(new AchievementInfo
                {
                    GameId = achievement.GameId,
                    GameName = achievement.GameName,
                    GameWon = achievement.Win,
                    GameLose = achievement.Lose,
                    GameDraw = achievement.Draw,
                    GameAbandon = achievement.Giveup,
                    Level = achievement.Level,
                    JackPot = achievement.HeightMoney
                });
            }
        }

        return msgAchievementGame;
    }
}
