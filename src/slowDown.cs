/*
 * Cuts the entering Player's PlayerMovement speed by slowDownMultiplier on trigger entry.
 */
using UnityEngine;

public class slowDown : MonoBehaviour
{
    public PlayerMovement playerMovement;
    public float slowDownMultiplier = 0.25f;

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            Debug.Log("Player is now slowed");

            playerMovement = other.GetComponent<PlayerMovement>();
            if (playerMovement != null)
            {
                // Nothing here restores it; each entry compounds: 5 becomes 1.25, then 0.3125.
                playerMovement.speed *= slowDownMultiplier;
            }
        }
    }
}
