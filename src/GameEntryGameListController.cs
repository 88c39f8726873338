/*
 * Pops a fixed set of game icon views into place for a list of game models. SetData starts a
 * coroutine that first activates every view at zero scale and waits one frame. Then, for each
 * model up to the number of views, it initialises the matching view and plays a
 * scale-up-and-settle tween, starting each next icon 0.075 s later. Views with no matching model
 * stay active at zero scale.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameEntryGameListController : MonoBehaviour {
    public ScrollRect mScrollGame;
    public IconGameView[] mIconGameViews;

    void Start() {
        // Scrolling is off on wide screens: 1920x1080 gives about 1.78, which is at least 1.745,
        // so scroll is off; 1280x800 gives 1.6, so scroll stays on.
        mScrollGame.enabled = !(Screen.width * 1f / Screen.height >= 1.745f);
    }

    public void SetData(List<IconGameModel> listIconGame) {
        StartCoroutine(_LoadGameList(listIconGame));
    }

    private IEnumerator _LoadGameList(List<IconGameModel> listIconGame) {
        int countView = mIconGameViews.Length;
        int countData = listIconGame.Count;

        for (int a = 0; a < countView; a++) {
            mIconGameViews[a].gameObject.SetActive(true);
            mIconGameViews[a].transform.localScale = Vector2.zero;
        }

        yield return null;

        for (int i = 0; i < countData; i++) {
            if (i < countView) {
                IconGameView view = mIconGameViews[i];
                view.Init(listIconGame[i]);

                Sequence seq = DOTween.Sequence();
                seq.Append(view.transform.DOScale(1.2f, .1f));
                seq.Append(view.transform.DOScale(1f, .05f));
                seq.Play();

                yield return new WaitForSeconds(.075f);
            } else {
                break;
            }
        }
    }
}
