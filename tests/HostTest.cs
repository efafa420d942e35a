using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>Plays through the example host's scenes, as a user types commands.</summary>
public abstract class HostTest : EngineTest
{
    protected readonly StringWriter screen = new StringWriter();
    protected readonly Host host;

    bool started;

    protected HostTest() { host = new Host(screen); }

    /// <summary>Runs the commands (starting the host on the first call) and returns what it printed.</summary>
    protected string Run(params string[] commands)
    {
        if (!started) host.Start();
        started = true;
        screen.GetStringBuilder().Clear();
        foreach (string c in commands) host.Run(c);
        return screen.ToString();
    }

    protected static PlayerDataManager Manager { get { return GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>(); } }

    /// <summary>A new game with levels before this one finished, then the level played from its menu.</summary>
    protected string Play(int level, int difficulty = 2)
    {
        Run("game player " + difficulty);
        Finished(level - 1);
        int first = (level - 1) / 10 * 10 + 1;
        return Run("load Menu " + first + "_" + (first + 9), "press Level " + level);
    }

    /// <summary>The board's rows as the host prints them.</summary>
    protected static string Board(string output)
    {
        string[] lines = output.Split('\n');
        int at = System.Array.FindLastIndex(lines, l => l.Contains("board (level"));
        return string.Join("\n", lines.Skip(at + 1).TakeWhile(l => l.StartsWith("    ")));
    }

    protected static GameObject Find(string name) { return GameObject.Find(name); }

    protected static ConstructGrid Grid { get { return GameObject.FindGameObjectWithTag("background").GetComponent<ConstructGrid>(); } }

    /// <summary>Puts an object at the centre of a board cell.</summary>
    protected static void Place(GameObject go, int col, int row)
    {
        ConstructGrid grid = Grid;
        go.transform.position = new Vector3(-2.5f + (col + 1) * grid.espacement + (col + 0.5f) * grid.caseWidth,
            2.5f - (row + 1) * grid.espacement - (row + 0.5f) * grid.caseHeight, go.transform.position.z);
    }

    protected static int Count(string board, char mark) { return board.Count(c => c == mark); }

    protected const string Solution1 = "right up right left";

    protected string Win1() { return Run(Solution1.Split(' ')); }

    /// <summary>Marks levels 1 to last as finished in times their solution's length (one star at 2), then saves.</summary>
    protected static void Finished(int last, int times = 1)
    {
        BestScore best = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>();
        for (int i = 1; i <= last; i++) Manager.saveLevelinListe(i, times * best.getLevels()[i - 1].getSoluce().Length, 0);
        Manager.save(Manager.getName());
    }
}
