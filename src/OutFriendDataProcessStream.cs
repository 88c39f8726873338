/*
 * Turns an outgoing friend command and its model object into a FriendMessage protobuf for the
 * stream pipeline. The constructor starts Initialize through ThreadHelper.Run. Initialize creates
 * a throwaway builder so the message type's static setup runs on another thread. Process repeats
 * that call and reports false if it throws. Otherwise it reads the command from args[0] and the
 * model from args[1], fills the matching sub-message, and returns the partially built message as
 * the only element of reData.
 */
using com.velretor.nplay.proto;
using CoreFramework.Stream;
using MessageModel.FriendModel;
using System;
using UnityEngine;
using CoreFramework.Thread;
using Google.ProtocolBuffers;

public class OutFriendDataProcessStream : ISubStream
{
    public OutFriendDataProcessStream() {
		ThreadHelper.Run(Initialize);
	}

	/// <summary>
	/// The builder is discarded because only creating it matters. Both exception kinds are
	/// swallowed, so a failed setup never escapes the worker call.
	/// </summary>
	private void Initialize()
	{
		try
		{
			FriendMessage.Builder builder = FriendMessage.CreateBuilder();
		}
		catch (TypeInitializationException)
		{
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Returns false in two cases. If the builder cannot be created, reData stays null. If the
	/// command has no case, reData still holds a message with only the command set.
	/// </summary>
	public bool Process(out object[] reData, params object[] args)
	{
		FriendMessage.Builder builder = null;
		reData = null;
		try
		{
			builder = FriendMessage.CreateBuilder();
		}
		catch (TypeInitializationException)
		{
			return false;
		}
		catch (Exception)
		{
			return false;
		}

		var ret = true;

		FriendCommand messageType = (FriendCommand)args[0];
		var messageBody = args[1] as CoreFramework.CoreModel.IMessageBaseModel;
		builder.SetCommand(messageType);

		switch (messageType)
		{
			// Invite listing, friend requests and the share response send the command alone, with
			// no sub-message.
			case FriendCommand.LIST_FRIEND_INVITE:
				{
					break;
				}
			case FriendCommand.FRIEND_REQUEST:
				{
					break;
				}
			case FriendCommand.ADDFRIEND:
				{
					var msgAddFriend = 	messageBody as MsgAddRemoveFriend;
					AddFriend.Builder addFriendBuilder = AddFriend.CreateBuilder();
					addFriendBuilder.SetFriendId(msgAddFriend.UserId);
					builder.SetMsgAddFriend(addFriendBuilder);
					break;
				}
			case FriendCommand.REMOVEFRIEND:
				{
					var msgAddFriend = 	messageBody as MsgAddRemoveFriend;
					RemoveFriend.Builder removeFriendBuilder = RemoveFriend.CreateBuilder();
					removeFriendBuilder.SetFriendId(msgAddFriend.UserId);
					builder.SetMsgRemoveFriend(removeFriendBuilder);
					break;
				}
			case FriendCommand.SHARE_FACEBOOK_RESPONSE:
				{
					break;
				}
			case FriendCommand.LIST_FRIEND_INVITED_FB:
				{
					var msgInviteFB = messageBody as MsgInviteSocial;
					var msgListFriendInvitedFBBuilder = ListFriendInvitedFBMessage.CreateBuilder();

					// Each invitee becomes its own ListFriendInvited entry carrying that profile
					// id, so an empty Invitees list yields a message with no entries.
					foreach (var invitee in msgInviteFB.Invitees)
					{
						var item = ListFriendInvitedFBMessage.Types.ListFriendInvited.CreateBuilder();
						item.SetProfileId(invitee);
						msgListFriendInvitedFBBuilder.AddListFriendInvited(item);
					}

					builder.SetMsgListFriendInvitedFB(msgListFriendInvitedFBBuilder);
					break;
				}
			
			case FriendCommand.SEARCH_FRIEND:
				{
					var msgSearchFriend = messageBody as MsgSearchFriend;
					var searchFriend = SearchFriend.CreateBuilder();
					searchFriend.SetContent(msgSearchFriend.FriendName);

					builder.SetMsgSearchFriend(searchFriend);
					break;
				}
			default:
				ret = false;
				break;
		}

		reData = new object[1];
		// BuildPartial skips the required-field check that Build performs, so a message with only
		// the command set can still be returned.
		reData[0] = builder.BuildPartial();

		return ret;
	}
}
