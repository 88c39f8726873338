/*
 * Listener told whether a video ad can be watched, with a message and a token.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IVideoAdsInfo : IMessageEventListener
    {
        void OnVideoInfo(bool canWatch, string message, string token);
    }
}
