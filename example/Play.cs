// The start, doing the engine's part: builds the level, holds the Move input, runs 0.02 s frames
// until Application.Quit and sends OnTriggerEnter once the player is within 0.5 in x of a zone.
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;

// Maps each zone object to the x it sits at; an entry is removed when it fires, so each zone fires
// at most once.
var zones = new Dictionary<GameObject, float>();
T Zone<T>(float x) where T : Component, new()
{
    var zone = new GameObject();
    zones[zone] = x;
    return zone.AddComponent<T>();
}

var player = new GameObject { tag = "Player" };
var rb = player.AddComponent<Rigidbody>();
var body = player.AddComponent<Collider>();
var input = player.AddComponent<PlayerInput>();
input.actions["Move"] = new InputAction { value = new Vector2 { x = float.Parse(args[0]), y = float.Parse(args[1]) } };
player.AddComponent<PlayerMovement>();
var game = new GameObject();
// The SoundManager is added first, so its Awake runs before the AudioSource exists or is assigned.
game.AddComponent<SoundManager>().audioSource = game.AddComponent<AudioSource>();
game.AddComponent<Timer>();
Zone<GameEndTriggerLose>(-2);
Zone<slowDown>(2);
typeof(coinPickup).GetField("pickupCoin", BindingFlags.Instance | BindingFlags.NonPublic)
    .SetValue(Zone<coinPickup>(4), new AudioClip { name = "pickupCoin" });
Zone<GameEndTriggerWin>(6);

// Taken once here, so zones removed from the dictionary later still receive Update and
// FixedUpdate.
GameObject[] all = [player, game, .. zones.Keys];
Time.deltaTime = 0.02f;
void Send(string message)
{
    foreach (var o in all)
    {
        o.SendMessage(message);
    }
}

Send("Start");
while (!Application.hasQuit)
{
    Send("Update");
    Send("FixedUpdate");
    foreach (var (zone, x) in zones)
    {
        // At x 5.52 the zone at 6 is 0.48 away, so it fires; Remove runs before the message is
        // sent, so the zone leaves the dictionary before OnTriggerEnter reaches it.
        if (MathF.Abs(rb.position.x - x) < 0.5f && zones.Remove(zone))
        {
            zone.SendMessage("OnTriggerEnter", body);
        }
    }
}
var p = rb.position;
Debug.Log($"Player at ({p.x:F2}, {p.y:F2}, {p.z:F2})");
