// The example host's part of the scenes: what a Unity scene file would hold (objects, names, tags,
// components, prefabs and field links), built when SceneManager raises sceneLoaded. Art is blank.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Assets.Scripts;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.Water;

/// <summary>
/// Subscribed to SceneManager.sceneLoaded by Install, and builds the objects of each scene from its
/// name alone.
/// </summary>
public static class Scenes
{
    /// <summary>Build indices the scripts load by number (see EndLevelPanel, onclickeventScriptScene).</summary>
    public static readonly string[] BuildList =
    {
        "Titre", "_Scene1", "MenuIni", "EndLevelPanelSolo", "MenuIniBibliotheque", "MenuIniBain", "Help", "MenuIniCave",
        "EndLevelSoloToCompet", "EndLevelPanelCompet", "_Scene2", "Menu 1_10", "Menu 11_20", "Menu 21_30", "_Scene3",
        "Menu 31_40", "_Scene4", "Menu 41_50", "_Scene5", "_Scene5bis", "Menu 51_60", "_Scene6", "_Scene6bis", "_Scene7",
        "_Scene7bis", "Menu 61_70", "Menu 71_80", "Menu 81_90", "Menu 91_100", "MenuLevelCompet", "AskRatePanel",
    };

    public static void Install()
    {
        // Clearing first means a second Install call does not append the build list again.
        Engine.BuildScenes.Clear();
        Engine.BuildScenes.AddRange(BuildList);
        // Removing before adding leaves exactly one subscription however many times Install runs,
        // since removing a handler that was never added does nothing.
        SceneManager.sceneLoaded -= Loaded;
        SceneManager.sceneLoaded += Loaded;
    }

    static void Loaded(Scene scene, LoadSceneMode mode) { Build(scene.name); }

    public static void Build(string name)
    {
        // Picks the builder from the name. For "Menu 11_20", the part after "_" is 20, and 20 / 10
        // gives mode 2; "Menu 91_100" gives 10. Every "_Scene..." name, "_Scene5bis" included,
        // builds a level, and names not matched here build nothing.
        if (name == "Titre") Titre();
        else if (name == "MenuIni") MenuIni();
        else if (name == "MenuIniBibliotheque") MenuIniBibliotheque();
        else if (name == "MenuIniBain") MenuIniBain();
        else if (name == "MenuIniCave") MenuIniCave();
        else if (name.StartsWith("Menu ")) Menu(int.Parse(name.Substring(5).Split('_')[1]) / 10);
        else if (name == "MenuLevelCompet") Menu(5);
        else if (name.StartsWith("_Scene")) Level();
        else if (name == "EndLevelPanelSolo") EndLevelPanelSolo();
        else if (name == "Help") Help();
        else if (name == "EndLevelSoloToCompet") EndLevelSoloToCompet();
        else if (name == "EndLevelPanelCompet") EndLevelPanelCompet();
        else if (name == "AskRatePanel") Label("AskRatePanel", "★★★★★");
    }

    // ---- helpers ----

    static GameObject Obj(string name, string tag = null, GameObject parent = null, bool active = true)
    {
        // The tag and parent are set before SetActive. Passing false to SetParent keeps the local
        // transform, so a child starts at its parent's origin.
        GameObject go = new GameObject(name);
        if (tag != null) go.tag = tag;
        if (parent != null) go.transform.SetParent(parent.transform, false);
        go.SetActive(active);
        return go;
    }

    static T With<T>(GameObject go) where T : Component { return go.AddComponent<T>(); }

    static T With<T>(string name, GameObject parent = null) where T : Component { return Obj(name, null, parent).AddComponent<T>(); }

    static Text Label(string name, string text = "", GameObject parent = null)
    {
        Text t = With<Text>(name, parent);
        t.text = text;
        return t;
    }

    /// <summary>
    /// The button object is named by its label and gets a child Text named "Text" that holds the
    /// same label, so Host's press finds it by either.
    /// </summary>
    static Button Press(string label, UnityAction action, GameObject parent = null)
    {
        Button b = With<Button>(label, parent);
        Label("Text", label, b.gameObject);
        // A null action leaves a button with no listener.
        if (action != null) b.onClick.AddListener(action);
        return b;
    }

    static ParticleSystem Particles(string name, GameObject parent = null) { return With<ParticleSystem>(name, parent); }

    static AudioSource Sound(string name, GameObject parent = null) { return With<AudioSource>(name, parent); }

    static GameObject[] Many(string name, int count, GameObject parent = null, bool active = false)
    {
        // Names are numbered from 1, so Many("Player", 7) makes Player1 to Player7, inactive
        // unless asked otherwise.
        return Enumerable.Range(1, count).Select(i => Obj(name + i, null, parent, active)).ToArray();
    }

