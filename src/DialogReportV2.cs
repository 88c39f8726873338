/*
 * Collects a report against another player. Two dropdowns pick the reported user and the reason,
 * and a text field holds extra content. ShowReport fills both dropdowns with only their
 * placeholders and asks the in-game service for report data; OnGetReportContent later refills them
 * with the returned names and reasons. In both dropdowns option 0 is the placeholder, so server
 * entries start at 1. Submitting with either dropdown still on its placeholder shows an error and
 * sends nothing.
 */
using System;
using System.Collections.Generic;
using CoreFramework;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageShared;
using UnityEngine;
using UnityEngine.UI;

public class DialogReportV2 : DialogBase, IReportContent
{
    public Dropdown _dropUsername;
    public Dropdown _dropReportReason;

    public InputField _inputReportContent;
    public Text _errorText;

    public Button _buttonCancel;
    public Button _buttonSubmit;

    /// <summary>
    /// Kept as fields because every refill of a dropdown inserts them again as option 0.
    /// </summary>
    protected string _placeHolderUsername;
    protected string _placeHolderReason;

    public string ReportUsername { get; private set; }
    public string ReportReason { get; private set; }
    public string ReportContent { get; private set; }
    /// <summary>
    /// Aligned with the username dropdown minus its placeholder: entry i here is option i + 1
    /// there.
    /// </summary>
    protected List<ReportContentInfo.UserReportInfo> _listUserReportInfo = new List<ReportContentInfo.UserReportInfo>();

    public static void Show(string title, int userId = -1, string txtCancel = "", string txtSubmit = "",string placeHolderUsername = "", string placeHolderReason = "", Action<DialogReportV2> callbackCreated = null)
    {
        CreateDialog<DialogReportV2>("Prefabs/DialogReport/DialogReport", (dialog) =>
         {
             dialog.ShowReport(title, userId, txtCancel, txtSubmit, placeHolderUsername, placeHolderReason);

             if (callbackCreated != null)
             {
                 callbackCreated(dialog);
             }

             if (dialog._dialogId == -1)
             {
                 dialog.AutoManage(DialogMgr.DialogAttribute.Transparency.TRANSPARENCY_DIM_2_TIMES);
             }
         });
    }

    /// <summary>
    /// The null checks let prefabs without a cancel or submit button still start.
    /// </summary>
    void Start()
    {
        if (_buttonCancel != null)
        {
            _buttonCancel.onClick.AddListener(OnButtonLeftClick);
        }

        if (_buttonSubmit != null)
        {
            _buttonSubmit.onClick.AddListener(OnButtonRightClick);
        }

        // This registration is paired with UnRegister in OnDestroy.
        DefaultInstance<MessageEventMgr>.Default.Register(this, false);
    }

    void OnDestroy()
    {
        DefaultInstance<MessageEventMgr>.Default.UnRegister(this);
    }

    public void OnButtonLeftClick()
    {
        //Event Left or No
        if (_isAutoDismiss)
            Dismiss();
    }

    public void OnButtonRightClick()
    {
        // Both checks show the same Vietnamese error and return without sending or dismissing.
        if (_dropUsername.value == 0)
        {
            _errorText.text = "Vui lòng nhập đầy đủ thông tin cần báo xấu!";
            return;
        }
        if (_dropReportReason.value == 0)
        {
            _errorText.text = "Vui lòng nhập đầy đủ thông tin cần báo xấu!";
            return;
        }

        // Option 1 maps to list index 0. For example, value 2 reports
        // _listUserReportInfo[1].UserId.
        int usernameId = _listUserReportInfo[_dropUsername.value - 1].UserId;
        ReportReason = _dropReportReason.options[_dropReportReason.value].text;
        ReportContent = _inputReportContent.text;
        NetworkService.IngameService.Report(usernameId, ReportReason, ReportContent);

        if (_isAutoDismiss)
            Dismiss();
    }

    public void ShowReport(string title, int userId, string txtCancel = "", string txtSubmit = "",string placeHolderUsername = "", string placeHolderReason = "")
    {
        UpdateTitle(title);
        _placeHolderUsername = placeHolderUsername;
        _placeHolderReason = placeHolderReason;
        // Empty lists leave only the placeholders until the server reply arrives.
        UpdateListUsername(new List<string>());
        UpdateListReason(new List<string>());
        NetworkService.IngameService.GetReportContent(userId);
        Messenger.Broadcast("EnableBluring");
        ShowAnimation();
    }

    protected void UpdateListUsername(List<string> listUser)
    {
        _dropUsername.ClearOptions();

        // Inserts into the caller's list. With exactly one real user the list has two entries and
        // that user is preselected; otherwise the caption shows the placeholder.
        listUser.Insert(0, _placeHolderUsername);
        _dropUsername.AddOptions(listUser);
        if (listUser.Count == 2)
        {
            _dropUsername.value = 1;
        }
        else
        {
            _dropUsername.captionText.text = _placeHolderUsername;
        }
    }

    protected void UpdateListReason(List<string> listReason)
    {
        _dropReportReason.ClearOptions();

        // Mutates the caller's list by inserting the placeholder first, so server reasons start at
        // option 1.
        listReason.Insert(0, _placeHolderReason);
        _dropReportReason.AddOptions(listReason);
        // Unlike the username list, no reason is ever preselected.
        _dropReportReason.captionText.text = _placeHolderReason;
    }

    public void OnGetReportContent(ReportContentInfo reportInfo)
    {
        // An empty server list keeps the current dropdown. The names and _listUserReportInfo are
        // replaced together so their indexes stay aligned.
        if (reportInfo.ListUserReported.Count > 0)
        {
            List<string> listName = new List<string>(reportInfo.ListUserReported.Count);
            foreach (var item in reportInfo.ListUserReported)
            {
                listName.Add(item.DisplayName);
            }

            UpdateListUsername(listName);
            _listUserReportInfo = new List<ReportContentInfo.UserReportInfo>(reportInfo.ListUserReported);
        }

        if (reportInfo.ListReportContent.Count > 0)
        {
            // Passes the reply's own list, which UpdateListReason changes by inserting the
            // placeholder.
            UpdateListReason(reportInfo.ListReportContent);
        }
    }
}
