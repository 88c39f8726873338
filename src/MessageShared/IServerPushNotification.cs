/*
 * Receives server-pushed toast, dialog, banner and wap messages and forced updates with a store
 * URL. Unlike most listeners here, it does not extend IMessageEventListener.
 */
using System;

namespace MessageShared
{
    public interface IServerPushNotification
    {
        void OnPushToastMessage(String content);

        void OnPushDialogMessage(String content);

        void OnForcedUpdate(String content,string updateStoreUrl);

        void OnPushWapMessage(String content,String wapUrl);

        void OnPushBanner(string content);

        void OnShowFreeNcoin();

        void OnShow1PathEvent();
    }
}
