/*
 * Listener given the list of free avatars, each as a plain string.
 */
using System.Collections.Generic;
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IGetFreeAvatar : IMessageEventListener
    {
        void OnListFreeAvatar(List<string> freeAvatars);
    }
}