    static BoxCollider Area(GameObject go, float z)
    {
        BoxCollider box = With<BoxCollider>(go);
        // Only the collider's centre is offset in z; the object's position is left unchanged.
        box.center = new Vector3(0, 0, z);
        return box;
    }

    static GameObject MainCamera(string tag = "MainCamera")
    {
        GameObject cam = Obj("Main Camera", tag);
        // Placed 10 units back from z = 0, the plane where the board objects sit.
        cam.transform.position = new Vector3(0, 0, -10);
        With<Camera>(cam);
        return cam;
    }

    /// <summary>
    /// Requires the meilleurScore object that Titre builds; without it the lookup finds nothing and
    /// the GetComponent call fails.
    /// </summary>
    static Level Current { get { return GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().getCurrentLevel(); } }

    // ---- prefabs (assets kept across scenes) ----

    static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

    /// <summary>
    /// Prefabs are cached by name, so build runs only on the first request. Later calls return that
    /// same object across scene loads, whatever build they pass.
    /// </summary>
    static GameObject Prefab(string name, Action<GameObject> build)
    {
        GameObject p;
        if (prefabs.TryGetValue(name, out p)) return p;
        p = Engine.Prefab(name);
        build(p);
        return prefabs[name] = p;
    }

    static GameObject AdsPrefab { get { return Prefab("Ads", p => With<Ads>(p)); } }

    static GameObject Arrow(string direction) { return Prefab("Arrow " + direction, p => With<SpriteRenderer>(p)); }

    static GameObject TileLook(bool sign)
    {
        // Two variants are cached under separate names, and only the sign variant gets the
        // SigneAllume child.
        return Prefab(sign ? "TileAppSigne" : "TileApp", p =>
        {
            With<SpriteRenderer>(p);
            ScriptInTileApp s = With<ScriptInTileApp>(p);
            s.inter = Obj("Interro", null, p, false);
            s.son = Sound("Son", p);
            if (sign) s.signLight = Obj("SigneAllume", null, p, false);
        });
    }

    /// <summary>
    /// Shared by the plain, sign and magic tiles. Each gets the Tiles tag, a trigger collider and a
    /// child tagged "tile" whose box collider sits at z -1, and its appearance comes from TileLook.
    /// </summary>
    static void TileParts(GameObject p, TileController tile, bool sign)
    {
        p.tag = "Tiles";
        With<SpriteRenderer>(p);
        With<BoxCollider2D>(p).isTrigger = true;
        Area(Obj("TileHit", "tile", p), -1);
        tile.smoke = Particles("Fumee", p);
        tile.etincelles = Particles("Etincelles", p);
        With<TileAppScript>(p).tileAppTab = new[] { TileLook(sign) };
    }

    static GameObject TilePrefab { get { return Prefab("Tile", p => TileParts(p, With<TileController>(p), false)); } }

    /// <summary>
    /// This is the same TileController as the plain tile, but Host's Board prints objects whose
    /// names start with "TileSigne" as S.
    /// </summary>
    static GameObject SignTilePrefab { get { return Prefab("TileSigne", p => TileParts(p, With<TileController>(p), true)); } }

    static GameObject MagicTilePrefab
    {
        get
        {
            return Prefab("MagicTile", p =>
            {
                // The controller is added before TileParts, so TileParts fills its smoke and spark
                // fields. The bonusScript below is then handed the same particle and sound
                // objects, not copies.
                MagicTileController m = With<MagicTileController>(p);
                TileParts(p, m, false);
                m.eclair = Particles("Eclair", p);
                m.bigBang = Particles("BigBang", p);
                m.moveOne = Particles("MoveOne", p);
                m.teleport = Particles("Teleport", p);
                m.etincellesMagic = Particles("EtincellesMagic", p);
                m.sound = Sound("Son", p);
                bonusScript b = With<bonusScript>(p);
                b.eclair = m.eclair; b.bigbang = m.bigBang; b.teleport = m.teleport; b.move = m.moveOne;
                b.etincelles = m.etincellesMagic; b.son = m.sound;
            });
        }
    }

    static GameObject Square(string name, bool bath, GameObject bonus)
    {
        // The bath and bonus arguments matter only on the first call for a name. Level keeps them
        // consistent by choosing a different name for each combination.
        return Prefab(name, p =>
        {
            p.tag = "gridCase";
            With<SpriteRenderer>(p);
            if (bath) With<CaseBainScript>(p).bonus = bonus;
            else With<CaseScript>(p).bonus = bonus;
        });
    }

