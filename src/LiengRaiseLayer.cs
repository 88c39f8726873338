/*
 * Raise menu that slides in and out with an Animator "isShow" flag. Show enables each button from
 * its matching public flag, which callers set beforehand; ResetButtons only clears the flags, so
 * the buttons change on the next Show. Each button handler sends its request through the Lieng
 * service and then dismisses the menu.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class LiengRaiseLayer : MonoBehaviour
{
    public bool IsCanAllIn;
    public bool IsCanRaise;
    public bool IsCanRaise_1_2;
    public bool IsCanRaise_1_4;
    public bool IsCanRaise_x2;
    public Button _btnAllIn;
    public Button _btnRaise;
    public Button _btnRaise_1_2;
    public Button _btnRaise_1_4;
    public Button _btnRaise_x2;

    public void Show()
    {
        gameObject.SetActive(true);
        GetComponent<Animator>().SetBool("isShow", true);
        ActiveButton();
    }

    public void Dismiss()
    {
        GetComponent<Animator>().SetBool("isShow", false);
        // Deactivation waits 0.3 s so the hide animation can play first.
        StartCoroutine(OnHide());
    }

    void ActiveButton()
    {
        // Button state is read from the flags at show time only.
        _btnAllIn.interactable = IsCanAllIn;
        _btnRaise.interactable = IsCanRaise;
        _btnRaise_1_2.interactable = IsCanRaise_1_2;
        _btnRaise_1_4.interactable = IsCanRaise_1_4;
        _btnRaise_x2.interactable = IsCanRaise_x2;
    }
    public void ResetButtons()
    {
        IsCanAllIn = false;
        IsCanRaise = false;
        IsCanRaise_1_2 = false;
        IsCanRaise_1_4 = false;
        IsCanRaise_x2 = false;
    }

    IEnumerator OnHide()
    {
        yield return new WaitForSeconds(0.3f);
        gameObject.SetActive(false);
    }

    public void OnRaise()
    {
        // Request is sent before dismissing; nothing waits for a reply.
        NetworkService.GameService.LiengService.Raise();
        Dismiss();
    }

    public void OnRaise_1_2()
    {
        NetworkService.GameService.LiengService.Raise_1_2();
        Dismiss();
    }

    public void OnRaise_1_4()
    {
        NetworkService.GameService.LiengService.Raise_1_4();
        Dismiss();
    }

    public void OnRaise_2()
    {
        NetworkService.GameService.LiengService.Raise_2();
        Dismiss();
    }
    public void OnAllIn()
    {
        NetworkService.GameService.LiengService.Allin();
        Dismiss();
    }
}
