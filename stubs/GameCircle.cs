// Stand-in for Amazon GameCircle (AGSClient, AGSLeaderboardsClient): ready once Init is called. It talks to
// no server; it prints each call it is handed.
using System;

public static class AGSClient
{
    static bool ready;
    public static event Action ServiceReadyEvent;
#pragma warning disable CS0414 // subscribed by the game, never raised: this stand-in is always ready after Init
    public static event Action<string> ServiceNotReadyEvent;
#pragma warning restore CS0414

    public static void Init(bool supportsAchievements, bool supportsLeaderboards, bool supportsWhispersync)
    {
        ready = true;
        Console.WriteLine("gamecircle: ready");
        // The ready event is raised inside Init, before it returns, so a handler added after Init
        // never runs; Amazon's client becomes ready later, once connected.
        ServiceReadyEvent?.Invoke();
    }

    public static bool IsServiceReady() { return ready; }
    public static void ShowGameCircleOverlay() { Console.WriteLine("gamecircle: overlay"); }
    public static void ShowSignInPage() { Console.WriteLine("gamecircle: sign-in page"); }

    internal static void Reset()
    {
        ready = false;
        ServiceReadyEvent = null;
        ServiceNotReadyEvent = null;
    }
}

public static class AGSLeaderboardsClient
{
    public static void SubmitScore(string leaderboardId, long score, int scope)
    {
        Console.WriteLine("gamecircle: score " + score + " to " + leaderboardId);
    }
}
