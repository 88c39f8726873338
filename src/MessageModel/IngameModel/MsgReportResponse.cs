/*
 * Returns the ReportContentInfo for a report; it is null until assigned.
 */
namespace MessageModel.IngameModel
{
    public class MsgReportResponse : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgReportResponse()
        {

        }

        public ReportContentInfo ReportInfo { set; get; }
    }
}