    static GameObject Lightning(GameObject parent)
    {
        GameObject eclair = Obj("Eclair", null, parent);
        StartEndLightning s = With<StartEndLightning>(eclair);
        // Exactly one start point and one end point.
        s.tabStart = new[] { Obj("Debut", null, eclair) };
        s.tabEnd = new[] { Obj("Fin", null, eclair) };
        return eclair;
    }

    static GameObject RatPrefab
    {
        get
        {
            return Prefab("Rat", p =>
            {
                With<SpriteRenderer>(p);
                With<BoxCollider2D>(p).isTrigger = true;
                Obj("RatHit", "ratEnemy", p).AddComponent<BoxCollider>().center = new Vector3(0, 0, -3);
                RatController rat = With<RatController>(p);
                rat.eclair = Lightning(p);
                rat.eclairSound = Sound("EclairSon", p);
                rat.electric = Sound("Electric", p);
                rat.disparition = Particles("Disparition", p);
                // The RatApp prefab is cached under its own name inside the Rat build, so it too
                // is built only once.
                With<RatAppScript>(p).ratApp = Prefab("RatApp", a =>
                {
                    With<Animator>(Obj("RatSprite", null, a)).gameObject.AddComponent<SpriteRenderer>();
                    Area(Obj("RatAppHit", "ratApp", a), 1);
                });
            });
        }
    }

    static GameObject FinalCasePrefab
    {
        get
        {
            return Prefab("CaseFinale", p =>
            {
                // The "final" tag is what Host's Board uses to find the PlayerDetector and print
                // whether the hole is open.
                p.tag = "final";
                GameObject square = Obj("Case", "gridCase", p);
                With<SpriteRenderer>(square);
                With<CaseScript>(square);
                ChampScript champ = With<ChampScript>(p);
                // Trou and Champ start inactive.
                champ.trou = Obj("Trou", null, p, false);
                With<Animator>(champ.trou);
                champ.champ = Obj("Champ", null, p, false);
                PlayerDetector detector = With<PlayerDetector>(p);
                // Ten particle systems, Amulette1 to Amulette10.
                detector.amulettes = Enumerable.Range(1, 10).Select(i => Particles("Amulette" + i, p)).ToArray();
                detector.gain = Sound("Gain", p);
            });
        }
    }

    // ---- persistent objects and title ----

    static void Titre()
    {
        // PlayerData, tagged playerData, is what Host.Game looks for, and MeilleurScoreGameObject
        // is what Current reads. All three objects here get DontDestroy.
        GameObject data = Obj("PlayerData", "playerData");
        With<PlayerDataManager>(data);
        With<DontDestroy>(data);
        With<InitPlayerData>(data).playerDataManager = data;
        GameObject best = Obj("MeilleurScoreGameObject", "meilleurScore");
        With<BestScore>(best);
        With<Langue>(best);
        With<DontDestroy>(best);
        GameObject music = Obj("BackgroundMusic", "music");
        With<OnOffAudio>(music);
        With<AudioSource>(music);
        With<DontDestroy>(music);

        MainCamera();
        toggleScript sound = With<toggleScript>("SoundToggle");
        sound.tog = With<Toggle>(sound.gameObject);
        sound.tog.isOn = true;
        // The toggle's value change goes to setAudioEnable. The "Sound on/off" button flips isOn,
        // which reaches that listener through onValueChanged.
        sound.tog.onValueChanged.AddListener(sound.setAudioEnable);
        Press("Sound on/off", () => sound.tog.isOn = !sound.tog.isOn);
        SliderQualityScript quality = With<SliderQualityScript>("QualitySlider");
        quality.slide = With<Slider>(quality.gameObject);
        // Quality runs up to 5; mobility runs from 1 to 2.
        quality.slide.maxValue = 5;
        Press("Quality +", quality.slideUp);
        Press("Quality -", quality.slideDown);
        SliderMobilityScript mobility = With<SliderMobilityScript>("MobilitySlider");
        mobility.slide = With<Slider>(mobility.gameObject);
        mobility.slide.minValue = 1;
        mobility.slide.maxValue = 2;
        Press("Fixed", mobility.slideFixe);
        Press("Mobile", mobility.slideMobile);
        creditPanelScript credits = With<creditPanelScript>("Credits");
        // The credits panel starts hidden, and its close button is created inside it.
        credits.panel = Obj("CreditPanel", null, null, false);
        Label("CreditText", "Credits", credits.panel);
        Press("Credits", credits.open);
        Press("Close credits", credits.close, credits.panel);
        SignInScript signIn = With<SignInScript>("SignIn");
        Press("Sign in", signIn.SignIn);
    }

    // ---- world maps ----

