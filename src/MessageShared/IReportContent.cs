/*
 * Listener handed report content as one ReportContentInfo object.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IReportContent : IMessageEventListener
    {
        void OnGetReportContent(ReportContentInfo reportInfo);
    }
}
