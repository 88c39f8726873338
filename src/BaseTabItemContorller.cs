/*
 * Keeps a tab's active flag and shows it by enabling the title outline; ToggleActive goes through
 * the virtual Active and DeActive, so overrides also run.
 */
using UnityEngine;
using UnityEngine.UI;

public class BaseTabItemContorller : MonoBehaviour 
{
	public Text _title;
    public Outline _titleOutline;
	protected bool _isActive;

	//-----PUBLIC FUNCTION-------\\
	public void ToggleActive ()
	{
		if (_isActive)
			DeActive ();
		else 
			Active ();
	}

	public virtual void DeActive ()
	{
		_isActive = false;
        _titleOutline.enabled = false;
	}

	public virtual void Active ()
	{
		_isActive = true;
        _titleOutline.enabled = true;
	}
}