    static GameObject MapArea(string tag, float x, float y, GameObject parent = null)
    {
        // The object is named "Area" plus the tag. "tap Level1" finds no object named Level1, so
        // it falls back to the tag lookup and clicks this area's position.
        GameObject area = Obj("Area" + tag, tag, parent);
        area.transform.position = new Vector3(x, y, 0);
        Area(area, 0);
        return area;
    }

    static void MenuIni()
    {
        GameObject cam = MainCamera();
        // One Animator on the camera serves both as the rocket's camera animation and as
        // init.cameraZoomBibliotheque.
        Animator zoom = With<Animator>(cam);
        With<loadSceneBiblio>(cam);
        GameObject admin = Obj("LevelAdminInit");
        LevelAdminInit init = admin.AddComponent<LevelAdminInit>();
        init.mode = 1;
        // Player1 to Player7 start inactive; only Player7 gets the animator and rocket-jump parts.
        GameObject[] players = Many("Player", 7);
        init.player1 = players[0]; init.player2 = players[1]; init.player3 = players[2]; init.player4 = players[3];
        init.player5 = players[4]; init.player6 = players[5]; init.player7 = players[6];
        With<Animator>(init.player7);
        playerFuseeScript jump = With<playerFuseeScript>(init.player7);
        jump.player = Obj("PlayerFusee", null, init.player7, false);
        jump.saut = Sound("Saut", init.player7);
        jump.fusee = Sound("FuseeSon", init.player7);
        init.player3zoomBibliotheque = Obj("Player3Zoom");
        init.fusee = Obj("Fusee");
        fuseeScript rocket = With<fuseeScript>(init.fusee);
        rocket.comete = Particles("Comete", init.fusee);
        rocket.cameraAnimation = zoom;
        rocket.ah = Sound("Ah", init.fusee);
        // Chemin1 to Chemin6 start inactive.
        GameObject[] paths = Many("Chemin", 6);
        init.chemin1 = paths[0]; init.chemin2 = paths[1]; init.chemin3 = paths[2];
        init.chemin4 = paths[3]; init.chemin5 = paths[4]; init.chemin6 = paths[5];
        init.animBallons = With<Animator>("Ballons");
        init.cameraZoomBibliotheque = zoom;
        init.congrat = Label("Congrat");
        With<congratScript>(admin).texte = init.congrat;
        init.particule = Particles("Particules");
        init.mal = Sound("Mal");
        init.aura = Sound("Aura");
        init.starPanel = Obj("StarPanel");
        init.titreStarPanel = Label("TitreStarPanel", "", init.starPanel);
        init.explainStarPanel = Label("ExplainStarPanel", "", init.starPanel);
        init.nbreStarPanel = Label("NbreStar");
        starScript stars = With<starScript>("StarButton");
        stars.panel = init.starPanel;
        Press("Stars", stars.openPanel);
        init.closePanel = Press("Close", stars.closePanel, init.starPanel).GetComponentInChildren<Text>();
        With<rouescript>("roue_aube");
        With<RotateScript>("Soleil").speed = 10;
        With<scaleImage>("Titre").element = Obj("TitreImage");
        MapArea("Level1", -1.5f, -3);
        MapArea("Level2", 1.5f, -2);
        MapArea("Level3", -1.5f, -0.5f);
        MapArea("Level4", 1.5f, 0.5f);
        MapArea("Level6", -1.5f, 2);
        // Level7's area is a child of Chemin5, so it follows that path's active state. Level5 is
        // not on this map; it appears on the bath map.
        MapArea("Level7", 1.5f, 3, paths[4]);
        Press("Title", init.menu);
    }

    static void MenuIniBibliotheque()
    {
        MainCamera();
        LevelAdminInitBiblio biblio = With<LevelAdminInitBiblio>("LevelAdminInitBiblio");
        biblio.player1 = Obj("Player1");
        biblio.player2 = Obj("Player2");
        biblio.chemin1 = Obj("Chemin1");
        biblio.chemin2 = Obj("Chemin2");
        // The library map has only Level3 and Level4.
        MapArea("Level3", -1.5f, -1);
        MapArea("Level4", 1.5f, 1);
        Press("Map", biblio.goHome);
        Press("Title", biblio.menu);
    }

    static void MenuIniBain()
    {
        MainCamera();
        LevelAdminBain bain = With<LevelAdminBain>("LevelAdminBain");
        // The bath map has a single area, Level5, at the origin.
        MapArea("Level5", 0, 0);
        eclaboussure splash = With<eclaboussure>("Eclaboussure");
        splash.gouttes = Particles("Gouttes", splash.gameObject);
        splash.signal = Particles("Signal", splash.gameObject);
        splash.splash = Sound("Splash", splash.gameObject);
        With<startfumee>("Fumee").fumee = Particles("FumeeParticules");
        Press("Map", bain.goHome);
        Press("Title", bain.menu);
    }

