using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.View.Scene.SicboScene
{
    /// <summary>
    /// The Tài xỉu rules as the server words them.
    /// </summary>
    public class SicboRuleView : MonoBehaviour
    {
        public Text ContentText;

        public void UpdateRule(string rule)
        {
            ContentText.text = rule;
        }

        public void BtnClose()
        {
            gameObject.SetActive(false);
        }
    }
}
