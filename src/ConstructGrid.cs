using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using Assets.Assets.Scripts;
using System.Collections.Generic;

/// <summary>
/// Builds the level board from the current Level: squares, tiles, enemies, signs and player, and
/// keeps the move history and magic count.
/// </summary>
public class ConstructGrid : MonoBehaviour {

    public float espacement = 0.015f;
    public GameObject gridCase;
    public GameObject gridBonusCase;
    public GameObject tile;
    public GameObject magictile;
    public GameObject[] cases;
    public int[][] bonusCase;    //tableau avec les coords des bonus cases
	private int nbremagic;
    
    public GameObject[] caseSigns; // tableau avec bonusCase Signs
    public GameObject[] tileSigns; //tableau aec tile signs  
    public Level level;     //niveau du grid

    public int[][] tiles;   //tableau avec les tiles
    public int helpNumber;   //nbre d'aides dont le joueur à besoin pour completer le puzzle

    public Sprite[] floor;

    public int[][] enemis;

    public GameObject finalCase;

    private Renderer r;
    private float size;
    public float caseWidth;  //width des cases, en Unity
    public float caseHeight; //height des cases, en Unity

    List<Direction> historicGame = new List<Direction>();

    private GameObject levelAdmin;  // stocke le niveau courant grace au script BestScore
    private bool endPanelIsHere;    //pour ne pas charger 2 fois de suite le panel de fin de niveau
    
    public GameObject playerClone;  // pour les fantomes
    public bool checkMovement;      
    public bool block;              //pour eviter qu'une autre action soit mise dans l'historique avant la fin du déplacement + commandes
    public GameObject enemy;

    private int nbreCol;    //nbre de cases Horizontalement
    private int nbreRow;    //nbre de cases Verticalement

    
    /// <summary>
    /// Order matters: row and column counts must be read before case sizes are computed, since both
    /// divide by them.
    /// </summary>
    void Awake() {
        playerClone.SetActive(false);
        levelAdmin = GameObject.FindWithTag("meilleurScore");
        level = levelAdmin.GetComponent<BestScore>().getCurrentLevel();
        nbreRow = level.getTabSize()[0];
        nbreCol = level.getTabSize()[1];
        r = GetComponent<Renderer>();
        caseWidth = getCaseWidth();
        caseHeight = getCaseHeight();
        loadBonusCases();
        loadTiles();
    }

    void Start() {
        StartCoroutine("init");
    }
    // Update is called once per frame
    void Update () {

        // The level ends when the player leaves the grid by more than 1.8 times its size in any
        // direction, or when "m" is pressed; the result is saved once, before the end panel flag is
        // set.
        if((!endPanelIsHere && playerClone.transform.position.y < (-getGridHeight() * 1.8f))|| (!endPanelIsHere && playerClone.transform.position.y > (getGridHeight() * 1.8f)) || (!endPanelIsHere && playerClone.transform.position.x < (-getGridWidth() * 1.8f)) || (!endPanelIsHere && (playerClone.transform.position.x > (getGridWidth() * 1.8f) || Input.GetKeyDown("m")))) {
            GetComponent<AudioSource>().Play();
            playerClone.SetActive(false);
            GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().saveLevelinListe(level.getNiveau(), getHistoryGame().Count, getNbreMagic());

            // Guards against loading the additive end panel scene twice.
            if (!endPanelIsHere) {
                SceneManager.LoadScene("EndLevelPanelSolo", LoadSceneMode.Additive);
                endPanelIsHere = true;
            }
        }
        // A pending move is recorded once; block stops a second record before the coroutine clears
        // checkMovement.
        if(checkMovement && !block) {
            block = true;
            StartCoroutine("waitunblock");
        }
    }

    protected IEnumerator waitunblock() {
        // Always records Direction.down, on the ConstructGrid found by the "background" tag.
        GameObject.FindGameObjectWithTag("background").GetComponent<ConstructGrid>().addHistory(Direction.down);
        checkMovement = false;
        block = false;
        yield return null;
    }
    
    //calcul de la largeur d'une case
    private float getCaseWidth() {
        Vector3 objectSize = r.bounds.size;
        // Grid width minus nbreCol+1 gaps, split into nbreCol columns: for width 5, 4 columns and
        // spacing 0.015, (5 - 0.075) / 4 = 1.23125.
        size = (objectSize.x - espacement * (nbreCol + 1) )/ nbreCol;
        return size;
    }

    //calcul de la hauteur d'une case
    private float getCaseHeight() {
        Vector3 objectSize = r.bounds.size;
        return (objectSize.y - espacement * (nbreRow + 1)) / nbreRow;
    }

    //calcul hauteur de la grille
    private float getGridHeight() {
        // Counts one gap per row rather than rows+1, so this is slightly less than the renderer
        // height.
        float gridHeight = caseHeight * nbreRow + espacement * nbreRow;
        return gridHeight;
    }
    
    //calcul largeur de la grille
    private float getGridWidth() {
        float gridWidth = caseWidth * nbreCol + espacement * nbreCol;
        return gridWidth;
    }

