/*
 * Client description made of an integer Provider plus strings for version, OS, device id, model,
 * bundle id, device model and software model. MsgLoginRequestV2 embeds it as ClientInfo.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgUpdateClientInfo : IMessageBaseModel
    {
        public MsgUpdateClientInfo()
        {
        }

        public int Provider { get; set; }
        public string Version { get; set; }
        public string OS { get; set; }
        public string DeviceId { get; set; }
        public string Model { get; set; }
        public string BundleId { get; set; }
        public string DeviceModel { get; set; }
        public string SoftwareModel { get; set; }
    }
}
