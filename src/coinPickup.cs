/*
 * On Player contact, plays the pickup clip via SoundManager, then destroys this coin.
 */
using UnityEngine;

public class coinPickup : MonoBehaviour
{
    [SerializeField] private AudioClip pickupCoin;

    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            SoundManager.Instance.Play(pickupCoin);
            Destroy(gameObject);
        }
    }
}
