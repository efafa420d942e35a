////////////////////////////////////////
//Attention, importer nécessairement le programme InputScript pour éviter des erreurs de déplacement
////////////////////////////////////////


using UnityEngine;

using System.Collections;

using Assets.Assets.Scripts;



public class TileController : MonoBehaviour 

{

	//Dimension du bloc (placer dans l'éditeur)

	public int width;

	public int height;

	

	//Position haut gauche du bloc (en nombre de cases à partir du haut gauche)

	public int upLeft_x;

	public int upLeft_y;

	

	//Taille de la case (Dans l'éditeur)

	public float sizeCase;

	

	//La couleur de la tile

	public Color32 color;

	

	//Le choix de la couleur 1 pour bleu 2 pour vert 3 pour jaune 4 pour rouge 5 pour goutte (quand on attrape)

	public int choice;

	

	//L' inputScript

	public InputScript input;

	

	//La fumée
	public ParticleSystem smoke;
	
	//Les etincelles
	public ParticleSystem etincelles;
	
	//taille definie
	public bool sizeSet;
	
	
	
	/// <summary>
	/// Gap between grid cells; every size and position formula below adds it between cells.
	/// </summary>
	protected float espacement = 0.015f;

	//Le background en GameObject

	protected GameObject background;

	

	protected Transform t;

	

	//Enumérateur de blocage des blocs pendant les coroutines de déplacement

	protected IEnumerator coroutine;

	

	protected bool coroutineIsRunning;

	

	protected bool coroutineWaitIsRunning;

	

	protected Renderer rend;

	

	protected Vector3 lastCoord = new Vector3();

	protected bool triggerbloqued = true;

	

	protected CheckGravityCoroutine check;
	
	protected soundScript ss;

	/// <summary>
	/// Cached so the input lock in WaitCoroutine does not allocate a new wait each move.
	/// </summary>
	protected WaitForSeconds waitCoroutine = new WaitForSeconds(0.4f);

	

	//Bool fixe nécessaire pour s'assurer que la tile ne bougera plus

	public bool fixe;
	
	public bool definitlyFixed;
	
	//bool pour assurer la bonne gestion de la gravité
	public bool gravitycor;
	
	///////////
	//SERVICE//
	///////////
	
	//Vecteur position initial du touch
	protected Vector2 firstPosition = new Vector2();
	
	//Autres variables non utilisés mais à garder par sécurité
	private Vector3 triggerHo = new Vector3(0f, 0f, 0f);

	

	private Vector3 triggerVe = new Vector3(0f, 0f, 0f);

	

	protected AudioSource audiol = new AudioSource();


	

	void OnEnable()

	{

		HandlerGravity.HOnGravity += Handler_OnGravity;

		HandlerGravity.HOffGravity += Handler_OffGravity;

		HandlerGravity.HDirect += HandlerGo;

	}

	
	/// <summary>
	/// Every tile receives every direction event, so each one checks its own locks before moving.
	/// </summary>
	void HandlerGo(Direction dir)
	{
		Vector3 deplacement = new Vector3(0f, 0f, 0f);
		switch (dir)
		{
				case Direction.up :
					// A move is refused while sliding, during the 0.4 s input lock, or when fixed;
					// this keeps one slide per tile at a time.
					if (!coroutineIsRunning && !coroutineWaitIsRunning && !fixe && !definitlyFixed)
					{
						// The start position is saved before moving so a collision can snap the
						// tile back to it.
						saveCoord();
						StartCoroutine(WaitCoroutine());
						deplacement = new Vector3(0f, sizeCase + espacement, 0f);
						coroutine = TranslateTab(deplacement);
						StartCoroutine(coroutine);
						// Flags the grid to re-check the board once tiles have moved.
						background.GetComponent<ConstructGrid>().checkMovement = true;
					}
					break;
				case Direction.right :
					if (!coroutineIsRunning && !coroutineWaitIsRunning && !fixe && !definitlyFixed)
					{
						saveCoord();
						StartCoroutine(WaitCoroutine());
						deplacement = new Vector3(sizeCase + espacement, 0f, 0f);
						coroutine = TranslateTab(deplacement);
						StartCoroutine(coroutine);
						background.GetComponent<ConstructGrid>().checkMovement = true;
					}
					break;
				case Direction.down :
					if (!coroutineIsRunning && !coroutineWaitIsRunning && !fixe && !definitlyFixed)
					{
						saveCoord();
						StartCoroutine(WaitCoroutine());
						deplacement = new Vector3(0f, -sizeCase - espacement, 0f);
						coroutine = TranslateTab(deplacement);
						StartCoroutine(coroutine);
						background.GetComponent<ConstructGrid>().checkMovement = true;
					}
					break;
				case Direction.left :
					if (!coroutineIsRunning && !coroutineWaitIsRunning && !fixe && !definitlyFixed)
					{
						saveCoord();
						StartCoroutine(WaitCoroutine());
						deplacement = new Vector3(-sizeCase - espacement, 0f, 0f);
						coroutine = TranslateTab(deplacement);
						StartCoroutine(coroutine);
						background.GetComponent<ConstructGrid>().checkMovement = true;
					}
					break;
		}
		
	}
	

	

