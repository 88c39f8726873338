/*
 * Sends the lobby and room requests shared by all games. These cover listing games, channels and
 * rooms, joining and leaving, room settings, ready and start, invites, reports, chat and quick
 * play. Each method builds at most one message and sends it with CoreWatcher.Default.Send under
 * GAMEPACKAGE_MSG and an IngameMsgType subtype. Room-bound requests read the current channel and
 * room id at call time, so those must be set first. Only GetRoomList checks for a missing channel,
 * and the others throw NullReferenceException on one. JoinRoom and SetRoomPassword also write the
 * password into RoomController before sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreFramework.Core;
using CoreFramework.Singleton;
using MessageModel.IngameModel;
using com.velretor.nplay.proto;

namespace NetworkService
{
    public static class IngameService
    {
        #region Setup Room

        /// <summary>
        /// Requests the game list using the two-argument Send, so no payload is attached.
        /// </summary>
        public static void GetListGame()
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.UPDATE_GAME_LIST);
        }

        /// <summary>
        /// Tells the server which game was picked, sending only its id and no channel or room.
        /// </summary>
        public static void SetGameType(int gameId)
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.SET_GAME_TYPE, new MsgSetGameType
                                    {
                                        GameId = gameId
                                    }
                                    );
        }

        /// <summary>
        /// Requests the channel list with no payload, so this works before any channel is selected.
        /// </summary>
        public static void GetChannelList()
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.GET_CHANNEL_LIST);
        }

        /// <summary>
        /// Requests the rooms of the currently selected channel.
        /// </summary>
        public static void GetRoomList()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            // With no channel selected, nothing is sent and the caller gets no signal. This is the
            // only room request here that guards against a null channel.
            if (channelInfor == null) 
                return;

            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.GET_ROOM_LIST, new MsgGetRoomList
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel
                                    }
                                    );
        }

        /// <summary>
        /// Lists rooms by game id alone, without reading the current channel or room.
        /// </summary>
        public static void GetRoomListV2(int gameId)
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.GET_ROOM_LIST_V2, new MsgGetRoomListV2
                                    {
                                        GameId = gameId
                                    }
                                    );
        }

        /// <summary>
        /// Joins the room whose id is index within the current channel. isCrashed is forwarded as
        /// IsCrash and defaults to false, and password defaults to empty.
        /// </summary>
        public static void JoinRoom(int index, string password = "", bool isCrashed = false)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            // Only a non-empty password is stored in RoomController, so joining without one keeps
            // whatever password was stored before. The password is sent to the server either way,
            // even when it is empty.
            if (!string.IsNullOrEmpty(password))
                RoomController.Default.UpdateRoomPassword(password);
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.USER_JOIN_GAME, new MsgJoinRoom
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = index,
                                        RoomPassword = password,
                                        IsCrash = isCrashed
                                    }
                                    );
        }

        /// <summary>
        /// Joins by bet amount only, with no channel, room or game id in the message.
        /// </summary>
        public static void JoinRoomV2(int betMoney)
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.USER_JOIN_GAME_V2, new MsgJoinRoomV2
                                    {
                                        BetMoney = betMoney
                                    }
                                    );
        }



        /// <summary>
        /// Sets the money value of the current room, sent exactly as given.
        /// </summary>
        public static void SetRoomMoney(int money)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.SET_MONEY, new MsgSetMoney
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        Money = money
                                    }
                                    );
        }

        /// <summary>
        /// Sets a new password on the current room and records it locally.
        /// </summary>
        public static void SetRoomPassword(string password)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            // The local copy is written before the request is sent and does not depend on the
            // server's answer. Passing an empty string therefore clears it locally as well.
            RoomController.Default.InRoomInforData.RoomPassword = password;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.SET_PASSWORD, new MsgSetPassword
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        Password = password
                                    }
                                    );
        }

        /// <summary>
        /// Sends the maximum player count for the current room as given.
        /// </summary>
        public static void SetRoomMaxPlayer(int maxPlayer)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.SET_MAX_PLAYER, new MsgSetMaxPlayer
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        MaxPlayer = maxPlayer
                                    }
                                    );
        }

        /// <summary>
        /// Sends isWinChiAce as IsWinChiAce for the current room, under the SET_AN_XE_ACE_TRU_VAN
        /// subtype.
        /// </summary>
        public static void SetWinChiAce(bool isWinChiAce)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.SET_AN_XE_ACE_TRU_VAN, new MsgSetWinChiAce
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        IsWinChiAce = isWinChiAce
                                    }
                                    );
        }

        /// <summary>
        /// Sends the room time limit as TimeLimit. No unit conversion is done here, so time must
        /// already be in the form the server expects.
        /// </summary>
        public static void SetGameTime(int time)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.SET_GAME_TIMER, new MsgSetGameTimer
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        TimeLimit = time
                                    }
                                    );
        }

        /// <summary>
        /// Sends RECEIVE_DATA_COMPLETE as a bare subtype with no payload and no channel or room
        /// ids.
        /// </summary>
        public static void ReceiveDataComplete()
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG, (int)IngameMsgType.RECEIVE_DATA_COMPLETE);
        }
        /// <summary>
        /// Sends RESEND_REQUEST as a bare subtype, also without channel or room ids.
        /// </summary>
        public static void ResendData()
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG, (int)IngameMsgType.RESEND_REQUEST);
        }

        /// <summary>
        /// Leaves the current room using the generic channel-and-room message. Local room data in
        /// RoomController is not cleared by this method.
        /// </summary>
        public static void LeaveRoom()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.USER_LEAVE_GAME, new MsgBaseInRoomChannel
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId
                                    }
                                    );
        }

        /// <summary>
        /// Asks to remove userId from the current room. This method does not check whether the
        /// local user may do so.
        /// </summary>
        public static void KickUser(int userId)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.KICK_USER, new MsgKickUser
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        UserId = userId
                                    }
                                    );
        }

        /// <summary>
        /// Sends a buzz for the current room. The message names no target user.
        /// </summary>
        public static void Buzz()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.BUZZ_INFO, new MsgBaseInRoomChannel
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId
                                    }
                                    );
        }

        /// <summary>
        /// Quick play in PM_NORMAL mode. The three Play methods differ only in the mode they pass
        /// to _Play.
        /// </summary>
        public static void PlayNow() 
        {
            _Play(PlayMode.PM_NORMAL);
        }
        public static void PlayPrivate()
        {
            _Play(PlayMode.PM_PRIVATE_TABLE);
        }
        public static void PlaySolo()
        {
            _Play(PlayMode.PM_SOLO);
        }
        /// <summary>
        /// Sends the quick-play request carrying only the mode. It reads no channel, room or game
        /// id, so it needs no current channel or room.
        /// </summary>
        private static void _Play(PlayMode mode)
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.USER_QUICK_PLAY_RQ, new MsgQuickPlay
                                    {
                                        Mode = mode
                                    }
                                    );
        }

        /// <summary>
        /// Sends the ready flag for the current room. Passing false sends an explicit not-ready
        /// message rather than nothing.
        /// </summary>
        public static void Ready(bool isReady)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.USER_READY, new MsgReady
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        IsReady = isReady
                                    }
                                    );
        }

        /// <summary>
        /// Asks to give ownership of the current room to userId.
        /// </summary>
        public static void ChangeOwner(int userId)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.CHANGE_OWNER, new MsgChangeOwner
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        UserId = userId
                                    }
                                    );
        }

        /// <summary>
        /// Asks to start the game in the current room, sending only the channel and room ids.
        /// </summary>
        public static void StartGame()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.USER_START_GAME_RQ, new MsgBaseInRoomChannel
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId
                                    }
                                    );
        }

        /// <summary>
        /// Sends REPORT_MSG with empty content and reason, the same subtype Report uses. userId
        /// defaults to -1 when no user is given.
        /// </summary>
        public static void GetReportContent(int userId = -1)
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                            (int)IngameMsgType.REPORT_MSG, new MsgReport
                            {
                                UserId = userId,
                                BadContent = string.Empty,
                                OtherReason = string.Empty
                            }
                            );
        }

        /// <summary>
        /// Reports userId with the given content, and otherReason defaults to empty. It shares
        /// REPORT_MSG with GetReportContent and differs only in the filled strings.
        /// </summary>
        public static void Report(int userId, string content, string otherReason = "")
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                            (int)IngameMsgType.REPORT_MSG, new MsgReport
                            {
                                UserId = userId,
                                BadContent = content,
                                OtherReason = otherReason
                            }
                            );
        }

        /// <summary>
        /// Accepts an invite using the ids passed in rather than the current channel and room, so
        /// it does not read RoomController or LobbyController. The password defaults to empty and,
        /// unlike in JoinRoom, is not stored locally.
        /// </summary>
        public static void AcceptInvite(int gameId, int channelId, int channelLevel, int roomId, string password = "")
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                            (int)IngameMsgType.ACCEPT_INVITY, new MsgInvite
                            {
                                ChannelId = channelId,
                                ChannelLevel = channelLevel,
                                RoomId = roomId,
                                GameId = gameId,
                                Password = password
                            }
                            );
        }

        /// <summary>
        /// Requests the profile of userId as seen inside the current room.
        /// </summary>
        public static void GetInRoomUserInfo(int userId)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.GET_USER_PROFILE,
                                    new MsgGetInRoomUserInfo
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        UserId = userId
                                    });
        }

        /// <summary>
        /// Requests the list of users who can be invited to the current room.
        /// </summary>
        public static void GetListInviteUser()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.GET_INVITE_USERS_LIST,
                                    new MsgBaseInRoomChannel
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId
                                    });
        }

        /// <summary>
        /// Invites the listed user ids to the current room.
        /// </summary>
        public static void InviteUser(List<int> ids)
        {
            // A null or empty list sends nothing and returns without error. Both checks run before
            // the channel is read, so no exception is thrown even without a room.
            if (ids == null)
                return;
            if (ids.Count <= 0)
                return;
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            // The ids are copied into a new list, so changing ids after the call does not alter
            // the list set on ListIds.
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.INVITE_USERS,
                                    new MsgInviteUsers
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        ListIds = new List<int>(ids)
                                    });
        }

        /// <summary>
        /// Sends a text chat to the current room, tagged with the user id and display name of the
        /// local profile from ProfileController. A null profile throws when its fields are read.
        /// </summary>
        public static void Chat(string content)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            var profile = ProfileController.Default.Profile;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.CHAT_RQ,
                                    new MsgChat
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        UserId = profile.UserId,
                                        UserName = profile.DisplayName,
                                        Context = content,
                                        Type = ChatType.TEXT
                                    });
        }

        /// <summary>
        /// Sends an emotion chat. Context is left empty and EmoId carries the chosen emotion, with
        /// Type set to EMOTION instead of TEXT.
        /// </summary>
        public static void ChatEmo(int emoId)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            var profile = ProfileController.Default.Profile;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)IngameMsgType.CHAT_RQ,
                                    new MsgChat
                                    {
                                        ChannelId = channelInfor.ChannelId,
                                        ChannelLevel = channelInfor.ChannelLevel,
                                        RoomId = roomId,
                                        UserId = profile.UserId,
                                        UserName = profile.DisplayName,
                                        Context = string.Empty,
                                        EmoId = emoId,
                                        Type = ChatType.EMOTION
                                    });
        }


        #endregion

        /// <summary>
        /// Asks for a room with a random id in the current game and channel level. Money is fixed
        /// at 0 and no ChannelId is sent, and a null current channel throws when its level is read.
        /// </summary>
        public static void CreateNewRoom()
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                            (int)IngameMsgType.CREATE_ROOM_WITH_RANDOM_ID, new MsgCreateRoom
                            {
                                GameId = LobbyController.Default.ListGameData.CurrentGameId,
                                ChannelLevel = LobbyController.Default.ListChannelData.CurrentChannel.ChannelLevel,
                                Money = 0
                            }
                            );
        }

        /// <summary>
        /// Searches for roomId within the current game and channel level, with Money fixed at 0 as
        /// in CreateNewRoom.
        /// </summary>
        public static void SearchRoom(int roomId)
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                            (int)IngameMsgType.SEARCH_ROOM, new MsgSearchRoom
                            {
                                RoomId = roomId,
                                GameId = LobbyController.Default.ListGameData.CurrentGameId,
                                ChannelLevel = LobbyController.Default.ListChannelData.CurrentChannel.ChannelLevel,
                                Money = 0
                            }
                            );
        }

        /// <summary>
        /// Sends AUTO_START_GAME for the current room. The message carries only the room and
        /// channel ids.
        /// </summary>
        public static void EndOneGamePhase()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                            (int)IngameMsgType.AUTO_START_GAME, new MsgAutoStartGame
                            {
                                RoomId = roomId,
                                ChannelId = channelInfor.ChannelId,
                                ChannelLevel = channelInfor.ChannelLevel
                            }
                            );
        }

        /// <summary>
        /// Quick-plays against a dealer in the current game. betMoney defaults to 0 and is sent as
        /// given, with no channel or room ids attached.
        /// </summary>
        public static void PlayNowWithDealer(int betMoney = 0)
        {
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                            (int)IngameMsgType.USER_QUICK_PLAY_WITH_DEALER, new MsgPlayWithDealer
                            {
                                GameId = LobbyController.Default.ListGameData.CurrentGameId,
                                BetMoney = betMoney
                            }
                            );
        }
    }
}
