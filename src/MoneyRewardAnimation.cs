/*
 * Shows a money amount that floats upward and fades, then destroys its own object.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class MoneyRewardAnimation : MonoBehaviour
{
    private Text _text;
    public Color _addColor;
    public Color _subColor;

    private void Awake()
    {
        _text = GetComponent<Text>();
    }

    public void Run(long money)
    {
        // Zero counts as a gain and gets the plus sign and add color, while negative amounts get
        // no prefix here.
        string startSymbol = money >= 0 ? "+" : string.Empty;
        _text.text = startSymbol + Converter.ConverMoneyToString(money);

        // 색 설정
        _text.color = (money >= 0) ? _addColor : _subColor;

        // 특정 루틴 실행 끝나면 파괴됨
        Vector3 localPosition = transform.localPosition;
        Vector3 moveTargetPosition = new Vector3(localPosition.x, localPosition.y + 90f, localPosition.z);
        const float duration = 2.75f;
        transform.DOLocalMove(moveTargetPosition, duration).OnComplete(OnEnd);
        // The fade restarts from alpha 1, so the 2.75 s move destroys the object first, at about
        // 0.22 alpha.
        _text.DOFade(0.15f, 3f).ChangeStartValue(1, -1f).SetEase(Ease.Linear);
    }

    private void OnEnd()
    {
        Destroy(gameObject);
    }
}
