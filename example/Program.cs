// The example host: does what Unity and the title screen do for the scripts. It starts on the scene
// "Titre", reads one command a line from standard input, runs about a second of frames after each and
// prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Assets.Assets.Scripts;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Host
{
    /// <summary>
    /// Each command is followed by this many Engine.Tick calls unless the command sets its own
    /// count, as wait and show do.
    /// </summary>
    const int FramesPerCommand = 50;
    readonly TextWriter output;
    /// <summary>
    /// Run points Console at this buffer, so all script output written during a command lands here,
    /// and Show prints it as "log:" lines and then empties it.
    /// </summary>
    readonly StringWriter log = new StringWriter();

    public Host(TextWriter output) { this.output = output; }

    public static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        Host host = new Host(Console.Out);
        host.Start();
        // At end of input ReadLine returns null, which becomes "quit", so the loop ends and
        // Engine.Reset still runs.
        while (host.Run(Console.ReadLine() ?? "quit")) { }
    }

    public void Start()
    {
        // Install has to come first, so that its sceneLoaded handler is subscribed and builds
        // Titre's objects when this load happens.
        Scenes.Install();
        SceneManager.LoadScene("Titre");
        // Prints the title screen without any user command; show adds no frames when a scene is
        // already loaded.
        Run("show");
    }

    /// <summary>Runs one command, then a second of frames, and prints the screen; false on quit.</summary>
    public bool Run(string line)
    {
        TextWriter console = Console.Out;
        Console.SetOut(log);
        // The finally restores the real Console even when a command throws, so later output does
        // not keep going to the log.
        try { return Command(line); }
        finally { Console.SetOut(console); }
    }

    bool Command(string line)
    {
        // A blank or all-space line returns before the echo below, so it prints nothing and
        // advances no frames.
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        // rest holds every word after the command, joined by single spaces, so "press  Next
        // level" still matches a button labelled "Next level".
        string rest = string.Join(" ", words.Skip(1));
        output.WriteLine("> " + line.Trim());
        int frames = FramesPerCommand;
        switch (words[0])
        {
            case "quit":
                // Unity destroys the objects when the game quits, so their OnDestroy runs.
                Engine.Reset();
                return false;
            case "game":
                // "game NAME X" with a non-integer X falls to the usage text; a missing X is
                // allowed.
                if (words.Length > 2 && !int.TryParse(words[2], out _)) goto default;
                // Game returns false when it only listed the games or printed an error, and then
                // no frames run and nothing is shown.
                if (!Game(words)) return true;
                break;
            case "left": case "right": case "up": case "down": case "m":
                Input.Press(words[0]);
                break;
            case "swipe":
                // The touch starts at the screen centre, lasts one frame, and ends offset by DX,
                // DY pixels; "swipe 100 0" ends 100 pixels right of centre.
                Vector2 from = new Vector2(Screen.width / 2f, Screen.height / 2f);
                Input.AddTouch(from, TouchPhase.Began);
                Frames(1);
                Input.AddTouch(from + new Vector2(Number(words[1]), Number(words[2])), TouchPhase.Ended);
                break;
            case "tap":
                if (!Tap(words.Skip(1).ToArray())) return true;
                break;
            case "press":
                // Takes the first active button whose object name or label text equals rest.
                Button button = Buttons().FirstOrDefault(b => b.name == rest || Label(b) == rest);
                if (button == null) { output.WriteLine("no active button " + rest); return true; }
                // As Unity's event system does, an exception thrown by a click is logged and the game goes on.
                if (button.interactable)
                    try { button.onClick.Invoke(); }
                    catch (Exception e) { Console.WriteLine(e.GetType().Name + ": " + e.Message); }
                break;
            case "send":
                // Every word between the command and the last one is the object name, and the last
                // word is the method; "send LevelButtons LoadHelp" targets "LevelButtons". A name
                // lookup that fails falls back to a tag.
                string target = string.Join(" ", words.Skip(1).Take(words.Length - 2));
                GameObject receiver = GameObject.Find(target) ?? GameObject.FindGameObjectWithTag(target);
                if (receiver == null) { output.WriteLine("no active object " + target); return true; }
                receiver.SendMessage(words.Last());
                break;
            case "load":
                int index;
                // A number is a build index into Scenes.BuildList, so "load 2" opens MenuIni;
                // anything else is a scene name.
                if (int.TryParse(rest, out index)) SceneManager.LoadScene(index);
                else SceneManager.LoadScene(rest);
                break;
            case "wait":
                // Converts seconds to frames; if deltaTime were 0.02, "wait 2" would run 100
                // frames.
                frames = (int)Math.Round(Number(words[1]) / Time.deltaTime);
                break;
            case "show":
                frames = Engine.LoadedScenes.Any() ? 0 : FramesPerCommand;
                break;
            default:
                output.WriteLine("commands: game [NAME [1|2|3]], left, right, up, down, m, swipe DX DY, tap NAME, tap COL ROW, press LABEL, send OBJECT METHOD, load SCENE, wait S, show, quit");
                return true;
        }
        Frames(frames);
        Show();
        return true;
    }

    /// <summary>
    /// Uses the invariant culture, so "0.5" parses the same on any machine locale.
    /// </summary>
    static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }

    /// <summary>The title screen's part: list the saved games, or open one (made when fileTab lacks it).</summary>
    bool Game(string[] words)
    {
        // The playerData object exists only after Scenes.Titre has built it.
        GameObject data = GameObject.FindGameObjectWithTag("playerData");
        if (data == null) { output.WriteLine("the saved games are chosen on the title screen (load Titre)"); return false; }
        PlayerDataManager manager = data.GetComponent<PlayerDataManager>();
        if (words.Length == 1)
        {
            foreach (string game in manager.fileTab()) output.WriteLine(game + " (difficulty " + manager.getDifficulty(game) + ")");
            return false;
        }
        string name = words[1];
        // An existing save is loaded. A new name is first saved to create its file, then gets its
        // name and a difficulty (2 unless a third word gives one), and is saved again so these
        // values are stored.
        if (manager.fileTab().Contains(name)) manager.Load(name);
        else
        {
            manager.save(name);
            manager.setName(name);
            manager.DataPlayer.setDifficulty(words.Length > 2 ? int.Parse(words[2]) : 2);
            manager.save(name);
        }
        // MenuIni is loaded in both cases.
        SceneManager.LoadScene("MenuIni");
        return true;
    }

    /// <summary>A click through the main camera on an object found by name or tag, or on a board cell.</summary>
    bool Tap(string[] target)
    {
        Vector3 world;
        int col, row;
        ConstructGrid grid = Grid();
        // Maps a board cell to its centre in world space. The board spans -2.5 to 2.5, with
        // espacement before each cell. With espacement 0.1 and caseWidth 1, column 0 gives x =
        // -2.5 + 0.1 + 0.5 = -1.9. Rows count downward from 2.5.
        if (target.Length == 2 && grid != null && int.TryParse(target[0], out col) && int.TryParse(target[1], out row))
            world = new Vector3(-2.5f + (col + 1) * grid.espacement + (col + 0.5f) * grid.caseWidth, 2.5f - (row + 1) * grid.espacement - (row + 0.5f) * grid.caseHeight, 0);
        else
        {
            // When the two words are not integers, or no board exists, the words together name the
            // object.
            string name = string.Join(" ", target);
            GameObject go = GameObject.Find(name) ?? GameObject.FindGameObjectWithTag(name);
            if (go == null) { output.WriteLine("no active object " + name); return false; }
            world = go.transform.position;
        }
        // The world point goes through the main camera to screen pixels, as a real click would.
        Input.Click(Camera.main.WorldToScreenPoint(world));
        return true;
    }

    void Frames(int count)
    {
        for (int i = 0; i < count; i++) Engine.Tick();
    }

    static IEnumerable<T> Active<T>() where T : Component
    {
        // GetComponent returns at most one T per object, so an object holding two T components
        // yields only one.
        return Engine.ActiveObjects().Select(g => g.GetComponent<T>()).Where(c => c != null);
    }

    static IEnumerable<Button> Buttons() { return Active<Button>(); }

    static string Label(Button b)
    {
        Text t = b.GetComponentInChildren<Text>();
        // A button without a child Text is shown by its object name.
        return t == null ? b.name : t.text;
    }

    static ConstructGrid Grid()
    {
        GameObject background = GameObject.FindGameObjectWithTag("background");
        return background == null ? null : background.GetComponent<ConstructGrid>();
    }

    /// <summary>Prints the scenes, the texts, the buttons, a level menu's buttons, the board and the log.</summary>
    public void Show()
    {
        output.WriteLine("scenes: " + string.Join(", ", Engine.LoadedScenes));
        // Collects the Text objects that serve as button labels, so the text list below does not
        // print them a second time.
        HashSet<Text> labels = new HashSet<Text>(Buttons().Select(b => b.GetComponentInChildren<Text>()).Where(t => t != null));
        foreach (Text t in Active<Text>().Where(t => t.enabled && !string.IsNullOrEmpty(t.text) && !labels.Contains(t)))
            output.WriteLine("  " + t.name + ": " + t.text.Replace("\n", " "));
        // Buttons carrying Index are level-menu buttons (see Scenes.LevelButtonPrefab); they are
        // printed separately, with their stars.
        List<Button> plain = Buttons().Where(b => b.GetComponent<Index>() == null).ToList();
        if (plain.Count > 0) output.WriteLine("  buttons: " + string.Join(" ", plain.Select(b => "[" + Label(b) + (b.interactable ? "" : " (off)") + "]")));
        foreach (Button b in Buttons().Where(b => b.GetComponent<Index>() != null))
        {
            // Counts the active children of the "star" child; the prefab gives it three.
            int stars = b.transform.Find("star").Cast<Transform>().Count(s => s.gameObject.activeSelf);
            output.WriteLine("  " + Label(b) + ": " + (b.interactable ? "open, " + stars + " stars" : "locked"));
        }
        // Help arrows are objects named "Arrow up" and so on; "Arrow left(Clone)" prints as
        // "left".
        List<string> arrows = Engine.ActiveObjects().Where(g => g.name.StartsWith("Arrow ")).Select(g => g.name.Substring(6).Replace("(Clone)", "")).ToList();
        if (arrows.Count > 0) output.WriteLine("  help: " + string.Join(" ", arrows));
        List<string> panels = Engine.ActiveObjects().Where(g => g.name.EndsWith("Panel")).Select(g => g.name).ToList();
        if (panels.Count > 0) output.WriteLine("  panels: " + string.Join(", ", panels));
        ConstructGrid grid = Grid();
        if (grid != null && grid.level != null) Board(grid);
        // Consecutive identical log lines print once with a count, so three equal lines become
        // "log: X (x3)". Clearing the buffer afterwards means the next command shows only new
        // lines.
        string[] lines = log.ToString().Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToArray();
        log.GetStringBuilder().Clear();
        for (int i = 0; i < lines.Length; )
        {
            int same = 1;
            while (i + same < lines.Length && lines[i + same] == lines[i]) same++;
            output.WriteLine("  log: " + lines[i] + (same > 1 ? " (x" + same + ")" : ""));
            i += same;
        }
    }

    void Board(ConstructGrid grid)
    {
        // The first size value is used for both sides, so the board is printed as size by size.
        int size = grid.level.getTabSize()[0];
        char[,] cells = new char[size, size];
        for (int r = 0; r < size; r++)
            for (int c = 0; c < size; c++) cells[c, r] = '.';
        // This is the inverse of Tap's formula: col = (x + 2.5 - espacement - caseWidth/2) /
        // (caseWidth + espacement), rounded to the nearest cell. For x = -1.9, with 0.1 and 1,
        // this gives 0.
        Func<Vector3, int[]> cell = p => new[]
        {
            (int)Math.Round((p.x + 2.5f - grid.espacement - grid.caseWidth / 2) / (grid.caseWidth + grid.espacement)),
            (int)Math.Round((2.5f - grid.espacement - grid.caseHeight / 2 - p.y) / (grid.caseHeight + grid.espacement)),
        };
        // Moves from the centre of a w by h piece to its top-left cell, then marks w columns and h
        // rows, skipping cells off the board. A 2-wide tile is shifted half a pitch left, so its
        // two columns are marked.
        Action<Vector3, int, int, char> put = (p, w, h, mark) =>
        {
            int[] at = cell(p - new Vector3((w - 1) * (grid.caseWidth + grid.espacement) / 2, -(h - 1) * (grid.caseHeight + grid.espacement) / 2, 0));
            for (int c = at[0]; c < at[0] + w; c++)
                for (int r = at[1]; r < at[1] + h; r++)
                    if (c >= 0 && r >= 0 && c < size && r < size) cells[c, r] = mark;
        };
        // Tiles are drawn first, then rats, then the player, so later marks overwrite earlier ones
        // in a shared cell.
        foreach (TileController t in Active<TileController>())
            put(t.transform.position, t.width, t.height, t is MagicTileController ? '?' : t.name.StartsWith("TileSigne") ? 'S' : '#');
        foreach (RatController rat in Active<RatController>()) put(rat.transform.position, 1, 1, 'r');
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        string where = "not on the board";
        if (player != null)
        {
            int[] at = cell(player.transform.position);
            if (at[0] >= 0 && at[1] >= 0 && at[0] < size && at[1] < size) { cells[at[0], at[1]] = '@'; where = "column " + at[0] + ", row " + at[1]; }
        }
        GameObject door = GameObject.FindGameObjectWithTag("Fermeture");
        if (door != null) output.WriteLine("  lock: " + (door.GetComponent<Fermeture>().serrure.activeSelf ? "closed" : "open"));
        GameObject plug = GameObject.FindGameObjectWithTag("Bouchon");
        if (plug != null) output.WriteLine("  plug: " + (plug.GetComponent<BouchonScript>().bouchon.activeSelf ? "in" : "out") + ", water at " + plug.GetComponent<BouchonScript>().frontWaves.transform.position.y.ToString("0.0", CultureInfo.InvariantCulture));
        GameObject signs = GameObject.Find("SignsGestion");
        GameObject hole = GameObject.FindGameObjectWithTag("final");
        if (signs != null && hole != null) output.WriteLine("  signs lit: " + signs.GetComponent<GestionSigns>().nbreSignLight + ", hole " + (hole.GetComponent<PlayerDetector>().trouOn ? "open" : "closed"));
        output.WriteLine("  board (level " + grid.level.getNiveau() + ", @ character, # block, ? magic block, S sign, r rat): character " + where + ", moves " + grid.getHistoryGame().Count);
        for (int r = 0; r < size; r++)
            output.WriteLine("    " + string.Join(" ", Enumerable.Range(0, size).Select(c => cells[c, r])));
    }
}
