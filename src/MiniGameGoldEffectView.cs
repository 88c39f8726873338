/*
 * Plays a coin burst: each icon in mIcons jumps to a start point picked by team side, scatters,
 * then flies to a target picked by the current scene name, shrinking away on arrival.
 * ShowSicboEffect picks both points and restarts the _HandleEffect coroutine. That coroutine
 * builds one DOTween sequence per icon, plays four coin sounds, and finally deactivates every
 * icon.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using CoreFramework.SceneManager;

public class MiniGameGoldEffectView : MonoBehaviour {
    public Transform mSmallStartPos;
    public Transform mBigStartPos;
    public Transform mMainSceneEndPos;
    public Transform mPopupEndPos;
    public Transform mGameSceneEndPos;
    public Transform[] mIcons;

    /// <summary>
    /// One sequence per icon, indexed like mIcons; the array is sized on the first call, so mIcons
    /// must keep its length afterwards.
    /// </summary>
    Sequence[] mSequences;

    public void ShowSicboEffect(bool isSmallTeam) {
        if (mSequences == null) {
            mSequences = new Sequence[mIcons.Length];
        }

        var startPos = isSmallTeam ? mSmallStartPos.position : mBigStartPos.position;
        // Scenes not listed below keep the main-scene target.
        var endPos = mMainSceneEndPos.position;

        var currentScene = GameSceneManager.Instance.CurrentScene;
        switch (currentScene) {
            case "FreeNCoinSceneAdd":
            case "ShopSceneAddV3":
                endPos = mPopupEndPos.position;
                break;
            case "GameBaicaoDealerScene":
            case "GameBaicaoScene":
            case "GameLiengScene":
            case "GameMaubinhScene":
            case "GamePhomScene":
            case "GameTLMNScene":
            case "GameXitoScene":
                endPos = mGameSceneEndPos.position;
                break;
        }

        // Stops an earlier run so its final deactivation loop cannot hide this run's icons; tweens
        // still playing are killed per icon inside the coroutine.
        StopAllCoroutines();
        StartCoroutine(_HandleEffect(startPos, endPos));
    }

    IEnumerator _HandleEffect(Vector3 startPos, Vector3 endPos) {
        // Scatter range follows screen size: on 1200x720 each icon drifts up to 100 px sideways
        // and 72 px vertically.
        var appearFlyRandomHeight = Screen.height / 10f;
        var appearFlyRandomWidth = Screen.width / 12f;
        var appearFlyDuration = 0.3f;
        var appearWaitDuration = 0.3f;
        var flyDuration = 0.4f;

        for (var i = 0; i < mIcons.Length; i++) {

            var item = mSequences[i];
            if (item != null && item.IsPlaying()) {
                item.Kill();
            }

            var child = mIcons[i];
            child.position = startPos;
            // Integer Random.Range excludes its max, so the tilt falls in -15..14 and -45..44
            // degrees.
            child.localEulerAngles = new Vector3(Random.Range(-15, 15), 0, Random.Range(-45, 45));
            child.localScale = Vector3.one;
            child.gameObject.SetActive(true);

            // Waiting one frame per icon staggers their starts.
            yield return null;
            mSequences[i] = DOTween.Sequence();
            mSequences[i].Append(child.DOPath(new[] {
                child.position - new Vector3(Random.Range(-appearFlyRandomWidth, appearFlyRandomWidth),
                    Random.Range(-appearFlyRandomHeight, appearFlyRandomHeight), 0)
            }, appearFlyDuration, PathType.CatmullRom, PathMode.Full3D));
            mSequences[i].Join(child.DOScale(Vector3.one, appearFlyDuration));
            // Scaling to the current scale acts as a 0.3 s hold.
            mSequences[i].Append(child.DOScale(Vector3.one, appearWaitDuration));
            mSequences[i].Append(child.DOPath(new[] {
                endPos
            }, flyDuration, PathType.CatmullRom, PathMode.Full3D));
            mSequences[i].Join(child.DOScale(Vector3.one * 0.25f, flyDuration));
            mSequences[i].Join(child.DOLocalRotate(new Vector3(0, 0, Random.Range(-45, 45)), flyDuration));
            mSequences[i].Append(child.DOScale(Vector3.zero, 0.01f));

            mSequences[i].Play();
        }

        yield return new WaitForSeconds(appearFlyDuration);

        for (var i = 0; i < 4; i++) {
            SoundManager.PlayOneShot("Sounds/General_JackpotCoin");
            yield return null;
            yield return null;
        }

        // From the last icon's start the waits total 1.0 s plus eight sound frames, just past each
        // sequence's 1.01 s, so icons are hidden after they shrink.
        yield return new WaitForSeconds(appearWaitDuration + flyDuration);
        for (var i = 0; i < mIcons.Length; i++) {
            mIcons[i].gameObject.SetActive(false);
        }
    }
}