	void Handler_OffGravity()

	{

		gravitycor = false;

	}

	

	void Handler_OnGravity()

	{

		gravitycor = true;

	}

	

	/// <summary>
	/// Unsubscribing mirrors OnEnable so disabled or destroyed tiles no longer receive static
	/// events.
	/// </summary>
	void OnDisable()

	{

		HandlerGravity.HOnGravity -= Handler_OnGravity;

		HandlerGravity.HOffGravity -= Handler_OffGravity;

		HandlerGravity.HDirect -= HandlerGo;

	}

	

	//Voir TileInit.cs

	void Awake()

	{

		background = GameObject.FindGameObjectWithTag("background");

	}

	

	virtual protected void Start () 

	{

		setSizeAndPosition(); //Voir le script TileInit.cs

		ss = GameObject.Find("Sound").GetComponent<soundScript>();

		

		t = GetComponent<Transform>();

		input = GameObject.Find("Input").GetComponent<InputScript>();
		
		GetComponent<TileAppScript>().lightSign(false);

	}

	

	void OnTriggerEnter2D(Collider2D other)

	{

		if(!triggerbloqued)

		{

			if(coroutineIsRunning)

			{

				// On contact mid-slide the slide stops and the tile returns to the position saved
				// before the move.
				StopCoroutine(coroutine);

				coroutineIsRunning = false;

				// Translate takes an offset, so subtracting the current position moves the tile
				// exactly onto lastCoord.
				t.Translate(lastCoord - t.position);

			}

		}

	}

	

	//Permet de corriger le bug de position trop proche des murs

	virtual protected void FixedUpdate () 

	{
		// Cleared every physics step, so the raycast check below always runs.
		triggerbloqued = false;

		if(triggerLike() && !triggerbloqued)

		{

			if(coroutineIsRunning)

			{

				StopCoroutine(coroutine);

				coroutineIsRunning = false;

				t.Translate(lastCoord - t.position);

			}

		}

	}

	

	//Vérifie en raytracing que la tile n'est pas collée à un mur ou à une autre tile en prenant en compte la taille de la tile et de l'espacement

	protected bool triggerLike()

	{

		// Casts four rays just outside the tile edges, offset by a third of the gap, to catch a
		// touching wall or tile the trigger misses.
		if(!triggerbloqued)

		{
					if(coroutineIsRunning)

					{

						//Représente le trigger en image Debug pour les tests

						Debug.DrawRay(t.position + new Vector3(-0.5f * intTofloat(width) - espacement/3f, -0.5f*intTofloat(height) - espacement/3f, 0f), new Vector3(0f, intTofloat(height) + 2f*espacement/3f, 0f), Color.red, 0.1f);

						Debug.DrawRay(t.position + new Vector3(0.5f * intTofloat(width) + espacement/3f, -0.5f*intTofloat(height) - espacement/3f, 0f), new Vector3(0f, intTofloat(height) + 2f*espacement/3f, 0f), Color.red, 0.1f);

					

						Debug.DrawRay(t.position - new Vector3(0.5f * intTofloat(width) + espacement/3f, 0.5f*intTofloat(height) + espacement/3f, 0f), new Vector3(intTofloat(width) + 2f*espacement/3f, 0f, 0f), Color.red, 0.1f);

						Debug.DrawRay(t.position - new Vector3(0.5f * intTofloat(width) + espacement/3f, -0.5f*intTofloat(height) - espacement/3f, 0f), new Vector3(intTofloat(width) + 2f*espacement/3f, 0f, 0f), Color.red, 0.1f);



						//Vérification du raytrace

						 if(Physics2D.Raycast(t.position + new Vector3(-0.5f * intTofloat(width) - espacement/3f, -0.5f*intTofloat(height) - espacement/3f, 0f), Vector2.up, intTofloat(height) + 2f*espacement/3f))

		   				 {

		   					return true;

		   				 }

		  			 

		  			 if(Physics2D.Raycast(t.position + new Vector3(0.5f * intTofloat(width) + espacement/3f, -0.5f*intTofloat(height) - espacement/3f, 0f), Vector2.up, intTofloat(height) + 2f*espacement/3f))

		   				 {

		   					return true;

		   				 }



		  			 if(Physics2D.Raycast(t.position - new Vector3(0.5f * intTofloat(width) + espacement/3f, 0.5f*intTofloat(height) + espacement/3f, 0f), Vector2.right, intTofloat(width) + 2f*espacement/3f))

     				 {

     					return true;

     				 }

		  			 

		  			 if(Physics2D.Raycast(t.position - new Vector3(0.5f * intTofloat(width) + espacement/3f, -0.5f*intTofloat(height) - espacement/3f, 0f), Vector2.right, intTofloat(width) + 2f*espacement/3f))

     				 {

     					return true;

     				 }

					}

		}

		return false;

	}

	

