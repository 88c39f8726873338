// Stand-in for TextMesh Pro's TMP_Text, TextMeshProUGUI, TMP_TextInfo and TMP_LinkInfo: the text, its rough preferred width and its <link> tags.
using System;
using System.Text.RegularExpressions;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
        static readonly Regex Link = new Regex("<link=[\"']?([^\"'>]*)[\"']?>");
        static readonly Regex Tag = new Regex("<[^>]*>");

        string _text = "";
        public TMP_TextInfo textInfo { get; } = new TMP_TextInfo();

        public virtual string text
        {
            get { return _text; }
            set
            {
                _text = value ?? "";
                var links = Link.Matches(_text);
                textInfo.linkInfo = new TMP_LinkInfo[links.Count];
                for (int i = 0; i < links.Count; i++) textInfo.linkInfo[i] = new TMP_LinkInfo(links[i].Groups[1].Value);
            }
        }

        /// <summary>Half of the 36-point font size per visible character of the longest line, tags left out.</summary>
        public float preferredWidth
        {
            get
            {
                int n = 0;
                foreach (var l in Tag.Replace(_text, "").Split('\n')) n = Math.Max(n, l.Length);
                return n * 18f;
            }
        }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_TextInfo
    {
        public TMP_LinkInfo[] linkInfo = new TMP_LinkInfo[0];
    }

    public struct TMP_LinkInfo
    {
        readonly string id;

        internal TMP_LinkInfo(string id) { this.id = id; }

        public string GetLinkID() { return id; }
    }
}
