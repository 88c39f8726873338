/*
 * Drives the leave-room menu. Each option button toggles one pending choice, switches the button
 * labels between their register and cancel texts, and reports the resulting choice to the callback
 * given to ShowMenu. Only one choice is held at a time, and picking the same option twice returns
 * it to None.
 */
using System;
using CoreFramework;
using UnityEngine;
using UnityEngine.UI;


public class MenuRegisterRegisterView : MonoBehaviour
{

    public GameObject MenuRegisterLeave;
    public GameObject ItemNormalLeaverRoom;
    public GameObject ItemLeaverRoomAndPlayNow;
    public GameObject ItemLeaverRoomNow;
    public Text TxtNormalLeaverRoom;
    public Text TxtLeaveRoomAndPlayNowl;
    private TypeRegisterLeaveRoom _currentTypeLeave;
    private System.Action<TypeRegisterLeaveRoom> _callBack;


    public void ShowMenu(bool isShow, System.Action<TypeRegisterLeaveRoom> callBack = null)
    {
        MenuRegisterLeave.SetActive(isShow);
        // Both branches store the argument, so showing the menu without a callback removes any
        // earlier one.
        if (callBack != null)
            _callBack = callBack;
        else
        {
            _callBack = callBack;
        }
    }
    /// <summary>
    /// The callback gets the state after the toggle: a first tap passes NormalLeaverRoom, a second
    /// tap passes None.
    /// </summary>
    public void ChooseNormalLeaveRoom()
    {
        ChangeOptionLeave(TypeRegisterLeaveRoom.NormalLeaverRoom, true);
        if (_callBack != null)
        {
            _callBack(_currentTypeLeave);
        }

    }
    
    public void ChooseLeaveRoomAndPlayRoom()
    {
        ChangeOptionLeave(TypeRegisterLeaveRoom.LeaverRoomAndPlayNow, true);
        if (_callBack != null)
        {
            _callBack(_currentTypeLeave);
        }

    }

    public void ChooseLeaveRoomNow()
    {
        ChangeOptionLeave(TypeRegisterLeaveRoom.LeaverRoomNow, true);
        if (_callBack != null)
        {
            _callBack(_currentTypeLeave);
        }

    }
    private void ChangeOptionLeave(TypeRegisterLeaveRoom typeLeave,bool isRegister)
    {
        // Labels are set before the state changes, because SetContentMenu compares against the old
        // choice to tell a cancel from a new pick.
        SetContentMenu(typeLeave);
        if (_currentTypeLeave == typeLeave)
        {
            _currentTypeLeave = TypeRegisterLeaveRoom.None;
        }
        else
        {
            _currentTypeLeave = typeLeave;
        }
    }


    /// <summary>
    /// Example: with NormalLeaverRoom held, picking LeaverRoomAndPlayNow resets both labels and
    /// puts the cancel text on the second one. Picking NormalLeaverRoom again instead restores its
    /// register text. LeaverRoomNow has no label of its own, so picking it only resets the others.
    /// </summary>
    private void SetContentMenu(TypeRegisterLeaveRoom type)
    {
        if (_currentTypeLeave == type)
        {
            switch (_currentTypeLeave)
            {
                case TypeRegisterLeaveRoom.NormalLeaverRoom:
                    TxtNormalLeaverRoom.text = "Đăng Ký Rời Phòng";
                    break;
                case TypeRegisterLeaveRoom.LeaverRoomAndPlayNow:
                    TxtLeaveRoomAndPlayNowl.text = "Chuyển Phòng";
                    break;
                case TypeRegisterLeaveRoom.None:
                    ReseatContentMenu();
                    break;
            }
        }
        else
        {
            ReseatContentMenu();
            switch (type)
            {
                case TypeRegisterLeaveRoom.NormalLeaverRoom:
                    TxtNormalLeaverRoom.text = "Huỷ Rời Phòng";
                    break;
                case TypeRegisterLeaveRoom.LeaverRoomAndPlayNow:
                    TxtLeaveRoomAndPlayNowl.text = "Huỷ Chuyển Phòng";
                    break;
            }
        }   
    }
    private void ReseatContentMenu()
    {
        TxtNormalLeaverRoom.text = "Đăng Ký Rời Phòng";
        TxtLeaveRoomAndPlayNowl.text = "Chuyển Phòng";
    }

}
