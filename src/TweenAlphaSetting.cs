/// <summary>
/// The settings uGUITweenAlpha.Play(setting) copies onto the tween before playing it.
/// </summary>
[System.Serializable]
public class TweenAlphaSetting
{
	public string _name;
	public float _from;
	public float _to;
	public float _duration;
	public float _delay;
	public bool _includeChild;
	public bool _isAutoRun;
}
