using UnityEngine;

/// <summary>
/// Plays a sound effect by its clip's name in Resources.
/// </summary>
public static class GlobalAudioPlayer
{
    public static void PlaySFX(string name)
    {
        AudioClip clip = Resources.Load<AudioClip>(name);

        if (clip != null)
        {
            AudioSource.PlayClipAtPoint(clip, new Vector3());
        }
    }
}
