using CoreFramework.Dispatcher;
using CoreFramework.MessageEvent;
using MessageModel;
using MessageModel.BaicaoModel;
using MessageUI.Baicao;
using System.Collections.Generic;

/// <summary>
/// Routes Baicao in-game sub-commands to the local table model and to IBaicaoGameUpdate listeners;
/// returns false for sub-commands it does not handle so another broadcaster can try them.
/// </summary>
public class BaicaoEventProcessor : ISubMessageBroadCaster
{
    public BaicaoEventProcessor() { }
    public bool OnBroadCastMessage(IDispatchResult result)
    {
        MessageEventMgr eventMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
        // The cast is not checked, so a result of any other type fails with a null reference when
        // MessageSubCommand is read.
        GameMessageDispatchResult response = result as GameMessageDispatchResult;
        bool matched = true;
        // The same InGameCommandEx values are also handled by LiengEventProcessor, so which
        // processor receives a message decides its meaning.
        switch ((InGameCommandEx)response.MessageSubCommand)
        {
            case InGameCommandEx.START_GAME:
                MsgStart res = response.Model as MsgStart;
                // The model is only updated when the room holds Baicao data; listeners are still
                // notified when it does not.
                BaicaoInGameDataModel data = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as BaicaoInGameDataModel;
                if (data != null)
                {
                    if (data.ListDatas != null)
                    {
                        // Merges by UserId: known players keep their other fields and only get
                        // IsPlaying and cards, unknown ones are appended as received. With three
                        // stored players and a message for two of them plus one new, the list ends
                        // at four.
                        foreach (UserInBaicaoRoomCurrentData dataUI in res.ListUser)
                        {
                            bool userFound = false;
                            for (int i = 0, count = data.ListDatas.Count; i < count; ++i)
                            {
                                UserInBaicaoRoomCurrentData lUI = data.ListDatas[i];
                                if (lUI.UserId == dataUI.UserId)
                                {
                                    userFound = true;
                                    lUI.IsPlaying = dataUI.IsPlaying;
                                    // Copying the card list keeps the stored player from sharing
                                    // the message's list object.
                                    lUI.CardIds = new List<int>(dataUI.CardIds);
                                    break;
                                }
                            }
                            if (!userFound)
                            {
                                // The message object itself is stored, so later changes to it show
                                // up in the table model.
                                data.ListDatas.Add(dataUI);
                            }
                        }
                    }
                    else
                    {
                        // With no list yet the message's players are taken as a whole; the list is
                        // copied but the player objects are shared.
                        data.ListDatas = new List<UserInBaicaoRoomCurrentData>(res.ListUser);
                    }
                }
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>(delegate(IBaicaoGameUpdate x)
                {
                    x.OnStartGame(res.ListUser, res.GameDuration, res.NumCard);
                }
                );
                break;
            case InGameCommandEx.SET_BET_MONEY:
                MsgSetBetMoney res1 = response.Model as MsgSetBetMoney;
                // A refused bet leaves the model unchanged and only shows the server's text as a
                // toast.
                if (res1.IsSuccess)
                {
                    BaicaoInGameDataModel data1 = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as BaicaoInGameDataModel;
                    // Bets arriving before any player list exists are not stored, though listeners
                    // still get them.
                    if (data1 != null
                        && data1.ListDatas != null
                        )
                    {
                        bool userFound = false;
                        for(int i = 0, count = data1.ListDatas.Count; i < count; ++i)
                        {
                            UserInBaicaoRoomCurrentData lUI = data1.ListDatas[i];
                            if (lUI.UserId == res1.UserId)
                            {
                                userFound = true;
                                lUI.BetMoney = res1.Money;
                                break;
                            }
                        }
                        if (!userFound)
                        {
                            // A bet from an unknown player creates an entry holding only the id
                            // and bet.
                            data1.ListDatas.Add(new UserInBaicaoRoomCurrentData()
                            {
                                UserId = res1.UserId,
                                BetMoney = res1.Money
                            });
                        }
                    }
                    eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                    {
                        x.OnUpdateBetMoney(res1.UserId, res1.Money);
                    }
                    );
                }
                else
                {
                    eventMgr.BroadcastEvent<MessageShared.IServerPushNotification>((MessageShared.IServerPushNotification x) =>
                    {
                        x.OnPushToastMessage(res1.Message);
                    }
                    );
                }
                break;
            case InGameCommandEx.MOVE:
                MsgRevealCard res2 = response.Model as MsgRevealCard;
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnShowCard(res2.UserId, res2.CardRevealIds);
                }
                );
                break;
            case InGameCommandEx.RESULT:
                MsgResult res3 = response.Model as MsgResult;
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnShowPlayerResult(res3.UserId, res3.ResultMessage);
                }
                );
                break;
            case InGameCommandEx.STOP_GAME:
                MsgGameResult res4 = response.Model as MsgGameResult;
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnShowGameResult(res4.ListResults);
                }
                );
                break;
            case InGameCommandEx.GAME_PLAYING:
                MsgGamePlaying res5 = response.Model as MsgGamePlaying;
                // Listeners are notified before the model is updated, so a handler reading
                // InGameData here sees the state from before this message.
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnUpdateGameData(res5.GameTimeRemained, res5.GameDuration, res5.CurrentDatas);
                }
                );
                BaicaoInGameDataModel data2 = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as BaicaoInGameDataModel;
                if (data2 != null)
                {
                    // Receiving the current game state marks the room as playing; this case never
                    // sets it back.
                    data2.IsRoomPlaying = true;
                    // The player itself among those playing comes back to its hand, not to watch it.
                    data2.IsReconnect = res5.CurrentDatas.Exists(x => x.IsPlaying && x.UserId == CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId);
                    // CurrentDuration takes the time still remaining, while GameDuration keeps the
                    // full length.
                    data2.CurrentDuration = res5.GameTimeRemained;
                    data2.GameDuration = res5.GameDuration;
                    if (data2.ListDatas != null)
                    {
                        foreach (UserInBaicaoRoomCurrentData dataUI in res5.CurrentDatas)
                        {
                            bool userFound = false;
                            for (int i = 0, count = data2.ListDatas.Count; i < count; ++i)
                            {
                                UserInBaicaoRoomCurrentData lUI = data2.ListDatas[i];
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
                                data2.ListDatas.Add(dataUI);
                            }
                        }
                    }
                    else
                    {
                        data2.ListDatas = new List<UserInBaicaoRoomCurrentData>(res5.CurrentDatas);
                    }
                }
                break;
            case InGameCommandEx.JOIN_GAME_SUCCESS:
                MsgJoinRoom res6 = response.Model as MsgJoinRoom;
                // Listeners get the bets before the model is merged, as with GAME_PLAYING.
                eventMgr.BroadcastEvent<IBaicaoGameUpdate>((IBaicaoGameUpdate x) =>
                {
                    x.OnUpdateUsersBetMoney(res6.CurrentDatas);
                }
                );
                // Joining a table is where the room's Ba cây data starts (the room may still hold another game's).
                if (!(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData is BaicaoInGameDataModel))
                {
                    CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData = new BaicaoInGameDataModel() { GameId = GameId.BAICAO };
                }
                BaicaoInGameDataModel data3 = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as BaicaoInGameDataModel;
                if (data3 != null)
                {
                    if (data3.ListDatas != null)
                    {
                        foreach (UserInBaicaoRoomCurrentData dataUI in res6.CurrentDatas)
                        {
                            bool userFound = false;
                            for (int i = 0, count = data3.ListDatas.Count; i < count; ++i)
                            {
                                UserInBaicaoRoomCurrentData lUI = data3.ListDatas[i];
                                if (lUI.UserId == dataUI.UserId)
                                {
                                    userFound = true;
                                    // On join only the bet is refreshed for known players; their
                                    // cards and playing flag stay as they were.
                                    lUI.BetMoney = dataUI.BetMoney;
                                    break;
                                }
                            }
                            if (!userFound)
                            {
                                data3.ListDatas.Add(dataUI);
                            }
                        }
                    }
                    else
                    {
                        data3.ListDatas = new List<UserInBaicaoRoomCurrentData>(res6.CurrentDatas);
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
