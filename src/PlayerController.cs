/*
 * Runs the player's grid powers: teleport, a lightning strike on one tile or enemy, a blast that
 * clears the eight tiles around the player, and freeing a single tile so it can move. Each public
 * power method opens the explanation panel. Its first call for a save only shows the explanation
 * and stores a PlayerPrefs flag keyed with partie. On later calls the power spends a charge
 * through PlayerDataManager's PlayerData and calls cg.addMagic. Lightning and move-one work in two
 * steps: the public method arms a flag, and FixedUpdate spends the next mouse click that a raycast
 * lands on a valid target. Start caches partie, anim, eclairScript and cg, and every power depends
 * on those values.
 */
using System.Collections.Generic ;
using System.Collections ;

using UnityEngine.UI;
using System.Xml.Serialization;

using UnityEngine.Assertions;
using UnityEngine;
using Assets.Assets.Scripts;
using System;

public class PlayerController : PersonnageController 
{
	public ParticleSystem disparition;
	
    
    public AudioSource electric; 
	public ParticleSystem apparition;
	public ParticleSystem lightning;
    public ParticleSystem aura;
    public GameObject eclair;
	public Text explainText;
    public AudioSource teleportSound;
    public AudioSource bigbangSound;
    public AudioSource eclairSound;
	/// <summary>
	/// Stays true while a lightning coroutine runs, so FixedUpdate ignores further clicks until
	/// destructOneCaseEffect or destructEnemy clears it.
	/// </summary>
	bool destruction;
	
    ConstructGrid cg;

    /// <summary>
    /// This static event and OnGravity below are raised around this class's movement coroutines, so
    /// other scripts can tell when a gravity move or teleport starts and ends.
    /// </summary>
    public delegate void GravityOff();
    public static event GravityOff OffGravity;
    
    public delegate void GravityOn();
    public static event GravityOn OnGravity;
    Animator anim;
    /// <summary>
    /// Set by destructione and cleared by either lightning coroutine once the strike completes.
    /// </summary>
    bool attemptDestructOneCase;
    public bool attemptSelectOneCase;
    /// <summary>
    /// Set once a tile has been freed, which blocks another selection. deblocAllTilesCoroutine
    /// clears it when a direct move arrives.
    /// </summary>
    public bool selected;
    StartEndLightning eclairScript;
    /// <summary>
    /// Save name appended to the PlayerPrefs keys, so each save has its own set of
    /// already-explained flags.
    /// </summary>
    string partie;




    override protected void Awake()
    {
        base.Awake();
    }

    void OnEnable()
    {
        // The same three handlers are removed in OnDisable, so the static events keep no reference
        // to a disabled controller.
        HandlerGravity.HOnGravity += Handler_OnGravity;
        HandlerGravity.HOffGravity += Handler_OffGravity;
        HandlerGravity.HDirect += HandlerGo;
    }

    private void Handler_OffGravity()
    {
        persoGravity = false;
    }

    private void Handler_OnGravity()
    {
        persoGravity = true;
    }

    /// <summary>
    /// A direct move ends a move-one selection: selected is cleared at once, and the tiles are
    /// unblocked half a second later while Go runs.
    /// </summary>
    void HandlerGo(Direction dir)
    {
        StartCoroutine(deblocAllTilesCoroutine());
        Go(dir);
    }

    void OnDisable()
    {
        HandlerGravity.HOnGravity -= Handler_OnGravity;
        HandlerGravity.HOffGravity -= Handler_OffGravity;
        HandlerGravity.HDirect -= HandlerGo;
    }

