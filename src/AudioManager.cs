using UnityEngine;

/// <summary>
/// Plays the sound effects. Effect n is the clip at se[n - 1], given by the scene.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioSource audioSource;//効果音を鳴らすAudioSource
    public AudioClip[] se;//効果音（1番から順に）

    public void PlaySE(int noSE)
    {
        audioSource.PlayOneShot(se[noSE - 1]);
    }
}
