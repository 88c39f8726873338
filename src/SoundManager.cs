using UnityEngine;

/// <summary>
/// Sound effects by Resources path (e.g. "Sounds/General_ChiaBai"), and the phone's vibration.
/// </summary>
public static class SoundManager
{
    private static AudioSource _source;

    public static bool IsMute()
    {
        return PlayerPrefs.GetInt("SoundMute", 0) == 1;
    }

    public static void SetMute(bool isMute)
    {
        PlayerPrefs.SetInt("SoundMute", isMute ? 1 : 0);
    }

    public static bool IsVibrate()
    {
        return PlayerPrefs.GetInt("Vibrate", 1) == 1;
    }

    public static void SetVirate(bool isVibrate)
    {
        PlayerPrefs.SetInt("Vibrate", isVibrate ? 1 : 0);
    }

    /// <summary>
    /// Silent while the sound is muted.
    /// </summary>
    public static void PlayOneShot(string path)
    {
        if (IsMute()) return;
        if (_source == null)
        {
            var player = new GameObject("SoundManager");
            Object.DontDestroyOnLoad(player);
            _source = player.AddComponent<AudioSource>();
        }
        _source.PlayOneShot(Resources.Load<AudioClip>(path));
    }

    /// <summary>
    /// Only while vibration is on.
    /// </summary>
    public static void Vibrate()
    {
        if (!IsVibrate()) return;
        Handheld.Vibrate();
    }
}
