using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine, signed out, with its own persistentDataPath.</summary>
public abstract class EngineTest : IDisposable
{
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));

    protected EngineTest()
    {
        Engine.Reset();
        PlayGamesPlatform.Instance.SignOut();
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dataPath);
    }

    public void Dispose()
    {
        Engine.Reset();
        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++) Engine.Tick();
    }

    /// <summary>The persistent objects of the title scene: the catalogue with the texts, and the saved games.</summary>
    protected static PlayerDataManager TitleObjects()
    {
        GameObject best = new GameObject("MeilleurScoreGameObject") { tag = "meilleurScore" };
        best.AddComponent<BestScore>();
        best.AddComponent<Langue>();
        best.AddComponent<DontDestroy>();
        GameObject data = new GameObject("PlayerData") { tag = "playerData" };
        PlayerDataManager manager = data.AddComponent<PlayerDataManager>();
        data.AddComponent<DontDestroy>();
        data.AddComponent<InitPlayerData>().playerDataManager = data;
        Frames(1);
        return manager;
    }

    /// <summary>What the title screen does for a new game: list the games, then create it under a name with a difficulty.</summary>
    protected static void NewGame(PlayerDataManager manager, string name, int difficulty)
    {
        Assert.DoesNotContain(name, manager.fileTab());
        manager.save(name);
        manager.setName(name);
        manager.DataPlayer.setDifficulty(difficulty);
        manager.save(name);
    }
}