    static void MenuIniCave()
    {
        MainCamera();
        GameObject moshou = Obj("Moshou", "playerApp");
        With<Animator>(moshou);
        ghostactive ghosts = With<ghostactive>(moshou);
        ghosts.ghost = Obj("Ghost", null, null, false);
        GhostController ghost = With<GhostController>(ghosts.ghost);
        // The ghost starts inactive at a fixed position.
        ghost.transform.position = new Vector3(8, -4, -4);
        ghosts.dialogobject = Obj("Dialog");
        With<Dialog>(ghosts.dialogobject).explainText = Label("DialogText");
        ghosts.rebond = Sound("Rebond");
        ghosts.ghostSound = Sound("GhostSound");
        ghosts.excla = Obj("Exclamation", null, null, false);
        With<RebondScript>("Sol").son = ghosts.rebond;
        With<playSound>(Obj("Porte")).gameObject.AddComponent<AudioSource>();
        lightScript lights = With<lightScript>("Lumieres");
        lights.spotLight = Obj("Spot");
        // The background and Moshou sprite renderers are the two handed to the light script.
        lights.player = new[] { With<SpriteRenderer>("Fond"), moshou.AddComponent<SpriteRenderer>() };
        yeuxScript eyes = With<yeuxScript>("Yeux");
        eyes.oeilG = Obj("OeilG", null, eyes.gameObject);
        eyes.oeilD = Obj("OeilD", null, eyes.gameObject);
    }

    // ---- level menus ----

    static GameObject LevelButtonPrefab
    {
        get
        {
            return Prefab("LevelButton", p =>
            {
                With<Button>(p);
                // Index is the marker Host.Show uses to print these buttons as level buttons.
                With<Index>(p);
                With<onclickeventScript>(p);
                Label("Text", "", p);
                GameObject star = Obj("star", null, p);
                // The "star" child holds star1 to star3, all active. Host counts the active ones
                // as the level's stars.
                Many("star", 3, star, true);
                buttonApparence look = With<buttonApparence>(p);
                look.image = Obj("Image", null, p);
                look.lockImage = Obj("Lock", null, p, false);
                // Signe1 to Signe10 sit inside a Signes child and start inactive.
                look.signe = Many("Signe", 10, Obj("Signes", null, p));
            });
        }
    }

    static void Menu(int mode)
    {
        MainCamera();
        GameObject admin = Obj("LevelAdmin", "levelAdmin");
        // The level admin carries DontDestroy.
        With<DontDestroy>(admin);
        LevelAdmin levels = With<LevelAdmin>(admin);
        levels.mode = mode;
        // LevelAdmin receives the cached prefab's Button, not a copy.
        levels.iconeLevel = LevelButtonPrefab.GetComponent<Button>();
        // The panelLevel object is a child of the admin.
        Obj("Panel", "panelLevel", admin);
        levels.titre = Label("Titre");
        Press("Map", levels.menu);
        Press("Title", levels.goHome);
    }

    // ---- levels ----

