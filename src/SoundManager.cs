using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sound effects by Resources path (e.g. "Sounds/General_ChiaBai"), and the phone's vibration.
/// </summary>
public static class SoundManager
{
    private static AudioSource _source;

    private static readonly Dictionary<string, AudioSource> _loops = new Dictionary<string, AudioSource>();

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
            _source = NewSource();
        }
        _source.PlayOneShot(Resources.Load<AudioClip>(path));
    }

    /// <summary>
    /// Plays the sound over and over until Stop(path); silent while the sound is muted.
    /// </summary>
    public static void Play(string path)
    {
        if (IsMute()) return;
        AudioSource loop;
        if (!_loops.TryGetValue(path, out loop) || loop == null)
        {
            loop = NewSource();
            loop.clip = Resources.Load<AudioClip>(path);
            loop.loop = true;
            _loops[path] = loop;
        }
        loop.Play();
    }

    public static void Stop(string path)
    {
        AudioSource loop;
        if (_loops.TryGetValue(path, out loop) && loop != null)
        {
            loop.Stop();
        }
    }

    private static AudioSource NewSource()
    {
        var player = new GameObject("SoundManager");
        Object.DontDestroyOnLoad(player);
        return player.AddComponent<AudioSource>();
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