	override protected void Start () 
	{
        base.Start();
		//probleme initilisation lorsqu'on vient du chargement
        partie = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().getName();
        anim = GameObject.FindGameObjectWithTag("playerAppChild").GetComponent<Animator>();
        eclairScript = eclair.GetComponent<StartEndLightning>();
        eclair.SetActive(false);
        cg = GameObject.FindGameObjectWithTag("background").GetComponent<ConstructGrid>();
		
       

	}
    protected override void FixedUpdate()
    {
        base.FixedUpdate();
        // The player is clamped to the grid only while no coroutine or gravity move is changing
        // the position.
        if(coroutineIsRunning!=true && persoGravity!=true)
        {
            clampPlayerOnGrid();
        }
        // A click only counts while lightning is armed and no strike is playing. destruction turns
        // true before the effect starts, so repeated clicks during the effect do nothing.
        if(Input.GetMouseButtonDown(0) && attemptDestructOneCase && !destruction)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            Physics.Raycast(ray, out hit);
            // The result of Raycast is ignored, and a miss shows up here as a null hit.transform.
            if (hit.transform != null )
            {
                if(hit.transform.tag == "tile")
                {
                    destructOneCase(hit.collider.gameObject);
                }
                 if(hit.transform.tag == "ratEnemy")
                {
                     // The coroutine is started by name, passing the clicked enemy collider's
                     // object as its single argument.
                     StartCoroutine("destructEnemy" ,hit.collider.gameObject);
                }
            }
        }
        // Spends one move-one charge. It then blocks every tile and unfixes only the clicked
        // tile's parent, so that tile alone stays movable until deblocAllTilesCoroutine unblocks
        // them all.
        if(Input.GetMouseButtonDown(0) && attemptSelectOneCase && !selected)
        {
             Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            Physics.Raycast(ray, out hit);
            if (hit.transform != null && hit.transform.tag == "tile")
            {
                GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.setPowerMoveOne(-1);
                cg.addMagic();
                blocAllTiles(true);
                hit.transform.parent.GetComponent<TileController>().setFixe(false);
                hit.transform.parent.GetComponent<TileController>().etincelles.Play();
                selected = true;
                attemptSelectOneCase = false;
                GameObject.FindGameObjectWithTag("playerApp").transform.GetChild(0).GetComponent<Animator>().SetInteger("state",5);
                

            }
        }

    }
   
   
    /// <summary>
    /// Moves by vector in nbreitera equal per-frame steps. A fall (vector.y &lt; 0, neither
    /// aspiration nor roue) uses 3 steps, so (0,-1,0) moves -0.333 per frame; every other move uses
    /// 5 steps. persoGravity stays true throughout, which stops FixedUpdate from clamping mid-move.
    /// </summary>
    protected override IEnumerator GravityCor(Vector3 vector)
    {
        
        persoGravity = true;
        OnGravity();
        int nbreitera = 5;
        if(vector.y < 0 && !aspiration && !roue)
        {
        anim.SetInteger("state", 1);
        nbreitera = 3;
         }
        lastCoord = t.position;
        for (int i = 0; i < nbreitera; i++)
        {
            t.Translate(vector / nbreitera);
            yield return null;
        }
        // After a fall, a 2D raycast goes along vector for 0.7 of sizeCase from a point offset
        // from the player. If something is hit, the animator switches to state 2.
        if(vector.y <0 && !aspiration && !roue && Physics2D.Raycast(t.position + new Vector3(0.5f*intTofloat(width) - espacement,- (factorGravity*0.5f)*intTofloat(width), 0), vector, sizeCase*0.7f))
        {
        anim.SetInteger("state", 2);

        }
        OffGravity();
        persoGravity = false;
    }
	
	//Power

	/**
	 * téléportation
	 */
	 public void teleport()
        {
		 // The charge count is read first but used only when the explanation has already been
		 // shown.
		 int powerTeleport = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.getPowerTeleport();
         GameObject.Find("explainPanel").GetComponent<explainPanelManager>().init();

		// On the first call per save this branch only shows the explanation, so no teleport
		// happens and no charge is spent.
		if(PlayerPrefs.GetInt("explainTeleport" + partie) != 1)
            {
                GameObject.Find("explainPanel").GetComponent<explainPanelManager>().tele();
                  PlayerPrefs.SetInt("explainTeleport" + partie, 1);
            }
            else if(powerTeleport > 0)
		{
            GameObject.FindGameObjectWithTag("playerApp").transform.GetChild(0).GetComponent<Animator>().SetInteger("state", 4);
			// OnGravity is raised here, and the matching OffGravity comes at the end of
			// teleportCoroutine, so listeners see the whole teleport as one move.
			OnGravity();
			List<int[]> l = new List<int[]>();
			GameObject[] gridCases = GameObject.FindGameObjectsWithTag("gridCase");
			
			// A grid case carries either a CaseScript or a CaseBainScript, and only unoccupied
			// cases become candidate destinations.
			for(int i = 0; i < gridCases.Length; i ++)
			{
				if(gridCases[i].GetComponentInChildren<CaseScript>() != null)
				{
				if(gridCases[i].GetComponentInChildren<CaseScript>().isOccupied() == false)
				{
					l.Add(gridCases[i].GetComponentInChildren<CaseScript>().getCoord());
				}
                 
            	}
				else if(gridCases[i].GetComponentInChildren<CaseBainScript>().isOccupied() == false)
				{
					l.Add(gridCases[i].GetComponentInChildren<CaseBainScript>().getCoord());
				}


			}
			// UnityEngine.Random.Range with int arguments excludes the maximum, so the index falls
			// in 0 to l.Count - 1.
			int[] couple = l[UnityEngine.Random.Range(0,l.Count)];
			
			//Lancement des animation et effet
            GameObject.FindGameObjectWithTag("playerAppChild").GetComponent<Animator>().SetInteger("state", 6);

			disparition.Play();
            teleportSound.Play();
            StartCoroutine(teleportCoroutine(couple[0] , couple[1]));
            // The charge is spent at once, while the teleport animation is still running.
            GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.setPowerTeleport(-1);
            cg.addMagic();
            
		}
	}
	
	/*Coroutine permettant une transition propre avec un temps de réponse pour les animation/sons/etc...
	 * @param x : nouvelles coordonnée en x du joueur 
	 * @param y : nouvelles coordonénées en y du joueur.
	 * */
    protected IEnumerator teleportCoroutine(int x, int y)
    {
        
        // Timing: 1.5 s for the vanish effect, the jump to the new cell, 0.15 s, the appear
        // effect, 1.5 s, the end animation, then 0.5 s before gravity resumes. That makes about
        // 3.65 s in total.
        explainText.text = GameObject.FindGameObjectWithTag("levelText").GetComponent<setStringScene>().teleportText;
        yield return new WaitForSeconds(1.5f);
		
        t.position = new Vector3(0,0,-1);
		
		setPosition(x,y);
		yield return new WaitForSeconds(0.15f);
		apparition.Play();
        teleportSound.Play();
        yield return new WaitForSeconds(1.5f);
		
		GameObject.FindGameObjectWithTag("playerAppChild").GetComponent<Animator>().SetInteger("state", 7);
		
        yield return new WaitForSeconds(0.5f);
        OffGravity();
        explainText.text = string.Empty;

        yield return null;
        
    }
	/* * Lancement de la préparation du pouvoir de destruction
	* */
	public void destructione()
	{
        GameObject.Find("explainPanel").GetComponent<explainPanelManager>().init();

		int powerOneCase = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.getPowerEclair();
		if(PlayerPrefs.GetInt("explainEclair" + partie) != 1)
            {
                GameObject.Find("explainPanel").GetComponent<explainPanelManager>().lightning();
                PlayerPrefs.SetInt("explainEclair" + partie, 1);
				
            }
			else 
			{if(powerOneCase > 0)
			{
				if(attemptDestructOneCase != true)
				{
				attemptDestructOneCase = true;
                GameObject.FindGameObjectWithTag("playerApp").transform.GetChild(0).GetComponent<Animator>().SetInteger("state", 4);
                explainText.text = GameObject.FindGameObjectWithTag("levelText").GetComponent<setStringScene>().eclairText;
				
				}
				else
				{
					attemptDestructOneCase = false;
                    GameObject.FindGameObjectWithTag("playerApp").transform.GetChild(0).GetComponent<Animator>().SetInteger("state", 5);
                    explainText.text = string.Empty;

                }
			}
			}
	}
	/*
	 * Lancement de l'animation de destruction
	 * @param tile la GameObject a detruire
	 * */
	  public void destructOneCase(GameObject tile)
	  {
		  // The charge is spent before the effect coroutine starts. destruction then blocks new
		  // clicks until the effect ends.
		  GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.setPowerEclair(-1);

          cg.addMagic();
		  destruction = true;
		  StartCoroutine(destructOneCaseEffect(tile));
		
	  }
	  /*
	   * Version simplifiée pour la destruction d'un enemi
	   * @param tile l'enemi a detruire
	   * */
	   protected IEnumerator destructEnemy(GameObject obj)
	  {
          destruction = true;
          GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.setPowerEclair(-1);

          cg.addMagic();
          GameObject tile = obj.transform.parent.gameObject;
		  lightning.Play();
          electric.Play();
          eclairSound.Play();
          eclair.SetActive(true);
          eclairScript.start = this.gameObject;
          eclairScript.end = obj;
          eclairScript.eclair();
		  yield return new WaitForSeconds(1);
          electric.Stop();
          eclair.SetActive(false);
          tile.GetComponent<RatController>().disparition.Play();
		  yield return new WaitForSeconds(1);
          RaycastHit hit;
		  Physics.Raycast(tile.transform.position + new Vector3(0,0,4), new Vector3(0,0,-5), out hit);
		  
		  if(hit.transform != null && hit.transform.tag == "ratApp")
		  {
			  Destroy(hit.transform.parent.gameObject);
		  }
		  Destroy(tile);
          GameObject.FindGameObjectWithTag("playerAppChild").GetComponent<Animator>().SetInteger("state", 5);

          attemptDestructOneCase = false;
          destruction = false;
          explainText.text = string.Empty;

          yield return null;
	  }
	 /*
	  * Coroutine permettant de gérer la destruction d'une case et les effets audio/visuels 
	  * @param obj la GameObject a detruire
	  * */
    protected IEnumerator destructOneCaseEffect(GameObject obj)
    {
        explainText.text = GameObject.FindGameObjectWithTag("levelText").GetComponent<setStringScene>().eclairTextBis;
        GameObject tile = obj.transform.parent.gameObject;
        
		lightning.Play();
        electric.Play();
        eclairSound.Play();
        eclair.SetActive(true);

        
        

        eclairScript.start = this.gameObject;
        eclairScript.end = obj;
        eclairScript.eclair();
        yield return new WaitForSeconds(1);
        electric.Stop();
        eclair.SetActive(false);
		
        if ((tile.GetComponent<TileController>().height < 2 && tile.GetComponent<TileController>().width < 2))
        {
            tile.GetComponent<TileController>().smoke.Play();
            yield return new WaitForSeconds(1);
            Destroy(tile);
        }


        GameObject.FindGameObjectWithTag("playerAppChild").GetComponent<Animator>().SetInteger("state", 5);


        attemptDestructOneCase = false;
        destruction = false;
        explainText.text = string.Empty;

        yield return null;
    }
	  	
	 /*
	  * Fonction public lançant la prépartion du pouvoir "explosion"
	  * */
	  public void bigDestruction()
	  {
        GameObject.Find("explainPanel").GetComponent<explainPanelManager>().init();

        int powerbigBang = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.getPowerBigBang();
		if(PlayerPrefs.GetInt("explainBig" + partie) != 1)
            {

                GameObject.Find("explainPanel").GetComponent<explainPanelManager>().big();
                PlayerPrefs.SetInt("explainBig" + partie, 1);
				

            }
		else if(powerbigBang > 0)
		{
		List<GameObject> l = findTileTouchPlayer();
		StartCoroutine(bigDestructionEffect(l));
        GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.setPowerBigBang(-1);
            cg.addMagic();
		}
	  }

	  /* Coroutine pour gérer les effets de la explosion
	   * @params liste, liste des cases aux alentours du joueurs
	   * */
	  protected IEnumerator bigDestructionEffect(List<GameObject> liste)
	  {
        Camera cam = GameObject.Find("Main Camera").GetComponent<Camera>();
        explainText.text = GameObject.FindGameObjectWithTag("levelText").GetComponent<setStringScene>().bigBangText;
        aura.Play();
        bigbangSound.Play();
        
        // Shakes the camera with four alternating 0.3 offsets 0.1 s apart. The offsets cancel, so
        // the camera ends where it started.
        cam.transform.Translate(new Vector3(-0.3f,0,0));
        yield return new WaitForSeconds(0.1f);
        cam.transform.Translate(new Vector3(0.3f, 0, 0));
        yield return new WaitForSeconds(0.1f);
        cam.transform.Translate(new Vector3(-0.3f, 0, 0));
        yield return new WaitForSeconds(0.1f);
        cam.transform.Translate(new Vector3(0.3f, 0, 0));
        yield return new WaitForSeconds(0.1f);
		// Every tile gets its smoke effect before any is destroyed, so they all vanish together
		// after one second.
		if(liste.Count > 0)
		{
			for(int i =0; i < liste.Count;i++)
			{
				liste[i].GetComponent<TileController>().smoke.Play();
			}
			yield return new WaitForSeconds(1);
			for(int i =0; i < liste.Count;i++)
			{
				Destroy(liste[i]);
			}
			
			yield return null;
			
		}
        explainText.text = string.Empty;
       
    
	  }
	  
	  /* Trouve les cases aux alentours du joueur
	   * */
	  private List<GameObject> findTileTouchPlayer()
	  {
		  List<GameObject> l = new List<GameObject>();
		  if(isTileHere(new Vector3(0,sizeCase,0)) != null)
		  {
			  l.Add(isTileHere(new Vector3(0,sizeCase,0)));
		  }
		    if(isTileHere(new Vector3(sizeCase,sizeCase,0)) != null)
		  {
			  l.Add(isTileHere(new Vector3(sizeCase,sizeCase,0)));
		  }
		       if(isTileHere(new Vector3(sizeCase,0,0)) != null)
		  {
			  l.Add(isTileHere(new Vector3(sizeCase,0,0)));
		  }
		       if(isTileHere(new Vector3(sizeCase,-sizeCase,0)) != null)
		  {
			  l.Add(isTileHere(new Vector3(sizeCase,-sizeCase,0)));
		  }
		       if(isTileHere(new Vector3(0,-sizeCase,0)) != null)
		  {
			  l.Add(isTileHere(new Vector3(0,-sizeCase,0)));
		  }
		       if(isTileHere(new Vector3(-sizeCase,-sizeCase,0)) != null)
		  {
			  l.Add(isTileHere(new Vector3(-sizeCase,-sizeCase,0)));
		  }
		       if(isTileHere(new Vector3(-sizeCase,0,0)) != null)
		  {
			  l.Add(isTileHere(new Vector3(-sizeCase,0,0)));
		  }
		       if(isTileHere(new Vector3(-sizeCase,sizeCase,0)) != null)
		  {
			  l.Add(isTileHere(new Vector3(-sizeCase,sizeCase,0)));
		  }
		  
		  return l;
	  }
	  
	  //Permet de bloquer toutes les GraphicsTiles
    /* bloque ou débloque les case
     * @param cond : true pour bloquer les cases
     * */
    private void blocAllTiles(bool cond)
    {
        GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tiles");
        for (int i = 0; i < tiles.Length; i++)
        {
            tiles[i].GetComponent<TileController>().setFixe(cond);
        }
    }

    /* déverouille les case en attendant la fin de l'animation*/
    protected  IEnumerator deblocAllTilesCoroutine()
    {
        // selected is cleared before the wait, so a new selection can begin while the tiles are
        // still blocked.
        selected = false;
        yield return new WaitForSeconds(0.5f);
        blocAllTiles(false);
        explainText.text = string.Empty;
        yield return null;
    }
    /* Prépare le déplacement d'une case (libération de l'anomalie gravitationnelle)*/
	  public void moveOne()
	  {
        GameObject.Find("explainPanel").GetComponent<explainPanelManager>().init();

        int powerMoveOne = GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().DataPlayer.getPowerMoveOne();
		if(PlayerPrefs.GetInt("explainMove" + partie) != 1)
            {
                
                GameObject.Find("explainPanel").GetComponent<explainPanelManager>().moveOne();
                PlayerPrefs.SetInt("explainMove" + partie, 1);

            }
		else if(powerMoveOne > 0)
		{
			if(attemptSelectOneCase != true)
			{
                GameObject.FindGameObjectWithTag("playerApp").transform.GetChild(0).GetComponent<Animator>().SetInteger("state", 4);
				attemptSelectOneCase = true;
                explainText.text = GameObject.FindGameObjectWithTag("levelText").GetComponent<setStringScene>().moveOneText;
			}
			else
			{
                GameObject.FindGameObjectWithTag("playerApp").transform.GetChild(0).GetComponent<Animator>().SetInteger("state", 5);

                attemptSelectOneCase = false;
                explainText.text = string.Empty;

            }
		}
		  
	  }
    
}
