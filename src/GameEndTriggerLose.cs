/*
 * Logs a loss and quits the application when a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class GameEndTriggerLose : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            Debug.Log("You Lose");
            EndGame();
        }
    }

    private void EndGame()
    {
        Application.Quit();
    }
}
