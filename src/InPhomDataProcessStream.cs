/*
 * Turns one incoming Phom in-game protobuf message into the matching client message model, chosen
 * by the message's command. Several sub-messages pack their phom groups into one flat int list in
 * which -1 ends each group. Those cases split the list back into a ListCreateCardPhom with a small
 * loop, while MOVE, GET_CARD and U2 receive their groups already separated as PhomCard entries.
 * Process keeps no state between calls, returns the model as the only element of reData, and
 * returns false for unhandled commands.
 */
using System.Collections.Generic;
using MessageModel.PhomModel;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;

public class InPhomDataProcessStream : ISubStream
{
    public InPhomDataProcessStream()
    {
    }

    /// <summary>
    /// args[0] must be the InGameMessage; otherwise msg is null and reading msg.Command throws. For
    /// unhandled commands reData[0] is null and the result is false.
    /// </summary>
    public bool Process(out object[] reData, params object[] args)
    {
        bool succed = true;
        InGameMessage msg = args[0] as InGameMessage;
        IMessageBaseModel reMsg = null;
        switch (msg.Command)
        {
            // DRAW_CARD falls through and is decoded from PhomStartGameMessage just like
            // START_GAME, producing a MsgStart.
            case InGameCommand.DRAW_CARD:
            case InGameCommand.START_GAME:
                PhomStartGameMessage startGameMessage = msg.PhomMessage.PhomStartGameMessage;
                //Create listcardphom

                ListCreateCardPhom listCardPhom = new ListCreateCardPhom();
                // The count only sets the initial capacity. The list ends up holding the phom
                // cards first and then the hand cards.
                List<int> listCardId = new List<int>(startGameMessage.ListCardIdCount);
                List<int> tempListCard = new List<int>();
                // Example: a PhomCardList of 3,4,5,-1,10,11,12,-1 with ListCardIdList 7,8 gives
                // ListPhom [[3,4,5],[10,11,12]] and ListCards 3,4,5,10,11,12,7,8. Cards after the
                // last -1 are never added anywhere, and two -1 in a row add an empty group.
                foreach (int cardPhom in startGameMessage.PhomCardList)
                {
                    if (cardPhom == -1)
                    {
                        listCardPhom.Add(tempListCard);
                        listCardId.AddRange(tempListCard);
                        // A fresh list is needed because the previous one is now held by
                        // listCardPhom, and adding to it again would change the stored group.
                        tempListCard = new List<int>();
                    }
                    else
                    {
                        tempListCard.Add(cardPhom);
                    }
                }
                listCardId.AddRange(startGameMessage.ListCardIdList);

                // TimeLimit is divided by 1000 here, the same as in GAME_PLAYING, so 30000 becomes
                // 30.
                reMsg = new MsgStart()
                {
                    UserGotTurnId = startGameMessage.CurrentUserId,
                    GameDuration = startGameMessage.TimeLimit / 1000,
                    ListCards = listCardId,
                    ListPhom = listCardPhom,
                    RemainCards = startGameMessage.RemainCard
                };
                break;
            case InGameCommand.MOVE:
                PhomMoveMessage moveMessage = msg.PhomMessage.PhomMoveMessage;
                //Create listcardphom
                ListCreateCardPhom listMovePhom = new ListCreateCardPhom();
                // Groups arrive already separated, one PhomCard per phom, so no -1 splitting is
                // needed. Each group is copied into a new list.
                foreach (PhomCard cardPhom in moveMessage.PhomCardList)
                {
                    listMovePhom.Add(new List<int>(cardPhom.CardPhomIDList));
                }
                // NextUserID becomes the user who now has the turn, and CurrentUserID becomes the
                // user who just played CardID.
                reMsg = new MsgMove()
                {
                    UserGotTurnId = moveMessage.NextUserID,
                    UserDoMoveId = moveMessage.CurrentUserID,
                    PlayedCardId = moveMessage.CardID,
                    ListPlayedCardOnTableId = new List<int>(moveMessage.CardMoveIdList),
                    IsExtraTurn = moveMessage.IsTaiLuot,
                    ListPhom = listMovePhom
                };
                break;
            case InGameCommand.GET_CARD:
                PhomGetCardMessage getCardMessage = msg.PhomMessage.PhomGetCardMessage;
                //Create listcardphom

                ListCreateCardPhom listGetCardPhom = new ListCreateCardPhom();
                // The groups are built the same way as in MOVE, from one PhomCard per phom.
                foreach (PhomCard cardPhom in getCardMessage.PhomCardList)
                {
                    listGetCardPhom.Add(new List<int>(cardPhom.CardPhomIDList));
                }
                // UsserID is the proto field as named, and it gives the user who drew the card.
                reMsg = new MsgGetCard()
                {
                    UserGotCardId = getCardMessage.UsserID,
                    CardId = getCardMessage.CardID,
                    RemainCards = getCardMessage.RemainCard,
                    ListCreatePhom = listGetCardPhom
                };
                break;
            case InGameCommand.EAT_CARD:
                PhomEatCardMessage eatCardMessage = msg.PhomMessage.PhomEatCardMessage;
                // UserID is the eater and UserMoveId the player whose discard was taken. The
                // CardIDList goes to ListPhomCreated as a flat list, with no -1 splitting.
                reMsg = new MsgEatCard()
                {
                    UserEatCardId = eatCardMessage.UserID,
                    UserPlayedCardId = eatCardMessage.UserMoveId,
                    CardEatedId = eatCardMessage.CardEatID,
                    ListCardUserEatCardHasEaten = new List<int>(eatCardMessage.ListCardEatList),
                    ListPhomCreated = new List<int>(eatCardMessage.CardIDList)
                };
                break;
            case InGameCommand.PHOM_TRANSFER_CARD:
                PhomTransferCardMessage transferCardMessage = msg.PhomMessage.PhomTransferCardMessage;
                // The card moves from the played pile of FromUserId to that of ToUserId, and both
                // piles are given in their new state as copied lists.
                reMsg = new MsgTransferCard()
                {
                    FromUserId = transferCardMessage.FromUserId,
                    ToUserId = transferCardMessage.ToUserId,
                    FromListPlayedCard = new List<int>(transferCardMessage.FromCardMoveIdList),
                    ToListPlayedCard = new List<int>(transferCardMessage.ToCardMoveIdList),
                    CardTransferId = transferCardMessage.CardId
                };
                break;
            case InGameCommand.CHECK_PHOM:
                PhomCheckPhomMessage checkPhomMessage = msg.PhomMessage.PhomCheckPhomMessage;
                // Copies the checked card ids together with the flag saying whether they form a
                // phom.
                reMsg = new MsgCheckPhom()
                {
                    ListCheckPhom = new List<int>(checkPhomMessage.CardIDsList),
                    IsPhom = checkPhomMessage.IsPhom
                };
                break;
            case InGameCommand.RESET_PHOM:
                PhomResetPhomMessage resetPhomMessage = msg.PhomMessage.PhomResetPhomMessage;
                reMsg = new MsgResetPhom()
                {
                    IsSuccess = resetPhomMessage.IsSuccess
                };
                break;
            case InGameCommand.PHOM_UPDATE_LIST_ACTION:
                ListActionMessage listActionMessage = msg.PhomMessage.PhomListActionMessage;

                List<PhomListActionEx> listActions = new List<PhomListActionEx>(listActionMessage.ActionsCount);
                foreach (PhomListAction action in listActionMessage.ActionsList)
                {
                    // Each proto action is converted by an explicit cast. The order of the list
                    // follows the proto list.
                    listActions.Add((PhomListActionEx)action);
                }
                reMsg = new MsgUpdateListAction()
                {
                    Actions = listActions
                };
                break;
            case InGameCommand.ADD_CARD:
                PhomAddCardMessage addCardMessage = msg.PhomMessage.PhomAddCardMessage;
                // Carries the target user, the cards that will receive the addition and the single
                // added card.
                reMsg = new MsgAddCards()
                {
                    UserToAddId = addCardMessage.UserToAddID,
                    ListCardIdWillBeAdded = new List<int>(addCardMessage.CardIDsList),
                    CardAddedId = addCardMessage.CardID
                };
                break;
            case InGameCommand.HA_PHOM:
                PhomHaPhomMessage haPhomMessage = msg.PhomMessage.PhomHaPhomMessage;

                // Same -1 terminated layout as the start message. For example 1,2,3,-1 yields one
                // phom [1,2,3], and trailing ids without a final -1 are dropped.
                ListCreateCardPhom listHaPhom = new ListCreateCardPhom();
                List<int> tempHaPhom = new List<int>();
                foreach (int item in haPhomMessage.CardIDsList)
                {
                    if (item == -1)
                    {
                        listHaPhom.Add(tempHaPhom);
                        // A new list is started so that the group just stored is not changed by
                        // later adds.
                        tempHaPhom = new List<int>();
                    }
                    else
                    {
                        tempHaPhom.Add(item);
                    }
                }
                reMsg = new MsgShowPhom()
                {
                    UserShowId = haPhomMessage.UserID,
                    ListPhom = listHaPhom
                };
                break;
            case InGameCommand.FINISH:
                PhomFinishMessage finishMessage = msg.PhomMessage.PhomFinishMessage;

                // One PhomUserFinishInfo is made per player. RankPlayer is cast to int, and the
                // remaining hand is copied into CardsLeft.
                List<PhomUserFinishInfo> listFinishInfo = new List<PhomUserFinishInfo>(finishMessage.PlayerInforCount);
                foreach (PlayerInfor info in finishMessage.PlayerInforList)
                {
                    PhomUserFinishInfo userInfo = new PhomUserFinishInfo()
                    {
                        UserId = info.UserID,
                        Score = info.UserScore,
                        RankWin = (int)info.RankPlayer,
                        CardsLeft = new List<int>(info.UserCardIDList)
                    };
                    listFinishInfo.Add(userInfo);
                }

                //Create listcardphom

                ListCreateCardPhom listFinishPhom = new ListCreateCardPhom();
                List<int> tempFinishPhom = new List<int>();
                // These ids are split on -1 in the same way and passed on as ListCardU.
                foreach (int item in finishMessage.CardIDsList)
                {
                    if (item == -1)
                    {
                        listFinishPhom.Add(tempFinishPhom);
                        tempFinishPhom = new List<int>();
                    }
                    else
                    {
                        tempFinishPhom.Add(item);
                    }
                }
                reMsg = new MsgFinish()
                {
                    ListInfo = listFinishInfo,
                    ListCardU = listFinishPhom
                };
                break;
            case InGameCommand.U2:
                PhomUMessage uMessage = msg.PhomMessage.PhomUMessage;
                //Create listcardphom
                ListCreateCardPhom listUPhom = new ListCreateCardPhom();
                // Phom groups arrive one per PhomCard, as in MOVE.
                foreach (PhomCard cardPhom in uMessage.PhomCardList)
                {
                    listUPhom.Add(new List<int>(cardPhom.CardPhomIDList));
                }


                List<PhomUserInfo> listUserInfo = new List<PhomUserInfo>(uMessage.PhomPlayerInforCount);
                // Per-player played and eaten cards are copied so that the model does not share
                // the proto lists.
                foreach (PhomPlayerInfor playerInfo in uMessage.PhomPlayerInforList)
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

                // Maps UID values 0 through 3 to themselves, and any other value gives -1. For
                // example UID 5 leaves uresult at -1.
                int uresult = -1;
                switch (uMessage.UID)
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
                    UserGotUId = uMessage.CurrentUserID,
                    UserPlayedId = uMessage.UserMoveId,
                    ListUserInfos = listUserInfo,
                    ListPhom = listUPhom,
                    PhomUResult = uresult,
                };
                break;
            case InGameCommand.GAME_PLAYING:
                PhomGamePlayingMessage gamePlayingMessage = msg.PhomMessage.PhomGamePlayingMessage;

                List<PhomUserInfo> listPlayingUserInfo = new List<PhomUserInfo>(gamePlayingMessage.PhomPlayerInforCount);
                // Same per-player mapping as in U2.
                foreach (PhomPlayerInfor playerInfo in gamePlayingMessage.PhomPlayerInforList)
                {
                    PhomUserInfo userInfo = new PhomUserInfo()
                    {
                        UserId = playerInfo.UserID,
                        PlayedCards = new List<int>(playerInfo.CardMoveIDList),
                        EarnedCards = new List<int>(playerInfo.CardEatIDList),
                        IsPlaying = playerInfo.IsPlaying
                    };
                    listPlayingUserInfo.Add(userInfo);
                }
                // TimeLimit is in milliseconds, so gameDuration is in whole seconds.
                int gameDuration = gamePlayingMessage.TimeLimit / 1000;
                // RemainDuration is the whole-second duration minus TimeRemain. For example a
                // TimeLimit of 60000 and a TimeRemain of 15 give 60 - 15 = 45.
                reMsg = new MsgGamePlaying()
                {
                    GameDuration = gameDuration,
                    RemainDuration = gameDuration - gamePlayingMessage.TimeRemain,
                    RemainCard = gamePlayingMessage.RemainCard,
                    FirstHaId = gamePlayingMessage.FirstHaID,
                    CurrentUserMoveId = gamePlayingMessage.CurrentUserId,
                    ListUserInfo = listPlayingUserInfo
                };
                break;

            default:
                // Unrecognised commands leave reMsg null and report failure.
                succed = false;
                break;
        }
        // reData is always a one-element array, whether or not the command matched.
        reData = new object[] {
            reMsg
        };
        return succed;
    }
}
