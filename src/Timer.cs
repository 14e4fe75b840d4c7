/*
 * Counts down from countdown seconds each frame, logs the remainder, and quits at zero.
 */
using UnityEngine;

public class Timer : MonoBehaviour
{
    public float countdown = 30f;

    void Update()
    {
        countdown -= Time.deltaTime;

        Debug.Log("Time Left: " + countdown);

        if (countdown <= 0f)
        {
            Application.Quit();
        }
    }
}