    static void Level()
    {
        // Needs Current, so a level can only be built after Titre.
        Level level = Current;
        int n = level.getNiveau();
        // Levels 21 to 30 have the key and 41 to 50 the bath, while rats and signs come from the
        // level's own data. Level 45 gives bath true and key false.
        bool key = n > 20 && n <= 30, rats = level.enemisPresent(), bath = n > 40 && n <= 50, signs = level.getSignsCoords() != null;

        GameObject cam = MainCamera();
        With<ReturnDirectionCamera>(cam);
        parallaxScript parallax = With<parallaxScript>(cam);
        parallax.background = Obj("Fond").transform;
        CameraController follow = With<CameraController>(cam);
        // The camera starts without following the player.
        follow.playerOn = false;
        ShowLock showLock = With<ShowLock>(cam);

        With<CheckGravityCoroutine>(Obj("CheckCoroutine", "checkCoroutine"));
        With<CheckGravityCoroutineTile>("CheckCoroutineTile");
        With<HandlerGravity>("HandlerGravity");
        GameObject input = Obj("Input");
        With<InputScript>(input).cam = cam;
        With<InputScriptRoue>(input);
        With<AudioSource>(Obj("Sound")).gameObject.AddComponent<soundScript>();
        With<setStringScene>(Obj("LevelText", "levelText"));

        // The player, inactive until the board is built, and its look that follows it.
        GameObject player = Obj("Player", "Player", null, false);
        With<SpriteRenderer>(Obj("PlayerSprite", null, player));
        With<BoxCollider2D>(player).isTrigger = true;
        Area(player, -1);
        PlayerController pc = With<PlayerController>(player);
        pc.disparition = Particles("Disparition", player);
        pc.apparition = Particles("Apparition", player);
        pc.lightning = Particles("Lightning", player);
        pc.aura = Particles("Aura", player);
        pc.electric = Sound("Electric", player);
        pc.teleportSound = Sound("TeleportSon", player);
        pc.bigbangSound = Sound("BigBangSon", player);
        pc.eclairSound = Sound("EclairSon", player);
        pc.eclair = Lightning(player);
        pc.explainText = Label("ExplainPower");
        // Bath levels set the player's factorGravity to -1.
        if (bath) pc.factorGravity = -1;
        GameObject look = Obj("PlayerApp", "playerApp");
        With<Animator>(Obj("PlayerAppChild", "playerAppChild", look)).gameObject.AddComponent<SpriteRenderer>();
        With<PlayerAppScript>(player).clone = look;
        follow.player = player;
        showLock.player = player;

        // The board and its four walls: triggers on Ignore Raycast.
        GameObject background = Obj("Background", "background");
        // The 5 by 5 scale matches the ±2.5 bounds that Host's Tap and Board use to turn cells
        // into positions.
        background.transform.localScale = new Vector3(5, 5, 1);
        With<SpriteRenderer>(background);
        With<AudioSource>(background);
        foreach (Vector3 wall in new[] { new Vector3(-3, 0, 0), new Vector3(3, 0, 0), new Vector3(0, 3, 0), new Vector3(0, -3, 0) })
        {
            GameObject w = Obj("Mur", null);
            w.layer = 2;
            w.transform.position = wall;
            // Walls at ±3 sit just outside the board. The side walls are 1 by 7 and the top and
            // bottom walls 7 by 1, so they overlap at the corners.
            w.transform.localScale = wall.x != 0 ? new Vector3(1, 7, 1) : new Vector3(7, 1, 1);
            With<BoxCollider2D>(w).isTrigger = true;
        }
        ConstructGrid grid = With<ConstructGrid>(background);
        grid.playerClone = player;
        grid.floor = new[] { new Sprite() };
        grid.tile = TilePrefab;
        grid.magictile = MagicTilePrefab;
        grid.gridCase = Square(bath ? "CaseBain" : "Case", bath, null);
        // Bonus cases use the same prefab as ordinary cases.
        grid.gridBonusCase = grid.gridCase;
        // Key levels get Cle, bath levels get Bonde, and all others get no bonus object.
        GameObject bonus = key ? Prefab("Cle", p => With<SpriteRenderer>(p)) : bath ? Prefab("Bonde", p => With<SpriteRenderer>(p)) : null;
        int bonusCount = level.getBonusGridCase() == null ? 0 : level.getBonusGridCase().Length;
        // Holds one entry per bonus grid case, each pointing to the same cached prefab; three
        // bonus cases give an array of three identical references.
        grid.caseSigns = Enumerable.Repeat(Square(key ? "CaseCle" : bath ? "CaseBainBonde" : "CaseSigne", bath, bonus), bonusCount).ToArray();
        // Sign levels get four sign tiles, and all others get an empty array.
        grid.tileSigns = signs ? Enumerable.Repeat(SignTilePrefab, 4).ToArray() : new GameObject[0];
        grid.finalCase = FinalCasePrefab;
        grid.enemy = RatPrefab;

        // The HUD.
        LoadLevel hud = With<LoadLevel>("LoadLevel");
        hud.textLevel = Label("Niveau");
        hud.textScore = Label("Coups");
        hud.textMeilleurScore = Label("MeilleurScore");
        GameObject purchase = Obj("PurchasePanel", null, null, false);
        hud.explainPurchasePanel = Label("ExplainPurchase", "", purchase);
        hud.explainPurchasePub = Label("ExplainPub", "", purchase);
        hud.explainPurchasePackOne = Label("PackOne", "", purchase);
        hud.explainPurchasePackTwo = Label("PackTwo", "", purchase);
        hud.CloseButton = Label("ClosePurchase", "", purchase);
        GameObject starPanel = Obj("StarPanel", null, null, false);
        hud.nbreStar = Label("Etoiles");
        hud.nbreStarPanel = Label("EtoilesPanel", "", starPanel);
        hud.titreStarPanel = Label("TitreStarPanel", "", starPanel);
        hud.explainStarPanel = Label("ExplainStarPanel", "", starPanel);
        hud.closePanel = Label("CloseStarPanel", "", starPanel);
        hud.signes_allumes = Many("SigneAllume", 10);
        ExplainScript explain = With<ExplainScript>("Explain");
        // The checks run in the order signs, bath, rats, key, so a bath level with rats gets mode
        // 4.
        explain.mode = signs ? 5 : bath ? 4 : rats ? 3 : key ? 2 : 1;
        explain.explainText = Label("ExplainText");

        // The in-level buttons and the powers, with their explanation panels.
        onclickeventScriptScene buttons = With<onclickeventScriptScene>("LevelButtons");
        buttons.Ads = AdsPrefab;
        buttons.help = Press("Help", buttons.LoadHelp).gameObject;
        Press("Replay", buttons.ReloadLevel);
        Press("Next", buttons.LoadNextLevel);
        Press("Menu", buttons.LoadMenu);
        // The four power buttons and their counters are children of the Pouvoirs object tagged
        // "magic".
        GameObject magic = Obj("Pouvoirs", "magic");
        Press("Teleport", pc.teleport, magic);
        hud.nbreTeleportText = Label("NbreTeleport", "", magic);
        Press("Lightning", pc.destructione, magic);
        hud.nbreEclairText = Label("NbreEclair", "", magic);
        Press("Big bang", pc.bigDestruction, magic);
        hud.nbreBigBangText = Label("NbreBigBang", "", magic);
        Press("Move one", pc.moveOne, magic);
        hud.nbreMoveOneText = Label("NbreMoveOne", "", magic);
        explainPanelManager panels = With<explainPanelManager>("explainPanel");
        panels.move = Obj("MovePanel", null, panels.gameObject, false);
        panels.teleport = Obj("TeleportPanel", null, panels.gameObject, false);
        panels.eclair = Obj("EclairPanel", null, panels.gameObject, false);
        // In the lightning demo only the player and the text point start active.
        EclairExplainScript eclairDemo = With<EclairExplainScript>(panels.eclair);
        With<Animator>(panels.eclair);
        eclairDemo.player = Obj("DemoPlayer", null, panels.eclair);
        eclairDemo.tile1 = Obj("DemoTile1", null, panels.eclair, false);
        eclairDemo.tile2 = Obj("DemoTile2", null, panels.eclair, false);
        eclairDemo.tile3 = Obj("DemoTile3", null, panels.eclair, false);
        eclairDemo.lightning1 = Obj("DemoLightning1", null, panels.eclair, false);
        eclairDemo.lightning2 = Obj("DemoLightning2", null, panels.eclair, false);
        eclairDemo.explain = Obj("DemoExplain", null, panels.eclair, false);
        eclairDemo.text = Label("EclairExplainText", "", panels.eclair).gameObject;
        eclairDemo.textpoint = Obj("DemoTextPoint", null, panels.eclair);
        eclairDemo.smoke = Particles("DemoSmoke", panels.eclair);
        eclairDemo.sound1 = Sound("DemoSound1", panels.eclair);
        eclairDemo.sound2 = Sound("DemoSound2", panels.eclair);
        panels.bigbang = Obj("BigBangPanel", null, panels.gameObject, false);
        BigBangScript bigDemo = With<BigBangScript>(panels.bigbang);
        With<Animator>(panels.bigbang);
        bigDemo.player = Obj("DemoPlayer", null, panels.bigbang);
        bigDemo.tile1 = Obj("DemoTile1", null, panels.bigbang, false);
        bigDemo.tile2 = Obj("DemoTile2", null, panels.bigbang, false);
        bigDemo.tile3 = Obj("DemoTile3", null, panels.bigbang, false);
        bigDemo.explain = Obj("DemoExplain", null, panels.bigbang, false);
        bigDemo.text = Label("BigBangExplainText", "", panels.bigbang).gameObject;
        bigDemo.textpoint = Obj("DemoTextPoint", null, panels.bigbang);
        bigDemo.smoke1 = Particles("DemoSmoke1", panels.bigbang);
        bigDemo.smoke2 = Particles("DemoSmoke2", panels.bigbang);
        bigDemo.aura = Particles("DemoAura", panels.bigbang);

        if (key)
        {
            // Host's Board reads this object's serrure to print the lock as closed or open.
            Fermeture door = With<Fermeture>(Obj("Fermeture", "Fermeture"));
            door.serrure = Obj("Serrure", null, door.gameObject);
            door.planche = Obj("Planche", null, door.gameObject);
            door.coll = Obj("Coll", null, door.gameObject);
            door.particules = Particles("Particules", door.gameObject);
            door.sonEtoiles = Sound("SonEtoiles", door.gameObject);
        }
        if (rats)
        {
            LightScript4 lights = With<LightScript4>("Lumieres");
            lights.lumiere1 = With<Light>("Lumiere");
            lights.lumiere1.enabled = false;
            lights.black = Obj("Noir");
            lights.ohoh = Sound("Ohoh");
            lights.clic = Sound("Clic");
            lights.sprites = new[] { background.GetComponent<SpriteRenderer>() };
            // The rat sprite list starts empty.
            With<OffRat>("Rats").rat = new SpriteRenderer[0];
        }
        if (bath)
        {
            BouchonScript plug = With<BouchonScript>(Obj("Bouchon", "Bouchon"));
            plug.bouchon = Obj("BouchonImage", null, plug.gameObject);
            plug.player = player;
            plug.particules = Particles("Particules", plug.gameObject);
            plug.bulle = Particles("Bulles", plug.gameObject);
            plug.sonEtoiles = Sound("SonEtoiles", plug.gameObject);
            plug.frontWaves = Obj("VaguesDevant");
            plug.backWaves = Obj("VaguesDerriere");
            // Both wave layers start at y 5. Host prints the front layer's y as "water at".
            plug.frontWaves.transform.position = plug.backWaves.transform.position = new Vector3(0, 5, 0);
            plug.vidange = Sound("Vidange", plug.gameObject);
            plug.back = Obj("SonFond");
            With<AudioSource>(plug.back);
            GameObject water = Obj("Eau");
            With<WaterBase>(water);
            With<GerstnerDisplace>(water);
        }
        // The object's name, SignsGestion, is what Host's Board looks up to print how many signs
        // are lit.
        if (signs) With<GestionSigns>("SignsGestion").signes = Many("Signe", 10);
    }

