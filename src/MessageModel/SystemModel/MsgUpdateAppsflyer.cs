/*
 * Update message holding campaign id, media source id, package name, AppsFlyerId, ads id and deep
 * link, all as strings.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgUpdateAppsflyer : IMessageBaseModel
    {
        public MsgUpdateAppsflyer()
        {
        }

        public string CampaignId { get; set; }
        public string MediaSourceId { get; set; }
        public string PackageName { get; set; }
        public string AppsFlyerId { get; set; }
        public string AdsId { get; set; }
        public string Deeplink { get; set; }
    }
}