    //creation de la grille
    private void paintGrid() {
        int cpt = 0;     // compteur pour parcourir caseSigns dans la boucle for
		// i runs over columns and j over rows, so bonus and final coordinates are read as {column,
		// row}.
		for (int i = 0; i < nbreCol; i++) {
			for (int j = 0; j < nbreRow; j++) {
				// Each square gets a random floor sprite, so floor must hold at least one sprite.
				int idFloor = Random.Range(0, floor.Length);
				GameObject caseClone;
                // Bonus squares take caseSigns in visit order, column by column, so caseSigns must
                // be ordered to match and hold one entry per bonus coordinate.
                if (coordsIsbonus(new int[2] { i, j })) {  // si les coordonnées correspondent à une bonus case on clone bonuscase
					// Centres lie on a board from -2.5 to 2.5: x = -2.5 + (i+1)*spacing +
					// (i+0.5)*caseWidth, y mirrored downward from 2.5.
					caseClone = Instantiate (caseSigns [cpt], new Vector3 (-2.5f + (i + 1) * espacement + (i + 0.5f) * caseWidth, 2.5f - (j + 1) * espacement - (j + 0.5f) * caseHeight, -0.1f), Quaternion.identity);
                    cpt++;
                }
                else if(coordsIsFinal(new int[2] {i,j})) {  //sinon si c'est la case d'arrivée
                    caseClone = Instantiate(finalCase, new Vector3(-2.5f + (i + 1) * espacement + (i + 0.5f) * caseWidth, 2.5f - (j + 1) * espacement - (j + 0.5f) * caseHeight, -0.1f), Quaternion.identity);
                }
                else {   
                    caseClone = Instantiate(gridCase, new Vector3(-2.5f + (i + 1) * espacement + (i + 0.5f) * caseWidth, 2.5f - (j + 1) * espacement - (j + 0.5f) * caseHeight, -0.1f), Quaternion.identity);
                }
                // Prefabs are assumed unit-sized; adding size - 1 brings the scale to caseWidth by
                // caseHeight.
                caseClone.transform.localScale += new Vector3(caseWidth - 1, caseHeight - 1, 0);
                caseClone.GetComponentInChildren<SpriteRenderer>().sprite = floor[idFloor];
                if(caseClone.GetComponentInChildren<CaseScript>() != null) {
                    caseClone.GetComponentInChildren<CaseScript>().setCoord(i, j);
                }
                if (caseClone.GetComponentInChildren<CaseBainScript>() != null) {
                    caseClone.GetComponentInChildren<CaseBainScript>().setCoord(i, j);
                }
            }
        }
        // Collects by tag, so only prefabs tagged "gridCase" take part in nearest-square lookups.
        cases = GameObject.FindGameObjectsWithTag("gridCase");
    }
    
    //rend la grille
    public GameObject[] getGridCases() {
        return cases;
    }
	/* rend la position de la case la plus proche du joueur */
	public Vector2 getObjectNear() {
		float distance = float.PositiveInfinity;
        Vector2 nearer = Vector2.zero;
        Vector2 playerPosition = new Vector2(playerClone.transform.position.x, playerClone.transform.position.y);
        for (int i = 0; i < cases.Length; i++) {
            Vector2 casePosition = new Vector2(cases[i].transform.position.x, cases[i].transform.position.y);
            float newDistance = Vector2.Distance(casePosition, playerPosition);
            if (newDistance < distance) {
                distance = newDistance;
                nearer = casePosition;
            }
        }
        return nearer;
    }

    //determine si les coordonnées correspondent à la position d'une bonus case
    private bool coordsIsbonus(int[] tab) {  
        if(level.getBonusGridCase() != null) {
            int[][] tabBonus = level.getBonusGridCase();
            for (int i = 0; i < tabBonus.Length; i++) {
                if (tabBonus[i][0] == tab[0] && tabBonus[i][1] == tab[1]) {
                    return true;
                }
            }
        }        
        return false;
    }

    //determine si les coordonnées correspondent à la position de la case d'arrivée
    private bool coordsIsFinal(int[] tab) {
        if (level.getFinalcase() != null) {
            int[] caseF = level.getFinalcase();
            // The loop repeats the same comparison; only the first two values of the final case
            // are used.
            for (int i = 0; i < caseF.Length; i++) {
                if (caseF[0] == tab[0] && caseF[1] == tab[1]) {
                    return true;
                }
            }
        }     
        return false;
    }

