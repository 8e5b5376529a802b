// Stand-in for the Google Play Games sign-in and leaderboard service (GooglePlayGames.
// PlayGamesPlatform). Not the service: it signs in a local player (this machine's user), keeps the
// best score reported to each board in memory and shows a board by printing it.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        readonly Dictionary<string, long> best = new Dictionary<string, long>();

        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public static void Activate() => Social.Active = Instance;

        public ILocalUser localUser => this;
        public bool authenticated { get; private set; }
        public string userName => Environment.UserName;
        public Texture2D image { get; } = new Texture2D();

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            Console.WriteLine("signed in as " + userName);
            callback(true);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (authenticated && (!best.TryGetValue(board, out var old) || score > old))
                best[board] = score;
            callback(authenticated);
        }

        public void ShowLeaderboardUI()
        {
            foreach (var board in best.Keys)
                ShowLeaderboardUI(board);
        }

        public void ShowLeaderboardUI(string board) =>
            Console.WriteLine($"leaderboard {board}: " + (best.TryGetValue(board, out var score) ? userName + " " + score : "no scores"));

        public void SignOut()
        {
            authenticated = false;
            Console.WriteLine("signed out");
        }
    }
}
