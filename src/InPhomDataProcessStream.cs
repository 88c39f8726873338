using System.Collections.Generic;
using MessageModel.PhomModel;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;

/// <summary>
/// Translates one Phom in-game server message into the app's message model for that game.
/// </summary>
public class InPhomDataProcessStream : ISubStream
{
    public InPhomDataProcessStream()
    {
    }

    /// <summary>
    /// Same contract as the other streams: args[0] must be an InGameMessage, and reData always
    /// holds one element, null with a false return for unhandled commands.
    /// </summary>
    public bool Process(out object[] reData, params object[] args)
    {
        bool succed = true;
        InGameMessage msg = args[0] as InGameMessage;
        IMessageBaseModel reMsg = null;
        switch (msg.Command)
        {
            // DRAW_CARD falls through to START_GAME and is read from PhomStartGameMessage.
            case InGameCommand.DRAW_CARD:
            case InGameCommand.START_GAME:
                PhomStartGameMessage m199 = msg.PhomMessage.PhomStartGameMessage;
                //Create listcardphom

                ListCreateCardPhom listCardPhom = new ListCreateCardPhom();
                // The capacity counts only the loose cards, so adding the grouped cards as well
                // can make the list grow.
                List<int> listCardId = new List<int>(m199.ListCardIdCount);
                List<int> tempListCard = new List<int>();
                // PhomCardList is a flat list where -1 closes each group: [3,4,5,-1,9,10,11,-1]
                // gives groups [3,4,5] and [9,10,11]. Cards after the last -1 are dropped, so
                // every group must end with -1.
                foreach (int cardPhom in m199.PhomCardList)
                {
                    if (cardPhom == -1)
                    {
                        listCardPhom.Add(tempListCard);
                        // Cards in groups are also placed at the front of the hand, ahead of the
                        // loose cards added after the loop.
                        listCardId.AddRange(tempListCard);
                        // A new list is required here because the old one is still held by
                        // listCardPhom.
                        tempListCard = new List<int>();
                    }
                    else
                    {
                        tempListCard.Add(cardPhom);
                    }
                }
                listCardId.AddRange(m199.ListCardIdList);

                reMsg = new MsgStart()
                {
                    UserGotTurnId = m199.CurrentUserId,
                    GameDuration = m199.TimeLimit / 1000,
                    ListCards = listCardId,
                    ListPhom = listCardPhom,
                    RemainCards = m199.RemainCard
                };
                break;
            case InGameCommand.MOVE:
                PhomMoveMessage m6 = msg.PhomMessage.PhomMoveMessage;
                //Create listcardphom
                ListCreateCardPhom listCardPhom6 = new ListCreateCardPhom();
                // Here groups arrive as structured PhomCard entries, so no -1 splitting is needed.
                foreach (PhomCard cardPhom in m6.PhomCardList)
                {
                    listCardPhom6.Add(new List<int>(cardPhom.CardPhomIDList));
                }
                reMsg = new MsgMove()
                {
                    UserGotTurnId = m6.NextUserID,
                    UserDoMoveId = m6.CurrentUserID,
                    PlayedCardId = m6.CardID,
                    ListPlayedCardOnTableId = new List<int>(m6.CardMoveIdList),
                    IsExtraTurn = m6.IsTaiLuot,
                    ListPhom = listCardPhom6
                };
                break;
            case InGameCommand.GET_CARD:
                PhomGetCardMessage m101 = msg.PhomMessage.PhomGetCardMessage;
                //Create listcardphom

                ListCreateCardPhom listCardPhom101 = new ListCreateCardPhom();
                foreach (PhomCard cardPhom in m101.PhomCardList)
                {
                    listCardPhom101.Add(new List<int>(cardPhom.CardPhomIDList));
                }
                reMsg = new MsgGetCard()
                {
                    UserGotCardId = m101.UsserID,
                    CardId = m101.CardID,
                    RemainCards = m101.RemainCard,
                    ListCreatePhom = listCardPhom101
                };
                break;
            case InGameCommand.EAT_CARD:
                PhomEatCardMessage m89 = msg.PhomMessage.PhomEatCardMessage;
                reMsg = new MsgEatCard()
                {
                    UserEatCardId = m89.UserID,
                    UserPlayedCardId = m89.UserMoveId,
                    CardEatedId = m89.CardEatID,
                    ListCardUserEatCardHasEaten = new List<int>(m89.ListCardEatList),
                    ListPhomCreated = new List<int>(m89.CardIDList)
                };
                break;
            case InGameCommand.PHOM_TRANSFER_CARD:
                PhomTransferCardMessage m155 = msg.PhomMessage.PhomTransferCardMessage;
                reMsg = new MsgTransferCard()
                {
                    FromUserId = m155.FromUserId,
                    ToUserId = m155.ToUserId,
                    FromListPlayedCard = new List<int>(m155.FromCardMoveIdList),
                    ToListPlayedCard = new List<int>(m155.ToCardMoveIdList),
                    CardTransferId = m155.CardId
                };
                break;
            case InGameCommand.CHECK_PHOM:
                PhomCheckPhomMessage m21 = msg.PhomMessage.PhomCheckPhomMessage;
                reMsg = new MsgCheckPhom()
                {
                    ListCheckPhom = new List<int>(m21.CardIDsList),
                    IsPhom = m21.IsPhom
                };
                break;
            case InGameCommand.RESET_PHOM:
                PhomResetPhomMessage m88 = msg.PhomMessage.PhomResetPhomMessage;
                reMsg = new MsgResetPhom()
                {
                    IsSuccess = m88.IsSuccess
                };
                break;
            case InGameCommand.PHOM_UPDATE_LIST_ACTION:
                ListActionMessage m115 = msg.PhomMessage.PhomListActionMessage;

                List<PhomListActionEx> listActions = new List<PhomListActionEx>(m115.ActionsCount);
                foreach (PhomListAction actions in m115.ActionsList)
                {
                    // Each action is cast to PhomListActionEx, which relies on the two enums
                    // sharing values.
                    listActions.Add((PhomListActionEx)actions);
                }
                reMsg = new MsgUpdateListAction()
                {
                    Actions = listActions
                };
                break;
            case InGameCommand.ADD_CARD:
                PhomAddCardMessage m180 = msg.PhomMessage.PhomAddCardMessage;
                reMsg = new MsgAddCards()
                {
                    UserToAddId = m180.UserToAddID,
                    ListCardIdWillBeAdded = new List<int>(m180.CardIDsList),
                    CardAddedId = m180.CardID
                };
                break;
            case InGameCommand.HA_PHOM:
                PhomHaPhomMessage m189 = msg.PhomMessage.PhomHaPhomMessage;

                ListCreateCardPhom listCardPhom189 = new ListCreateCardPhom();
                List<int> tempListCard189 = new List<int>();
                // Same -1 terminated group encoding as at start; trailing cards without a closing
                // -1 are discarded.
                foreach (int item in m189.CardIDsList)
                {
                    if (item == -1)
                    {
                        listCardPhom189.Add(tempListCard189);
                        tempListCard189 = new List<int>();
                    }
                    else
                    {
                        tempListCard189.Add(item);
                    }
                }
                reMsg = new MsgShowPhom()
                {
                    UserShowId = m189.UserID,
                    ListPhom = listCardPhom189
                };
                break;
            case InGameCommand.FINISH:
                PhomFinishMessage m160 = msg.PhomMessage.PhomFinishMessage;

                List<PhomUserFinishInfo> lisUserInfo = new List<PhomUserFinishInfo>(m160.PlayerInforCount);
                foreach (PlayerInfor info in m160.PlayerInforList)
                {
                    PhomUserFinishInfo userInfo = new PhomUserFinishInfo()
                    {
                        UserId = info.UserID,
                        Score = info.UserScore,
                        RankWin = (int)info.RankPlayer,
                        CardsLeft = new List<int>(info.UserCardIDList)
                    };
                    lisUserInfo.Add(userInfo);
                }

                //Create listcardphom

                ListCreateCardPhom listCardPhom160 = new ListCreateCardPhom();
                List<int> tempListCard160 = new List<int>();
                // Same -1 terminated encoding, used for the groups shown at the finish.
                foreach (int item in m160.CardIDsList)
                {
                    if (item == -1)
                    {
                        listCardPhom160.Add(tempListCard160);
                        tempListCard160 = new List<int>();
                    }
                    else
                    {
                        tempListCard160.Add(item);
                    }
                }
                reMsg = new MsgFinish()
                {
                    ListInfo = lisUserInfo,
                    ListCardU = listCardPhom160
                };
                break;
            case InGameCommand.U2:
                PhomUMessage m164 = msg.PhomMessage.PhomUMessage;
                //Create listcardphom
                ListCreateCardPhom listCardPhom164 = new ListCreateCardPhom();
                foreach (PhomCard cardPhom in m164.PhomCardList)
                {
                    listCardPhom164.Add(new List<int>(cardPhom.CardPhomIDList));
                }


                List<PhomUserInfo> listUserInfo = new List<PhomUserInfo>(m164.PhomPlayerInforCount);
                foreach (PhomPlayerInfor playerInfo in m164.PhomPlayerInforList)
                {
                    PhomUserInfo userInfo = new PhomUserInfo()
                    {
                        UserId = playerInfo.UserID,
                        PlayedCards = new List<int>(playerInfo.CardMoveIDList),
                        EarnedCards = new List<int>(playerInfo.CardEatIDList),
                        IsPlaying = playerInfo.IsPlaying
                    };
                    listUserInfo.Add(userInfo);
                }

                // Only UID 0 to 3 are passed through; any other value becomes -1.
                int uresult = -1;
                switch (m164.UID)
                {
                    case 0:
                        uresult = 0;
                        break;
                    case 1:
                        uresult = 1;
                        break;
                    case 2:
                        uresult = 2;
                        break;
                    case 3:
                        uresult = 3;
                        break;
                }

                reMsg = new MsgU()
                {
                    UserGotUId = m164.CurrentUserID,
                    UserPlayedId = m164.UserMoveId,
                    ListUserInfos = listUserInfo,
                    ListPhom = listCardPhom164,
                    PhomUResult = uresult,
                };
                break;
            case InGameCommand.GAME_PLAYING:
                PhomGamePlayingMessage m182 = msg.PhomMessage.PhomGamePlayingMessage;

                List<PhomUserInfo> listUserInfo182 = new List<PhomUserInfo>(m182.PhomPlayerInforCount);
                foreach (PhomPlayerInfor playerInfo in m182.PhomPlayerInforList)
                {
                    PhomUserInfo userInfo = new PhomUserInfo()
                    {
                        UserId = playerInfo.UserID,
                        PlayedCards = new List<int>(playerInfo.CardMoveIDList),
                        EarnedCards = new List<int>(playerInfo.CardEatIDList),
                        IsPlaying = playerInfo.IsPlaying
                    };
                    listUserInfo182.Add(userInfo);
                }
                // TimeLimit is in milliseconds, so gd is in whole seconds.
                int gd = m182.TimeLimit / 1000;
                reMsg = new MsgGamePlaying()
                {
                    GameDuration = gd,
                    RemainDuration = gd - m182.TimeRemain,
                    RemainCard = m182.RemainCard,
                    FirstHaId = m182.FirstHaID,
                    CurrentUserMoveId = m182.CurrentUserId,
                    ListUserInfo = listUserInfo182
                };
                break;

            default:
                succed = false;
                break;
        }
        reData = new object[] {
            reMsg
        };
        return succed;
    }
}
