using MessageUI.IngameNotification;
using MessageUI.MailBox;

using Model.MailBoxModel;

using UnityEngine;
using UnityEngine.SceneManagement;

using CoreFramework;
using CoreFramework.SceneManager;
using CoreFramework.MessageEvent;

public class MailBoxSceneController : BaseSceneControllerV2, IMailBoxInfo, IIngameNotiInfo
{
    [SerializeField]
    public MailBoxTabController _mailBoxTabController;

    /// <summary>
    /// Static so the tab chosen in Show survives the scene load until Start requests it.
    /// </summary>
    static MailBoxType _activeTabType;

    public static void Show(MailBoxType activeTabType = MailBoxType.MAIL_GIFT)
    {
        _activeTabType = activeTabType;
        GameSceneManager.Instance.LoadScene("MailBoxScene", true, false);
    }

    void Start()
    {
        base.Init();
        StartListenMessage();
        // Always asks for page 1 of the chosen tab; the loading indicator is dismissed when the
        // tab controller gets the data.
        NetworkService.SystemService.RequestListMailBox(_activeTabType, 1);
        LoadingIndicator.Show();
    }

    void OnDestroy()
    {
        EndListenMessage();
        CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.UpdateNotification();
    }

    public void OnUpdateIngameNotification()
    {
        _mailBoxTabController.UpdateIngameNotification();
    }

    public void OnGetMailBoxData(MailBoxModel mailBoxModel)
    {
        // If the server no longer lists the active tab type, the first tab becomes active; with no
        // tab at all there is nothing to show.
        if (IsNeedToResetActiveTab(mailBoxModel))
        {
            if (mailBoxModel.ListMailTabItem.Count == 0) { LoadingIndicator.Dismiss(); return; }
            //reset type
            mailBoxModel.ActiveType = mailBoxModel.ListMailTabItem[0].TabType;
        }
        _mailBoxTabController.SetMailTabContent(mailBoxModel);
    }

    // in case : current tab type is removed
    private bool IsNeedToResetActiveTab(MailBoxModel mailBoxModel)
    {
        // check current tab type is exist
        int tabCount = mailBoxModel.ListMailTabItem.Count;
        for (int index = 0; index < tabCount; index ++)
        {
            if (mailBoxModel.ActiveType == mailBoxModel.ListMailTabItem[index].TabType)
            {
                return false;
            }
        }

        // reset type need
        return true;
    }
}
