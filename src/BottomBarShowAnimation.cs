/*
 * Tweens the bar's anchored Y to half its height on start, and to minus half its height when a
 * scene starts loading.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class BottomBarShowAnimation : MonoBehaviour
{
    void Start()
    {
        Messenger.AddListener("SceneStartLoading", () => {
            MoveBottomBar(false);
        });
        MoveBottomBar(true);
    }

    void MoveBottomBar(bool isUp)
    {
        RectTransform rectTransform = GetComponent<RectTransform>();
        if(isUp)
        {
            // For example, a bar 120 units tall ends at anchored Y 60 after 0.7 seconds.
            rectTransform.DOAnchorPosY(rectTransform.sizeDelta.y * 0.5f, 0.7f);
        }else
        {
            rectTransform.DOAnchorPosY(-(rectTransform.sizeDelta.y * 0.5f), 0.7f);
        }
        
    }

}