    //pose les tiles sur la grille
    private void paintTiles() {
        for (int i = 0; i < tiles.Length; i++) {
            TileController tileScript = null;
            // A tile entry is {width, height, x, y} with an optional fifth value; 0 or absent
            // makes a normal tile.
            if (tiles[i].Length == 4 || (tiles[i].Length == 5 && tiles[i][4] == 0)) {
                GameObject tileClone = Instantiate(tile, new Vector3(0f, 0f, -1f), Quaternion.identity);
                tileScript = tileClone.GetComponent<TileController>();
            }
            // si 5 eme arguments alors on est sur une magictile
            else if (tiles[i].Length == 5) {
                // Value 1 gives a magic tile unless difficulty is 3, and only while the level's
                // magic has not been caught; otherwise a normal tile.
                if(tiles[i][4] == 1 && (GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.getDifficulty() != 3)) {  //difficulté hard -> magic tile = wall
					if (!GameObject.FindGameObjectWithTag ("playerData").GetComponent<PlayerDataManager> ().DataPlayer.isMagicCaught (level.getNiveau ())) {
                        GameObject tileClone = Instantiate(magictile, new Vector3(0f, 0f, -1f), Quaternion.identity);
                        tileScript = tileClone.GetComponent<MagicTileController>();
                    }
                    else {
                        GameObject tileClone = Instantiate(tile, new Vector3(0f, 0f, -1f), Quaternion.identity);
                        tileScript = tileClone.GetComponent<TileController>();
                    }
                }
                else {
                    GameObject tileClone = Instantiate(tile, new Vector3(0f, 0f, -1f), Quaternion.identity);
                    tileScript = tileClone.GetComponent<TileController>();
                }
            }

            // Tile scripts read sizeCase and the top-left cell to place themselves.
            if (tileScript != null) {
				tileScript.width = tiles [i] [0];
				tileScript.height = tiles [i] [1];
				tileScript.sizeCase = caseWidth;
				tileScript.upLeft_x = tiles [i] [2];
				tileScript.upLeft_y = tiles [i] [3];
            }
        }
    }
    
    //charge les enemis
    private void loadEnemis() {
        if (level.enemisPresent()) {
            int[][] nmCoords = level.getEnemyCoords();
            for (int i = 0; i < nmCoords.Length; i++) {
				RatController ratScript = null;
				GameObject ratClone = Instantiate (enemy, new Vector3 (0, 0, 1), Quaternion.identity);
				ratScript = ratClone.GetComponent<RatController>();
            
				if (ratScript != null) {
					ratScript.sizeCase = caseWidth;
					ratScript.upLeft_x = nmCoords[i][0];
					ratScript.upLeft_y = nmCoords[i][1];  
                }
            }
        }
    }

    //charge les signes sur les tiles
    private void loadSigns() {
        TileController tileScript = null;
        int[][] tileSignsCoord = level.getSignsCoords();
        if (level.getSignsCoords() != null) {
            // Iterates tileSigns, so the level's sign coordinates must have at least as many
            // entries as tileSigns.
            for (int i = 0; i < tileSigns.Length; i++) {
                GameObject tileClone = Instantiate(tileSigns[i], new Vector3(0, 0, -1), Quaternion.identity);
                tileScript = tileClone.GetComponent<TileController>();
                if (tileScript != null) {
                    tileScript.width = 1;
                    tileScript.height = 1;
                    tileScript.sizeCase = caseWidth;
                    tileScript.upLeft_x = tileSignsCoord[i][0];
                    tileScript.upLeft_y = tileSignsCoord[i][1];
                }
            }
        }
    }

    //charge le joueur
    private void loadPlayer() {
        playerClone.SetActive(true);
        // Position is reset before the controller places the player from upLeft_x and upLeft_y.
        playerClone.transform.position = new Vector3(0f, 0f, -1f);
        PlayerController playerScript = playerClone.GetComponent<PlayerController>();

        playerScript.sizeCase = caseWidth;
        playerScript.upLeft_x = level.getPlayerPosition()[0];
        playerScript.upLeft_y = level.getPlayerPosition()[1];  
    }

    //charge les positions des tiles
    private void loadTiles() {
        tiles = new int[level.getTilesCoords().Length][];
        for (int i = 0; i < level.getTilesCoords().Length; i++) {
            tiles[i] = level.getTilesCoords()[i];
        }
    }

    //sauvegarde les positions des case bonus
    private void loadBonusCases() {
        bonusCase = level.getBonusGridCase();
    }
    //historic
    public void addHistory(Direction dir) {
        historicGame.Add(dir);
    }
    
    public List<Direction> getHistoryGame() {
        return historicGame;
    }
    public int getNbreMagic() {
        return nbremagic;
    }

    public void addMagic() {
        nbremagic++;
    }
    /// <summary>
    /// Runs from Start, after every Awake, so tags like "playerData" and "meilleurScore" are found;
    /// the stored best score is passed on before the board is built.
    /// </summary>
    protected IEnumerator init() {
        int[] levelData;
        if (GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.data().TryGetValue(level.getNiveau(), out levelData)) {
            GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().saveTempBestScore(levelData[0]);
        } else {
            GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<BestScore>().saveTempBestScore(0);
        }
        paintGrid();
        paintTiles();
        loadPlayer();
        loadEnemis();
        loadSigns();
        // History is cleared after building so nothing recorded during setup counts as a move.
        historicGame = new List<Direction>();
        yield return null;
    }
}