	//Permet de déplacer la tile

	protected IEnumerator TranslateTab(Vector3 end)

	{

		etincelles.Stop ();

		ss.playSound ();
		
		coroutineIsRunning = true;

				// Ten frames: 5 × 10/600 plus 5 × 110/600 sum to exactly 1, so the tile travels
				// the full displacement; the first five give a slow start.
				for(int i = 0; i < 10; i++)

				{
					//Anime un petit déplacment avant le déplacment global normal de la tile :
					
					if(i < 5)
					{
						t.Translate(end * 10f/600f);
					} else {
			
						t.Translate(end * 110f/600f);
					}
					yield return null;
				}
		
		
				// Reached only when the slide is not stopped by a collision, which clears the flag
				// itself.
				coroutineIsRunning = false;
		ss.soundIsPlaying = false;

	}

	

	protected IEnumerator WaitCoroutine()

	{

		//Empêche de faire de nouveau appel à la fonction déplacement jusqu'à ce que waitCoroutine soit fini

		coroutineWaitIsRunning = true;

		yield return waitCoroutine;

		coroutineWaitIsRunning = false;

	}

	

	//Fixe la taille et la position. Voir TileInit.cs

	virtual protected void setSizeAndPosition ()

	{

		BoxCollider2D col = GetComponent<BoxCollider2D>();

		// The collider is slightly under one unit per cell plus the shared gaps, e.g. width 2
		// gives 0.982 + 0.0075, so neighbours do not overlap.
		col.size = new Vector2(0.982f+(width - 1)*espacement/width, 0.982f+(height-1) * espacement/height);

		gameObject.transform.Translate (getTransformX (upLeft_x), getTransformY (upLeft_y), 0, null);

		// Scale covers width cells and the width-1 gaps between them, e.g. width 2 with sizeCase 1
		// gives 2.015.
		gameObject.transform.localScale = new Vector3 (width*sizeCase + (width-1)*espacement, height*sizeCase + (height-1)*espacement, 1);

		
		sizeSet = true;
	}

	

	//Retourne la position x selon la position cartésienne x dans la grille

	protected float getTransformX(int x)

	{

		// The grid's left edge is at -2.5; adding gaps and cells before column x plus half the
		// tile's span gives its center.
		return -2.5f + (x+1)*espacement + x*sizeCase + 0.5f*intTofloat(width);

	}

	

	//Retourne la position y selon la position cartésienne y dans la grille

	protected float getTransformY(int y)

	{

		// Mirror of getTransformX: the top edge is at 2.5 and rows go downward.
		return 2.5f - (y+1)*espacement - y*sizeCase - 0.5f*intTofloat(height);

	}

	

	//Retourne la longueur en fonction de la longueur en intervale et de l'espacement

	protected float intTofloat(int size)

	{

		// Span of size cells with size-1 gaps between them, e.g. 3 cells of 1 gives 3.03.
		return size*sizeCase + espacement*(size -1);

	}

	

	protected bool checkIfTileInGrid()

	{

		return true;

	}

	

	protected void saveCoord()

	{

		lastCoord = t.localPosition;

	}

	

	public void setFixe(bool cond)

	{

		fixe = cond;

	}
	
	public void setDefinitlyFixed()
	{
		definitlyFixed = true;
	}

	

	public bool isFixed()

	{

		return fixe;

	}
	
	public void lightSign()
	{
		
		GetComponent<TileAppScript>().lightSign(true);
	}

	

	protected IEnumerator DeblockTiles()

	{

		// Gravity handling stays on for 0.6 s before being released.
		yield return new WaitForSeconds(0.6f);

		gravitycor = false;


	}
	
	
	
}
