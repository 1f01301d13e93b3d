// Stand-in for Google Play Games (GooglePlayGames): a social platform whose user signs in at Authenticate.
// It talks to no server; it prints each call it is handed.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        internal static PlayGamesPlatform instance;
        bool signedIn;

        public static PlayGamesPlatform Activate()
        {
            Social.Active = instance ?? (instance = new PlayGamesPlatform());
            return instance;
        }

        public ILocalUser localUser { get { return this; } }
        public bool authenticated { get { return signedIn; } }

        public void Authenticate(Action<bool> callback)
        {
            signedIn = true;
            Print("signed in", callback);
        }

        public void ReportScore(long score, string board, Action<bool> callback) { Print("score " + score + " to " + board, callback); }
        public void ReportProgress(string achievementID, double progress, Action<bool> callback) { Print("progress " + progress + " to " + achievementID, callback); }
        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback) { Print("increment " + achievementID + " by " + steps, callback); }
        public void ShowAchievementsUI() { Print("achievements", null); }
        public void ShowLeaderboardUI() { Print("leaderboard", null); }

        static void Print(string call, Action<bool> callback)
        {
            Console.WriteLine("play games: " + call);
            // Every callback gets true and Authenticate never fails here; the real plugin passes
            // false to the callback when a sign-in or a report fails.
            callback?.Invoke(true);
        }
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation { }
    public class TurnBasedMatch { }
}
