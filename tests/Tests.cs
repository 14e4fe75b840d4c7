/*
 * Checks the program two ways. Runs starts the built example as its own dotnet process with two
 * Move numbers and matches the log it prints. Zones builds GameObjects in this process and sends
 * OnTriggerEnter to each zone directly, then checks destroyed flags, SoundManager.Instance, the
 * quit flag and movement speed.
 */
using System.Diagnostics;
using UnityEngine;
using Xunit;

// Runs the start as its own process and reads what it prints.
public class Runs
{
    static string Run(string args)
    {
        // Program.dll is found relative to the working directory, so the example's build output
        // must sit there.
        var start = new ProcessStartInfo("dotnet", "Program.dll " + args);
        start.RedirectStandardOutput = true;
        return Process.Start(start).StandardOutput.ReadToEnd();
    }

    [Fact]
    public void RightIsSlowedTakesTheCoinAndWins()
    {
        Assert.Matches("(?s)slowed\n.*Playing pickupCoin\n.*You Win\nPlayer at \\(5.50", Run("1 0"));
    }

    [Fact]
    public void LeftLoses()
    {
        // The lose zone at -2 fires only once x drops below -1.5, and F2 rounding prints that
        // position as -1.50.
        Assert.EndsWith("You Lose\nPlayer at (-1.50, 0.00, 0.00)\n", Run("-1 0"));
    }

    [Fact]
    public void UpMovesEachStepUntilTheTimerQuitsAtZero()
    {
        var output = Run("0 1");
        // Final x is 0.00, at least 2 from every zone, so no zone fires and only the timer can
        // quit; 1501 pieces of the split mean 1500 prints.
        Assert.Equal(1501, output.Split("Time Left: ").Length);
        Assert.EndsWith("\nPlayer at (0.00, 0.00, 150.00)\n", output);
    }
}

// In this process, and in one class, as the quit state is static.
public class Zones
{
    static T Add<T>(string tag = null) where T : Component, new() => new GameObject { tag = tag }.AddComponent<T>();

    static void Enter(Component zone, Collider other) => zone.gameObject.SendMessage("OnTriggerEnter", other);

    [Fact]
    public void CoinPlaysThroughTheFirstSoundManagerAndGoes()
    {
        var first = Add<SoundManager>();
        // Assigned after AddComponent has already run Awake on the SoundManager.
        first.audioSource = first.gameObject.AddComponent<AudioSource>();
        var copy = Add<SoundManager>();
        var coin = Add<coinPickup>();
        Enter(coin, Add<Collider>("Player"));
        Assert.True(copy.gameObject.destroyed);
        Assert.Same(first, SoundManager.Instance);
        Assert.True(coin.gameObject.destroyed);
    }

    [Fact]
    public void OnlyThePlayerTriggersTheZonesAndEachEntrySlowsAgain()
    {
        var other = Add<Collider>("Untagged");
        var movement = other.gameObject.AddComponent<PlayerMovement>();
        var coin = Add<coinPickup>();
        var slow = Add<slowDown>();
        Component[] zones = [coin, slow, Add<GameEndTriggerWin>(), Add<GameEndTriggerLose>()];
        foreach (var zone in zones)
        {
            Enter(zone, other);
        }
        Assert.False(coin.gameObject.destroyed);
        Assert.False(Application.hasQuit);
        other.gameObject.tag = "Player";
        Enter(slow, other);
        Enter(slow, other);
        Assert.Equal(0.3125f, movement.speed);
        // Nothing is asserted: this passes unless the zone throws for a Player-tagged collider
        // with no PlayerMovement.
        Enter(slow, Add<Collider>("Player"));
    }
}
