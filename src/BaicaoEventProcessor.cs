/*
 * Turns in-game server messages for the Baicao table into updates of the room's shared
 * BaicaoInGameDataModel and events for IBaicaoGameUpdate listeners. Each call casts the dispatch
 * result, switches on its sub-command and casts the Model to the message type that command
 * carries. JOIN_GAME_SUCCESS is the only case that creates the model on RoomController.
 * START_GAME, SET_BET_MONEY and GAME_PLAYING only change a model that is already there. MOVE,
 * RESULT and STOP_GAME are forwarded to listeners without touching stored state.
 */
using CoreFramework.Dispatcher;
using CoreFramework.MessageEvent;
using MessageModel;
using MessageModel.BaicaoModel;
using MessageUI.Baicao;
using System.Collections.Generic;

public class BaicaoEventProcessor : ISubMessageBroadCaster
{
    public BaicaoEventProcessor() { }
    /// <summary>
    /// Returns true for every sub-command listed below and false otherwise.
    /// </summary>
    public bool OnBroadCastMessage(IDispatchResult result)
    {
        MessageEventMgr eventMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
        GameMessageDispatchResult response = result as GameMessageDispatchResult;
        // Only the default branch clears this, so any listed command counts as handled even when
        // its store update is skipped.
        bool matched = true;
        switch ((InGameCommandEx)response.MessageSubCommand)
        {
            case InGameCommandEx.START_GAME:
                MsgStart start = response.Model as MsgStart;
                // Null when the room holds no model or one for another game; then only the
                // broadcast below runs.
                BaicaoInGameDataModel data = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as BaicaoInGameDataModel;
                if (data != null)
                {
                    if (data.ListDatas != null)
                    {
                        // Users are matched by UserId. A known user gets the new IsPlaying and
                        // cards; an unknown one is appended as the message's own object. Example:
                        // stored users 1 and 2, message users 2 and 3 gives user 2 updated, user 3
                        // added, and user 1 left with its previous IsPlaying and cards.
                        foreach (UserInBaicaoRoomCurrentData dataUI in start.ListUser)
                        {
                            bool userFound = false;
                            for (int i = 0, count = data.ListDatas.Count; i < count; ++i)
                            {
                                UserInBaicaoRoomCurrentData lUI = data.ListDatas[i];
                                if (lUI.UserId == dataUI.UserId)
                                {
                                    userFound = true;
                                    lUI.IsPlaying = dataUI.IsPlaying;
                                    // A new list, so the stored entry does not share the message's
                                    // CardIds list object.
                                    lUI.CardIds = new List<int>(dataUI.CardIds);
                                    break;
                                }
                            }
                            if (!userFound)
                            {
                                data.ListDatas.Add(dataUI);
                            }
                        }
                    }
                    else
                    {
                        // Copies the list, but the entries are the same objects the message holds.
                        data.ListDatas = new List<UserInBaicaoRoomCurrentData>(start.ListUser);
                    }
                }
                // Runs whether or not the model exists, after the merge above.
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>(delegate(IBaicaoGameUpdate x)
                {
                    x.OnStartGame(start.ListUser, start.GameDuration, start.NumCard);
                }
                );
                break;
            case InGameCommandEx.SET_BET_MONEY:
                MsgSetBetMoney setBet = response.Model as MsgSetBetMoney;
                // On failure nothing is stored and no game event is raised; the server's text goes
                // out as a toast instead.
                if (setBet.IsSuccess)
                {
                    BaicaoInGameDataModel betData = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as BaicaoInGameDataModel;
                    // Unlike START_GAME, a missing ListDatas is not created here, so a bet that
                    // arrives before any user list is only broadcast.
                    if (betData != null
                        && betData.ListDatas != null
                        )
                    {
                        bool userFound = false;
                        for(int i = 0, count = betData.ListDatas.Count; i < count; ++i)
                        {
                            UserInBaicaoRoomCurrentData lUI = betData.ListDatas[i];
                            if (lUI.UserId == setBet.UserId)
                            {
                                userFound = true;
                                lUI.BetMoney = setBet.Money;
                                break;
                            }
                        }
                        if (!userFound)
                        {
                            // An unknown bettor gets an entry holding only UserId and BetMoney;
                            // its other fields keep their defaults.
                            betData.ListDatas.Add(new UserInBaicaoRoomCurrentData()
                            {
                                UserId = setBet.UserId,
                                BetMoney = setBet.Money
                            });
                        }
                    }
                    eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                    {
                        x.OnUpdateBetMoney(setBet.UserId, setBet.Money);
                    }
                    );
                }
                else
                {
                    eventMgr.BroadcastEvent<MessageShared.IServerPushNotification>((MessageShared.IServerPushNotification x) =>
                    {
                        x.OnPushToastMessage(setBet.Message);
                    }
                    );
                }
                break;
            case InGameCommandEx.MOVE:
                // Card reveals are only forwarded; the stored CardIds are not changed.
                MsgRevealCard reveal = response.Model as MsgRevealCard;
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnShowCard(reveal.UserId, reveal.CardRevealIds);
                }
                );
                break;
            case InGameCommandEx.RESULT:
                MsgResult playerResult = response.Model as MsgResult;
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnShowPlayerResult(playerResult.UserId, playerResult.ResultMessage);
                }
                );
                break;
            case InGameCommandEx.STOP_GAME:
                MsgGameResult gameResult = response.Model as MsgGameResult;
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnShowGameResult(gameResult.ListResults);
                }
                );
                break;
            case InGameCommandEx.GAME_PLAYING:
                MsgGamePlaying gamePlaying = response.Model as MsgGamePlaying;
                // Here the broadcast comes before the store update, the reverse of START_GAME.
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnUpdateGameData(gamePlaying.GameTimeRemained, gamePlaying.GameDuration, gamePlaying.CurrentDatas);
                }
                );
                BaicaoInGameDataModel playingData = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as BaicaoInGameDataModel;
                if (playingData != null)
                {
                    playingData.IsRoomPlaying = true;
                    // The player itself among those playing comes back to its hand, not to watch it.
                    playingData.IsReconnect = gamePlaying.CurrentDatas.Exists(x => x.IsPlaying && x.UserId == CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId);
                    // CurrentDuration takes the time remaining, not the time already played.
                    playingData.CurrentDuration = gamePlaying.GameTimeRemained;
                    playingData.GameDuration = gamePlaying.GameDuration;
                    if (playingData.ListDatas != null)
                    {
                        // Same merge rule as in START_GAME: matched users get IsPlaying and copied
                        // cards, new users are appended.
                        foreach (UserInBaicaoRoomCurrentData dataUI in gamePlaying.CurrentDatas)
                        {
                            bool userFound = false;
                            for (int i = 0, count = playingData.ListDatas.Count; i < count; ++i)
                            {
                                UserInBaicaoRoomCurrentData lUI = playingData.ListDatas[i];
                                if (lUI.UserId == dataUI.UserId)
                                {
                                    userFound = true;
                                    lUI.IsPlaying = dataUI.IsPlaying;
                                    lUI.CardIds = new List<int>(dataUI.CardIds);
                                    break;
                                }
                            }
                            if (!userFound)
                            {
                                playingData.ListDatas.Add(dataUI);
                            }
                        }
                    }
                    else
                    {
                        playingData.ListDatas = new List<UserInBaicaoRoomCurrentData>(gamePlaying.CurrentDatas);
                    }
                }
                break;
            case InGameCommandEx.JOIN_GAME_SUCCESS:
                MsgJoinRoom joinRoom = response.Model as MsgJoinRoom;
                // Listeners are told before the model is created or merged below.
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnUpdateUsersBetMoney(joinRoom.CurrentDatas);
                }
                );
                // Joining a table is where the room's Ba cây data starts (the room may still hold another game's).
                if (!(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData is BaicaoInGameDataModel))
                {
                    // A model of another type, or none, is replaced by a fresh Baicao one; an
                    // existing Baicao model is kept with its earlier ListDatas.
                    CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData = new BaicaoInGameDataModel() { GameId = GameId.BAICAO };
                }
                BaicaoInGameDataModel joinData = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as BaicaoInGameDataModel;
                if (joinData != null)
                {
                    if (joinData.ListDatas != null)
                    {
                        // On join, only BetMoney is refreshed for known users; their IsPlaying and
                        // cards stay as stored.
                        foreach (UserInBaicaoRoomCurrentData dataUI in joinRoom.CurrentDatas)
                        {
                            bool userFound = false;
                            for (int i = 0, count = joinData.ListDatas.Count; i < count; ++i)
                            {
                                UserInBaicaoRoomCurrentData lUI = joinData.ListDatas[i];
                                if (lUI.UserId == dataUI.UserId)
                                {
                                    userFound = true;
                                    lUI.BetMoney = dataUI.BetMoney;
                                    break;
                                }
                            }
                            if (!userFound)
                            {
                                joinData.ListDatas.Add(dataUI);
                            }
                        }
                    }
                    else
                    {
                        joinData.ListDatas = new List<UserInBaicaoRoomCurrentData>(joinRoom.CurrentDatas);
                    }
                }
                break;
            default:
                matched = false;
                break;
        }
        return matched;
    }
}