    // ---- end of level, help, competition ----

    static void EndLevelPanelSolo()
    {
        GameObject panel = Obj("EndLevelPanel");
        With<AudioSource>(panel);
        // The end panel's buttons and texts are all children of one panel object, which also
        // carries an AudioSource.
        EndLevelPanel end = panel.AddComponent<EndLevelPanel>();
        end.star1 = With<Button>("Etoile1", panel);
        end.star2 = With<Button>("Etoile2", panel);
        end.star3 = With<Button>("Etoile3", panel);
        end.bravoText = Label("Bravo", "", panel);
        end.NbreMagieText = Label("Magie", "", panel);
        end.MagieTotalText = Label("EtoilesTotal", "", panel);
        end.Ads = AdsPrefab;
        end.etoiles1 = Particles("Particules1", panel);
        end.etoiles2 = Particles("Particules2", panel);
        end.etoiles3 = Particles("Particules3", panel);
        Press("Next level", end.LoadNextLevel, panel);
        Press("Level menu", end.LoadMenu, panel);
        Press("Play again", end.ReloadLevel, panel);
    }

    static void Help()
    {
        // The Help scene's camera is tagged Untagged instead of MainCamera.
        MainCamera("Untagged");
        With<LoadLevelHelp>("LoadLevelHelp");
        ShowHelp help = With<ShowHelp>("ShowHelp");
        // The arrows are prefabs named "Arrow up" and so on, the names Host.Show lists under
        // "help:".
        help.up = Arrow("up");
        help.down = Arrow("down");
        help.left = Arrow("left");
        help.right = Arrow("right");
        help.ads = AdsPrefab;
    }

