using System;
using MessageModel.SystemModel;
using UnityEngine;

/// <summary>
/// Shortcuts to the game's dialogs. The text dialogs use DialogTextV2: an OK dialog shows only the
/// middle button, a yes/no dialog the left (no) and right (yes) buttons; both close on a tap
/// outside unless callbackCreated turns that off.
/// </summary>
public static class Dialog
{
    public static void ShowDialogOk(string title, string content, Action btnOkCallback = null, string txtBtnOk = "", Action<DialogTextV2> callbackCreated = null)
    {
        DialogTextV2.Show(title, content, null, btnOkCallback, null, string.Empty, txtBtnOk, string.Empty, (dialog) =>
        {
            dialog.EnableButton(false, true, false);
            dialog.RegisterAutoDimissOutside();
            if (callbackCreated != null)
            {
                callbackCreated(dialog);
            }
        });
    }

    public static void ShowDialogYesNo(string title, string content, Action btnNoCallback, Action btnYesCallback, string txtBtnNo, string txtBtnYes, Action<DialogTextV2> callbackCreated = null)
    {
        DialogTextV2.Show(title, content, btnNoCallback, null, btnYesCallback, txtBtnNo, string.Empty, txtBtnYes, (dialog) =>
        {
            dialog.EnableButton(true, false, true);
            dialog.RegisterAutoDimissOutside();
            if (callbackCreated != null)
            {
                callbackCreated(dialog);
            }
        });
    }

    public static void ShowDialogQuit()
    {
        ShowDialogYesNo("THÔNG BÁO", "Bạn có muốn thoát game không?", null, Application.Quit, "Hủy", "Đồng ý");
    }

    public static void ShowDialogGameSetting(string title, int betMoney, string password, int numPlayer, int maxPlayer, int timer, bool isChiat,
        Action<DialogBase> callbackLeft, Action<DialogBase> callbackRight, Action<DialogGameSettingV2> callbackCreated = null,
        bool isResetBetMoney = false, bool isHasSoloMode = false, bool isSolo = false)
    {
        DialogGameSettingV2.ShowSetting(title, betMoney, password, numPlayer, maxPlayer, timer, isChiat, callbackLeft, callbackRight,
            "Hủy", "Đồng ý", callbackCreated, false, isResetBetMoney, isHasSoloMode, isSolo);
    }

    public static void ShowDialogReport(int userId)
    {
        DialogReportV2.Show("BÁO CÁO", userId, "Hủy", "Gửi", "Chọn người chơi", "Chọn lý do");
    }

    public static void ShowDialogLogout()
    {
        DialogImageV2.ShowWithImage("ĐĂNG XUẤT", "Bạn có muốn đăng xuất không?", ResourceSetting.Prefabs.CDialogImageText.VIconLogout,
            null, null, NetworkService.CoreService.Logout, "Hủy", string.Empty, "Đồng ý", (dialog) =>
            {
                dialog.EnableButton(true, false, true);
            });
    }

    /// <summary>
    /// The support dialog carries the user's id, which support asks for.
    /// </summary>
    public static void ShowDialogSupportText()
    {
        DialogBase.CreateDialog<DialogTextV2>(ResourceSetting.Prefabs.CDialogText.VDialogSupportText, (dialog) =>
        {
            dialog.ShowDialog("HỖ TRỢ", "Khi cần hỗ trợ, hãy gửi kèm mã người chơi của bạn: " + ProfileController.Default.Profile.UserId + ".",
                null, null, null, string.Empty, "Đóng", string.Empty);
            dialog.EnableButton(false, true, false);
            dialog.RegisterAutoDimissOutside();
            dialog.AutoManage(DialogMgr.DialogAttribute.Transparency.TRANSPARENCY_DIM_2_TIMES);
        });
    }

    public static void ShowDialogNewUser()
    {
        DialogNewUser.Show();
    }

    public static void DismissDialogNewUser()
    {
        DialogNewUser.DismissDialog();
    }

    public static void ShowDialogReceiveCard(int mailId, string value, int nCoin)
    {
        DialogReceiveCard.Show(mailId, value, nCoin);
    }

    /// <summary>
    /// A deal still running is kept with its deadline, so the shop's banner counts it down and can
    /// open it again.
    /// </summary>
    public static void ShowDialogSpecialDeal(MsgHasSpecialDeal data)
    {
        if (data.IsShow)
        {
            DialogSpecialDeal.Data = data;
            DialogSpecialDeal.Deadline = Time.time + data.RemainTime;
        }
        DialogSpecialDeal.Show(data);
    }
}
