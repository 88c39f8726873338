using UnityEngine;

/// <summary>
/// Sound effects by Resources path (e.g. "Sounds/General_ChiaBai"), and the phone's vibration.
/// </summary>
public static class SoundManager
{
    private static AudioSource _source;

    public static void PlayOneShot(string path)
    {
        if (_source == null)
        {
            var player = new GameObject("SoundManager");
            Object.DontDestroyOnLoad(player);
            _source = player.AddComponent<AudioSource>();
        }
        _source.PlayOneShot(Resources.Load<AudioClip>(path));
    }

    public static void Vibrate()
    {
        Handheld.Vibrate();
    }
}
