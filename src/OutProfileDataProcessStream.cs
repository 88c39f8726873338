/*
 * Turns a ProfileCommand and its message model into a partially built ProfileMessage. The
 * constructor runs Initialize through ThreadHelper.Run. Initialize creates and discards one
 * builder, so any failure to initialise the ProfileMessage type shows up there and is ignored.
 * Process sets the command on a new builder and attaches a sub-message for the commands that carry
 * data. It returns the result in reData with a flag that says whether the command was recognised.
 */
using System;
using Google.ProtocolBuffers;
using com.velretor.nplay.proto;
using CoreFramework.Stream;
using CoreFramework.Thread;
using UnityEngine;
using MessageModel.ProfileModel;
using MessageModel;
using MessageModel.IngameModel;
using CoreFramework.CoreModel;

public class OutProfileDataProcessStream : ISubStream
{
    public OutProfileDataProcessStream()
    {
        ThreadHelper.Run(Initialize);
    }

    private void Initialize()
    {
        try
        {
            ProfileMessage.Builder I = ProfileMessage.CreateBuilder();
        }
        catch (System.TypeInitializationException)
        {
            return;
        }
        catch (System.Exception) {
            return;
        }
    }


    /// <summary>
    /// args[0] must be a ProfileCommand and args[1] the model type that command expects. If
    /// creating the builder throws, the method returns false and reData stays null.
    /// </summary>
    public bool Process(out object[] reData, params object[] args)
    {
        ProfileMessage.Builder profile;

        reData = null;
        try
        {
            profile = ProfileMessage.CreateBuilder();
        }
        catch (System.TypeInitializationException) {
            return false;
        }
        catch (System.Exception )
        {
            return false;
        }

        bool isMatch = true;
        ProfileCommand command = (ProfileCommand)args[0];
        // The as cast yields null for a model of the wrong type. A case that reads fields from it
        // then throws a NullReferenceException, so callers must pair each command with its
        // matching model.
        IMessageBaseModel msgModel = args[1] as IMessageBaseModel;
        profile.SetCommand(command);

        #region
        switch (command)
        {
            // Commands with no case body send only the command field and no sub-message.
            case ProfileCommand.PROFILE_REQUEST:
                {
                    break;
                }
            case ProfileCommand.UPDATE_DISPLAY_NAME:
                {
                    UpdateDisplayName.Builder updateDisplayName = UpdateDisplayName.CreateBuilder();
                    MsgUpdateDisplayName msgValue = msgModel as MsgUpdateDisplayName;

                    updateDisplayName.SetUserId(msgValue.UserId);
                    updateDisplayName.SetDisplayName(msgValue.Displayname);

                    profile.SetMsgUpdateDisplayName(updateDisplayName);

                    break;
                }
            case ProfileCommand.SENDMONEY:
                {
                    SendMoneyRequest.Builder msgSendMoney = SendMoneyRequest.CreateBuilder();
                    MsgGiftCoin msgValue = msgModel as MsgGiftCoin;

                    // The model's Username is placed in the request's receiver-name field.
                    msgSendMoney.SetUserNameRecieve(msgValue.Username);
                    msgSendMoney.SetMoney(msgValue.Money);

                    profile.SetMsgSendMoneyRequest(msgSendMoney);

                    break;
                }

            case ProfileCommand.AVATAR_FREE:
                {
                    break;
                }
            case ProfileCommand.UPDATE_AVATAR:
                {
                    UpdateAvatar.Builder msgUpdateAvatar = UpdateAvatar.CreateBuilder();
                    MsgUpdateAvatar msgValue = msgModel as MsgUpdateAvatar;
                    
                    msgUpdateAvatar.SetAvatar(msgValue.Link);

                    profile.SetMsgUpdateAvatar(msgUpdateAvatar);

                    break;
                }
            case ProfileCommand.ACHIEVEMENT_GAME:
                {
                    break;
                }
            case ProfileCommand.TOP_RICH:
                {
                    break;
                }
            case ProfileCommand.TOP_STRONG:
                {
                    TopStrongRequest.Builder msgTopStrong = TopStrongRequest.CreateBuilder();

                    MsgPlayerRanking msgValue = msgModel as MsgPlayerRanking;

                    msgTopStrong.SetGameId(msgValue.GameId);

                    profile.SetMsgTopStrongRequest(msgTopStrong);

                    break;
                }
            // An unrecognised command still yields a message holding just the command, but the
            // method reports false.
            default:
                isMatch = false;
                break;
        }
        #endregion
       

        // BuildPartial does not check required fields, so a message is returned even when a
        // sub-message left some unset.
        reData = new object[]{profile.BuildPartial()};
        return isMatch;
    }
}
