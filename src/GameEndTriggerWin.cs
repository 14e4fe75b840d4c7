/*
 * Logs a win and quits the application when a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class GameEndTriggerWin : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            Debug.Log("You Win");
            EndGame();
        }
    }

    private void EndGame()
    {
        Application.Quit();
    }
}
