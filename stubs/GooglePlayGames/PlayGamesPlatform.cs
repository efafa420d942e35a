// Stand-in for the Play Games sign-in, leaderboard and achievement service (not the real client): keeps
// the signed-in flag and the scores and progress reported per id, and logs each report.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        class LocalUser : ILocalUser
        {
            public bool authenticated { get; set; }
        }

        static PlayGamesPlatform instance;
        readonly LocalUser user = new LocalUser();
        bool consented;

        public static bool DebugLogEnabled;

        /// <summary>The last score reported to each leaderboard.</summary>
        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();

        /// <summary>The last progress, in percent, reported to each achievement.</summary>
        public readonly Dictionary<string, double> Progress = new Dictionary<string, double>();

        public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration) { }

        public static PlayGamesPlatform Activate() { return Instance; }

        public ILocalUser localUser { get { return user; } }

        /// <summary>A silent sign-in succeeds only after a sign-in with the dialog, until SignOut.</summary>
        public void Authenticate(Action<bool> callback, bool silent)
        {
            if (!silent) consented = true;
            user.authenticated = consented;
            callback(user.authenticated);
        }

        public void SignOut()
        {
            consented = false;
            user.authenticated = false;
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (user.authenticated)
            {
                Scores[board] = score;
                UnityEngine.Debug.Log("Play Games: score " + score + " reported to " + board);
            }
            callback(user.authenticated);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (user.authenticated)
            {
                Progress[achievementID] = progress;
                UnityEngine.Debug.Log("Play Games: progress " + progress + " reported to " + achievementID);
            }
            callback(user.authenticated);
        }

        public Achievement GetAchievement(string achievementId)
        {
            double progress;
            Progress.TryGetValue(achievementId, out progress);
            return new Achievement { CurrentSteps = (int)progress };
        }

        public void ShowLeaderboardUI()
        {
            UnityEngine.Debug.Log("Play Games: leaderboards shown");
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() { return new PlayGamesClientConfiguration(); }
        }
    }

    public class Achievement
    {
        public int CurrentSteps { get; set; }
    }
}
