/*
 * Popup of raise options. Show activates the popup, sets the Animator's "isShow" flag and decides
 * which of the two buttons can be pressed. Each action handler sends its request through
 * XitoService and then calls Dismiss. Dismiss clears the flag and deactivates the object 0.3 s
 * later, which lets the hide animation play first.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class XitoRaiseLayerMgr : MonoBehaviour
{
	public Button _btnRaise;
	public Button _btnAllIn;

	public void Show(bool isEnableRaise = true, bool isEnableAllIn = true)
	{
		// The object is activated before the Animator is used, since an inactive Animator does not
		// play.
		gameObject.SetActive(true);
		GetComponent<Animator>().SetBool("isShow", true);
		
		_btnRaise.interactable = isEnableRaise;
		_btnAllIn.interactable = isEnableAllIn;
	}

	public void Dismiss()
	{
		GetComponent<Animator>().SetBool("isShow", false);
		
		StartCoroutine(OnHide());
	}

	private IEnumerator OnHide()
	{
		yield return new WaitForSeconds(.3f);
		gameObject.SetActive(false);
	}
	
	public void OnRaise()
	{
		NetworkService.GameService.XitoService.Raise();
		
		Dismiss();
	}
	
	public void OnRaise_1_2()
	{
		NetworkService.GameService.XitoService.Raise_1_2();
		Dismiss();
	}
	
	public void OnRaise_1_4()
	{
		NetworkService.GameService.XitoService.Raise_1_4();
		
		Dismiss();
	}
	
	public void OnRaise_2()
	{
		NetworkService.GameService.XitoService.Raise_2();
		
		Dismiss();
	}
	
	public void OnAllIn()
	{
		NetworkService.GameService.XitoService.Allin();
		
		Dismiss();
	}
}
