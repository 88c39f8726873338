/*
 * Drives one selectable tab button: SetData stores its title, its position and a click callback,
 * SetStatus swaps the sprite and the title colour between the selected and unselected looks, and
 * OnClick hands the stored position back to the callback so the owner can update every button.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ShopNetworkItemController : MonoBehaviour
{
    public Image mImage;
    public Text mTitle;
    public Sprite mImageUnselected;
    public Color mColorUnselected;
    public Sprite mImageSelected;
    public Color mColorSelected;

    private int mIndex;
    private Action<int> mOnClickCallback;

    public void SetData(string title, int index, Action<int> onClickCallback)
    {
        mTitle.text = title;
        mIndex = index;
        mOnClickCallback = onClickCallback;
    }

    public void SetStatus(bool isSelected)
    {
        if (isSelected)
        {
            mImage.sprite = mImageSelected;
            mTitle.color = mColorSelected;
        }
        else
        {
            mImage.sprite = mImageUnselected;
            mTitle.color = mColorUnselected;
        }
    }

    public void OnClick()
    {
        // Before SetData has supplied a callback, a click does nothing.
        if (mOnClickCallback != null)
        {
            mOnClickCallback(mIndex);
        }
    }
}
