/*
 * Keeps one scene-persistent sound player that plays clips through its assigned AudioSource.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance { get; private set; }
    public AudioSource audioSource;

    private void Awake()
    {
        // A later duplicate destroys its whole GameObject and leaves the existing Instance
        // unchanged.
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }

        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void Play(AudioClip clip)
    {
        audioSource.clip = clip;
        audioSource.Play();
    }
}