    static void EndLevelSoloToCompet()
    {
        EndLevelSoloToCompet end = With<EndLevelSoloToCompet>("EndLevelSoloToCompet");
        end.bravoText = Label("Bravo");
        end.ExplainText = Label("Explain");
        // The sign-in and leaderboard buttons are kept as objects, not as Button components.
        end.boutonConnexion = Press("Sign in", end.SignIn).gameObject;
        end.boutonClassement = Press("Leaderboard", end.classement).gameObject;
        Press("Competition menu", end.LoadMenu);
        Press("Next level", end.LoadNextLevel);
    }

    static void EndLevelPanelCompet()
    {
        EndLevelScriptCompet end = With<EndLevelScriptCompet>("EndLevelScriptCompet");
        end.bravoText = Label("Bravo");
        end.explainText = Label("Explain");
        end.Ads = AdsPrefab;
        end.boutonConnexion = Press("Sign in", end.SignIn).gameObject;
        end.boutonClassement = Press("Leaderboard", end.classement).gameObject;
        Press("Level menu", end.LoadMenu);
        Press("Play again", end.ReloadLevel);
        // The button is renamed after Press, so its object name is SuivantButton while its child
        // Text still reads "Next level"; press matches either.
        Press("Next level", end.LoadNextLevel).gameObject.name = "SuivantButton";
    }
}
