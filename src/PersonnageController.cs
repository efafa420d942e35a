using UnityEngine;
using System.Collections;
using Assets.Assets.Scripts;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class PersonnageController : MonoBehaviour
{

    public int upLeft_x;//Le coordonné du personnage à son arrivé sur la map(en haut à gauche)
    public int upLeft_y;
    public float sizeCase;//la taille d'une case déterminer par le background
    public InputScript input;//le script qui controle le drag and drop

    //Les variables propres au composant
    protected Transform t;
    protected int width = 1;
    protected int height = 1;
    public int factorGravity = 1;
    protected float espacement = 0.015f;//l'espacement entre deux cases,récupéré directement du background

    //Les variable liées strictement aux déplacements
    protected Vector3 lastCoord = new Vector3();//La dernière position du personnage, ûpdater à chaque début de mouvement
	protected IEnumerator coroutine;//La coroutine du déplacement, variable en propriété privée pour changer les fonctions appelées durant le déplacement
    protected IEnumerator coroutineGravity;
	public bool coroutineIsRunning;//Nécessaire pour le traitement des triggers (si déplacement en cours avec coroutine alors en retour le personnage est positionné à l'endroit d'avant le déplacement)
	protected bool coroutineWaitIsRunning;//Empêche la boucle de recevoir des triggers à une fréquence trop élevée($ des déplacement)
	protected bool isMoving = false;//Empêche tout déplacement tant que le personnage n'a pas fini de se déplacer via la coroutine utilisée
    protected static int UP = 0;
    protected static int RIGHT = 1;
    protected static int DOWN = 2;
    protected static int LEFT = 3;
    protected bool triggerbloqued = true;//gère le prochain trigger pour représenter s'il s'agit d'un trigger crée par le sol d'avant (si oui alors pas de controle)
    protected int direction = -1;//avoir en mémoire la direction du personnage pour faire des raycast à chaque frame en direction de la deseidre pour etre sûr qu'il reste bien sur son tile pendant son déplacement
    protected WaitForSeconds waitCoroutine = new WaitForSeconds(0.4f);//variable qui permet de faire une pause dans le déplacement pour plus de fluidité
	private Vector3 vector = new Vector3(0,0,0);//Vector3 nul utiliser pour représenter un changement nul durant les mouvements

    protected GameObject background;//Le game object du background, récupéré par code via son tag
    protected GameObject check;
    public bool aspiration;
    public bool roue;
    public GameObject cam;
    public Direction gridDirection;

    protected GameObject[] cases;//tableau des cases du background
    protected bool persoGravity;

    // Use this for initialization
    protected virtual void Awake()
    {
        t = GetComponent<Transform>();
        background = GameObject.FindGameObjectWithTag("background");
        check = GameObject.FindGameObjectWithTag("checkCoroutine");


    }


    protected virtual void Start()
    {
        setSizeAndPosition();//modifie la taille du composant dépendament de la taille d'une case(variable interne à récupérer)
        

    }

    //Gère le déplacement dans le cadre d'un trigger pendant un déplacement via la coroutine TranslateTab
    protected void OnTriggerEnter2D(Collider2D other)
    {
        if (!triggerbloqued)
        {
            if (coroutineIsRunning)
            {

                StopCoroutine(coroutine);
                coroutineIsRunning = false;
                // Snaps back to the position saved by saveCoord at the start of the move, so a
                // collision mid-step never leaves the character between two tiles.
                t.Translate(lastCoord - t.position);
            }
            // This second block runs even when no move coroutine was active, so any trigger
            // outside a gravity fall also resets the position to lastCoord.
            if (!persoGravity)
            {
                if (coroutineGravity != null)
                    StopCoroutine(coroutineGravity);
                coroutineIsRunning = false;
                t.Translate(lastCoord - t.position);
            }
        }
    }

    protected virtual void FixedUpdate()
    {
        if(cam != null)
        {
            if (!persoGravity)
            {
                if (!coroutineIsRunning)
                {
                    gridDirection = cam.GetComponent<ReturnDirectionCamera>().direction;
                }
            }
        }
        
        // Cleared every physics step, so a trigger flagged as coming from the previous floor is
        // ignored for at most one frame.
        triggerbloqued = false;//remet le trigger à false à chaque frame

        
        if (coroutineIsRunning)//si le perso se déplace alors il effectue une serie de verif à cahque frame avec des raycast
        {
            if (triggerLike())//Si il y a un trigger d'un des côté il stop tout et se replace à l'endroit avant le début du déplacement
            {
                if (!triggerbloqued)
                {
                    if (coroutineIsRunning)
                    {

                        StopCoroutine(coroutine);
                        coroutineIsRunning = false;
                        t.Translate(lastCoord - t.position);
                    }
                    if (coroutineGravity != null)
                        StopCoroutine(coroutineGravity);
                    coroutineIsRunning = false;
                    t.Translate(lastCoord - t.position);
                }
            }

			// While a step is in progress, a short ray is cast from the side the character is
			// moving away from. If it touches nothing, the character would end up over empty
			// space, so the move is cancelled.
			switch (direction) //raycast pour le verif, en fonction de la direction selon laquelle le personnage se déplace
			{
			case 0://Gauche(bas si gravité horizontale)
				// The ray starts espacement beyond the edge and reaches espacement + 0.1 units,
				// which is only enough to touch a tile lying right next to that side.
				if (!Physics2D.Raycast (t.position - new Vector3 (0, 0.5f * intTofloat (width) + espacement, 0), new Vector3 (0, -sizeCase - espacement, 0), espacement+0.1f)) //Le raycast cherche bien un tile avec lequel touché du regard
				{//si il n'y arrive pas il corrige le mouvement pour que le personnage ne sois pas dans le vide
					StopCoroutine (coroutine);
					t.Translate (lastCoord - t.position);
					coroutineIsRunning = false;
				}
				break;
			case 1://Droite(haut si gravité horizontale)
				if (!Physics2D.Raycast (t.position - new Vector3 (0.5f * intTofloat (width) + espacement, 0, 0), new Vector3 (-sizeCase - espacement, 0, 0), espacement+0.1f)) //Le raycast cherche bien un tile avec lequel touché du regard
				{//si il n'y arrive pas il corrige le mouvement pour que le personnage ne sois pas dans le vide
					StopCoroutine (coroutine);
					t.Translate (lastCoord - t.position);
					coroutineIsRunning = false;
				}
				break;
			case 2://Haut(Droite si gravité horizontale)
				if (!Physics2D.Raycast (t.position + new Vector3 (0, 0.5f * intTofloat (width) + espacement, 0), new Vector3 (0, sizeCase + espacement, 0), espacement+0.1f)) //Le raycast cherche bien un tile avec lequel touché du regard
				{//si il n'y arrive pas il corrige le mouvement pour que le personnage ne sois pas dans le vide
					StopCoroutine (coroutine);
					t.Translate (lastCoord - t.position);
					coroutineIsRunning = false;
				}
				break;
			case 3://Bas(Gauche si gravité horizontale)
				if (!Physics2D.Raycast (t.position + new Vector3 (0.5f * intTofloat (width) + espacement, 0, 0), new Vector3 (sizeCase + espacement, 0, 0), espacement+0.1f)) //Le raycast cherche bien un tile avec lequel touché du regard
				{//si il n'y arrive pas il corrige le mouvement pour que le personnage ne sois pas dans le vide
					StopCoroutine (coroutine);
					t.Translate (lastCoord - t.position);
					coroutineIsRunning = false;
				}
				break;
			}
        }

        // In aspiration mode the exit pulls along both axes at once: horizontally and vertically,
        // each with a dead zone of 0.8 tiles around the exit. With sizeCase 0.9, the dead zone is
        // 0.72 units on each side.
        if (aspiration)
        {
            float detectWidth = 0.8f * sizeCase;

            // The exit is looked up by tag every physics step, so a scene in aspiration mode must
            // contain exactly one usable object tagged "final".
            Transform exit = GameObject.FindGameObjectWithTag("final").transform;

            if (base.transform.position.x > (exit.position.x + detectWidth))
            {
                // factorGravity is rewritten here and stays changed after aspiration, so later
                // fixed-gravity steps reuse the last sign.
                factorGravity = 1;
                Vector3 vec = new Vector3(-factorGravity * (sizeCase + espacement), 0, 0);
                // Two parallel rays, one near each edge of the face turned toward the exit. The
                // fall only starts when both find nothing within half a tile and no fall
                // (persoGravity) is already in progress.
                if (!Physics2D.Raycast(t.position + new Vector3(-(factorGravity * 0.5f) * intTofloat(width), 0.5f * intTofloat(width) - espacement, 0), vec, sizeCase * 0.5f)
                    && !Physics2D.Raycast(t.position + new Vector3(-(factorGravity * 0.5f) * intTofloat(width), -0.5f * intTofloat(width) + espacement, 0), vec, sizeCase * 0.5f) && !persoGravity)
                {
                    coroutineGravity = GravityCor(vec);
                    StartCoroutine(coroutineGravity);
                }
            }
            else if (base.transform.position.x < (exit.position.x - detectWidth))
            {
                factorGravity = -1;
                Vector3 vec = new Vector3(-factorGravity * (sizeCase + espacement), 0, 0);
                if (!Physics2D.Raycast(t.position + new Vector3(-(factorGravity * 0.5f) * intTofloat(width), 0.5f * intTofloat(width) - espacement, 0), vec, sizeCase * 0.5f)
                    && !Physics2D.Raycast(t.position + new Vector3(-(factorGravity * 0.5f) * intTofloat(width), -0.5f * intTofloat(width) + espacement, 0), vec, sizeCase * 0.5f) && !persoGravity)
                {
                    coroutineGravity = GravityCor(vec);
                    StartCoroutine(coroutineGravity);
                }
            }

            if (base.transform.position.y > (exit.position.y + detectWidth))
            {
                factorGravity = 1;
                Vector3 vec = new Vector3(0, -factorGravity * (sizeCase + espacement), 0);
                if (!Physics2D.Raycast(t.position + new Vector3(0.5f * intTofloat(width) - espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f)
                    && !Physics2D.Raycast(t.position + new Vector3(-0.5f * intTofloat(width) + espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f) && !persoGravity)
                {
                    coroutineGravity = GravityCor(vec);
                    StartCoroutine(coroutineGravity);
                }
            }
            else if (base.transform.position.y < (exit.position.y - detectWidth))
            {
                factorGravity = -1;
                Vector3 vec = new Vector3(0, -factorGravity * (sizeCase + espacement), 0);
                if (!Physics2D.Raycast(t.position + new Vector3(0.5f * intTofloat(width) - espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f)
                    && !Physics2D.Raycast(t.position + new Vector3(-0.5f * intTofloat(width) + espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f) && !persoGravity)
                {
                    coroutineGravity = GravityCor(vec);
                    StartCoroutine(coroutineGravity);
                }
            }

        }
        else
        {
            // In roue mode, gravity follows the camera direction read in FixedUpdate. Up pulls
            // toward -y, down toward +y, right toward +x, and left toward -x.
            if (roue)
            {
                if(gridDirection == Direction.up)
                {
                    factorGravity = 1;
                    Vector3 vec = new Vector3(0f, -factorGravity * (sizeCase + espacement), 0f);
                    Vector3 vec2 = new Vector3(0f, -factorGravity * sizeCase * 0.5f, 0f);
                    Debug.DrawRay(t.position + new Vector3(0.5f * intTofloat(width) - espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec2, Color.green, 0.1f);
                    Debug.DrawRay(t.position + new Vector3(-0.5f * intTofloat(width) + espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec2, Color.green, 0.1f);
                    if (!Physics2D.Raycast(t.position + new Vector3(0.5f * intTofloat(width) - espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f)
                    && !Physics2D.Raycast(t.position + new Vector3(-0.5f * intTofloat(width) + espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f) && !persoGravity)
                    {
                        coroutineGravity = GravityCor(vec);
                        StartCoroutine(coroutineGravity);
                    }
                }
                if (gridDirection == Direction.right)
                {
                    factorGravity = -1;
                    Vector3 vec = new Vector3(-factorGravity * (sizeCase + espacement), 0f, 0f);
                    if (!Physics2D.Raycast(t.position + new Vector3(-(factorGravity * 0.5f) * intTofloat(width), 0.5f * intTofloat(width) - espacement, 0), vec, sizeCase * 0.5f)
                    && !Physics2D.Raycast(t.position + new Vector3(-(factorGravity * 0.5f) * intTofloat(width), -0.5f * intTofloat(width) + espacement, 0), vec, sizeCase * 0.5f) && !persoGravity)
                    {
                        coroutineGravity = GravityCor(vec);
                        StartCoroutine(coroutineGravity);
                    }
                }
                if (gridDirection == Direction.down)
                {
                    factorGravity = -1;
                    Vector3 vec = new Vector3(0f, -factorGravity * (sizeCase + espacement), 0f);
                    Vector3 vec2 = new Vector3(0f, -factorGravity * sizeCase * 0.5f, 0f);
                    Debug.DrawRay(t.position + new Vector3(0.5f * intTofloat(width) - espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec2, Color.green, 0.1f);
                    Debug.DrawRay(t.position + new Vector3(-0.5f * intTofloat(width) + espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec2, Color.green, 0.1f);
                    if (!Physics2D.Raycast(t.position + new Vector3(0.5f * intTofloat(width) - espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f)
                    && !Physics2D.Raycast(t.position + new Vector3(-0.5f * intTofloat(width) + espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f) && !persoGravity)
                    {
                        coroutineGravity = GravityCor(vec);
                        StartCoroutine(coroutineGravity);
                    }
                }
                if (gridDirection == Direction.left)
                {
                    factorGravity = 1;
                    Vector3 vec = new Vector3(-factorGravity * (sizeCase + espacement), 0f, 0f);
                    Vector3 vec2 = new Vector3(-factorGravity * sizeCase * 0.5f, 0f, 0f);
                    Debug.DrawRay(t.position + new Vector3(-factorGravity * (0.5f * intTofloat(width) + espacement), -(factorGravity * 0.5f) * intTofloat(width), 0), vec2, Color.green, 0.1f);
                    Debug.DrawRay(t.position + new Vector3(-factorGravity * (0.5f * intTofloat(width) + espacement), factorGravity * 0.5f * intTofloat(width), 0), vec2, Color.green, 0.1f);
                    if (!Physics2D.Raycast(t.position + new Vector3(-factorGravity * (0.5f * intTofloat(width) + espacement), -0.5f * intTofloat(width) + espacement, 0), vec, sizeCase * 0.5f)
                    && !Physics2D.Raycast(t.position + new Vector3(-factorGravity * (0.5f * intTofloat(width) + espacement), 0.5f * intTofloat(width) - espacement, 0), vec, sizeCase * 0.5f) && !persoGravity)
                    {
                        coroutineGravity = GravityCor(vec);
                        StartCoroutine(coroutineGravity);
                    }
                }
            }
            else
            {
              // Fixed gravity is vertical only, and its sign comes from factorGravity: 1 pulls
              // toward -y, -1 toward +y.
              Vector3 vec = new Vector3(0f, -factorGravity * (sizeCase + espacement), 0f);
              Vector3 vec2 = new Vector3(0f, -factorGravity * sizeCase * 0.5f, 0f);
              Debug.DrawRay(t.position + new Vector3(0.5f * intTofloat(width) - espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec2, Color.green, 0.1f);
              Debug.DrawRay(t.position + new Vector3(-0.5f * intTofloat(width) + espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec2, Color.green, 0.1f);
              if (!Physics2D.Raycast(t.position + new Vector3(0.5f * intTofloat(width) - espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f)
              && !Physics2D.Raycast(t.position + new Vector3(-0.5f * intTofloat(width) + espacement, -(factorGravity * 0.5f) * intTofloat(width), 0), vec, sizeCase * 0.5f) && !persoGravity)
              {
                coroutineGravity = GravityCor(vec);
                StartCoroutine(coroutineGravity);
              }
            }
        }
    }



    //Permet de savoir à chaque frame si il y a un trigger à proximité, regarde les 4 cotés afin de savoir si il y a un trigger qui lui est dirigé
    protected bool triggerLike()
    {
        // Four rays run along the outside of the box, each offset by espacement/3. Any hit during
        // a move counts as a collision.
        if (!triggerbloqued)
        {
            if (coroutineIsRunning)
            {
                if (Physics2D.Raycast(t.position + new Vector3(-0.5f * intTofloat(width) - espacement / 3, -0.5f * intTofloat(height) - espacement / 3, 0), Vector2.up, intTofloat(height) + 2 * espacement / 3))
                {
                    return true;
                }
                if (Physics2D.Raycast(t.position + new Vector3(0.5f * intTofloat(width) + espacement / 3, -0.5f * intTofloat(height) - espacement / 3, 0), Vector2.up, intTofloat(height) + 2 * espacement / 3))
                {
                    return true;
                }
                if (Physics2D.Raycast(t.position - new Vector3(0.5f * intTofloat(width) + espacement / 3, 0.5f * intTofloat(height) + espacement / 3, 0), Vector2.right, intTofloat(width) + 2 * espacement / 3))
                {
                    return true;
                }
                if (Physics2D.Raycast(t.position - new Vector3(0.5f * intTofloat(width) + espacement / 3, -0.5f * intTofloat(height) - espacement / 3, 0), Vector2.right, intTofloat(width) + 2 * espacement / 3))
                {
                    return true;
                }
            }
        }
          return false;
		

    }

    //Déplace le personnage sur une case
    protected IEnumerator TranslateTab(Vector3 end)
    {
        // The step is split into 10 frames: 5 × 10/600 plus 5 × 110/600 makes 600/600, which is
        // exactly one full end vector.
        coroutineIsRunning = true;
        for (int i = 0; i < 10; ++i)
        {
            if(i<5)
                t.Translate(end * 10 / 600.0f);
            else
            {
                t.Translate(end * 110 / 600.0f);
                // isMoving is only true during the fast second half of the step.
                isMoving = true;
            }

            yield return null;
        }
        isMoving = false;
        coroutineIsRunning = false;

    }

    //Permet de recaler le perso sur la grille, fonctionne comme un trigger en changeant le position du personnage, à appeler pour que le personnage soi à sa place et pas entre 2 cases
    public void clampPlayerOnGrid()
    {
        // This uses the cell returned by ConstructGrid.getObjectNear, so the character snaps to
        // whatever cell that method reports.
        Debug.Log("coordonnées case :" + background.GetComponent<ConstructGrid>().getObjectNear().x + " , " + background.GetComponent<ConstructGrid>().getObjectNear().y);
        Vector2 v2 = new Vector2(t.position.x, t.position.y);
        t.Translate(background.GetComponent<ConstructGrid>().getObjectNear() - v2);
    }

    //Pour certain cas de gravité on peut avoir besoin de la coroutine mais pas avec les même valeurs que le dessus donc il y a appelle a une fonction qui est redéfinit dans le fils
    protected virtual IEnumerator GravityCor(Vector3 vector)
    {
        yield return null;
    }


    //Coroutine de pause, appelle à chaque mouvement pour éviter le spam
    protected IEnumerator WaitCoroutine()
    {
        coroutineWaitIsRunning = true;
        // Blocks new inputs in Go for 0.4 s after each attempt, even when the move did not start.
        yield return waitCoroutine;
        coroutineWaitIsRunning = false;
    }

    //Setter de la taille du collider en fonction du background et sa position de départ
    protected void setSizeAndPosition()
    {

        BoxCollider2D B = GetComponent<BoxCollider2D>();
        // Slightly under 1 in local units, so once scaled by the tile size the collider does not
        // touch neighbouring tiles through the gap.
        B.size = new Vector2(0.982f, 0.982f);
        setPosition(upLeft_x, upLeft_y);
        // The scale is set after setPosition, and the world translation is not affected by the
        // scale.
        gameObject.transform.localScale = new Vector3(width * sizeCase, height * sizeCase, 1f);
    }

    public int getWidth() { return width; }
    public void setWidth(int x) { width = x; }
    public int getHeight() { return height; }
    public void setHeight(int y) { height = y; }

    protected void setPosition(int x, int y)
    {
        gameObject.transform.Translate(getTransformX(x), getTransformY(y), 0);
    }

    protected float getTransformX(int x)
    {
        // The grid spans from -2.5 to 2.5, with x measured from the left. Example: with sizeCase
        // 0.9, espacement 0.015, x 1 and width 1: -2.5 + 0.03 + 0.9 + 0.45 = -1.12.
        return -2.5f + (x + 1) * espacement + x * sizeCase + 0.5f * intTofloat(width);
    }

    protected float getTransformY(int y)
    {
        // y is counted downward from the top edge at 2.5, so a larger y puts the character lower.
        return 2.5f - (y + 1) * espacement - y * sizeCase - 0.5f * intTofloat(height);
    }

    protected float intTofloat(int size)
    {
        // Converts a size in tiles into world units, including the gaps between them. Example: 2
        // tiles of 0.9 with a 0.015 gap give 1.815.
        return size * sizeCase + espacement * (size - 1);
    }

    protected bool checkIfTileInGrid()
    {
        return true;
    }

    protected void saveCoord()
    {
        // localPosition is stored, but the rollback compares it with world position, so both match
        // only when the parent sits at the origin with no scale.
        lastCoord = t.localPosition;
    }

    protected void Go(Direction dir)
    {
        // vec points at the tile that must support the character, and the move itself goes toward
        // -vec, the opposite side.
        Vector3 vec = new Vector3(0, 0, 0);//Représente le changement qu'il y aura pendant le déplacement
        switch (dir)//En fonction d'un input de déplacement, calcul de quelle valeur sera le changement
        {
            case Direction.up:
                // A new move is refused while a step or the anti-spam pause is still running.
                if (!coroutineIsRunning && !coroutineWaitIsRunning)
                {
                    saveCoord();
                    StartCoroutine(WaitCoroutine());
                    vec = new Vector3(0f, -sizeCase - espacement, 0f);
                    background.GetComponent<ConstructGrid>().checkMovement = true;
                    // The move only starts if a tile exists on the support side. Otherwise
                    // direction keeps its previous value.
                    if (Physics2D.Raycast(t.position - new Vector3(0f, 0.5f * intTofloat(width), 0f), vec, sizeCase * 0.5f))
                    {
                        coroutine = TranslateTab(-vec);
                        StartCoroutine(coroutine);
                        direction = UP;
                    }

                }
                break;
            case Direction.right :
                if (!coroutineIsRunning && !coroutineWaitIsRunning)
                {
                    saveCoord();
                    StartCoroutine(WaitCoroutine());
                    vec = new Vector3(-sizeCase - espacement, 0, 0);
                    background.GetComponent<ConstructGrid>().checkMovement = true;
                    if (Physics2D.Raycast(t.position - new Vector3(0.5f * intTofloat(width), 0, 0), vec, sizeCase * 0.5f))
                    {
                        coroutine = TranslateTab(-vec);
                        StartCoroutine(coroutine);
                        direction = RIGHT;
                    }
                }
                break;

            case Direction.down:
                if (!coroutineIsRunning && !coroutineWaitIsRunning)
                {
                    saveCoord();
                    StartCoroutine(WaitCoroutine());
                    vec = new Vector3(0, sizeCase + espacement, 0);
                    background.GetComponent<ConstructGrid>().checkMovement = true;
                    if (Physics2D.Raycast(t.position + new Vector3(0f, 0.5f * intTofloat(width), 0f), vec, sizeCase * 0.5f))
                    {
                        coroutine = TranslateTab(-vec);
                        StartCoroutine(coroutine);
                        direction = DOWN;
                    }

                }
                break;

            case Direction.left:
                if (!coroutineIsRunning && !coroutineWaitIsRunning)
                {
                    saveCoord();
                    StartCoroutine(WaitCoroutine());
                    vec = new Vector3(sizeCase + espacement, 0, 0);
                    background.GetComponent<ConstructGrid>().checkMovement = true;
                    if (Physics2D.Raycast(t.position + new Vector3(0.5f * intTofloat(width), 0, 0), vec, sizeCase * 0.5f))
                    {
                        coroutine = TranslateTab(-vec);
                        StartCoroutine(coroutine);
                        direction = LEFT;
                    }

                }
                break;
        }
    }

    //Fonction raycast debug qui fait un rayon du perso vers l'avant, renvoi le premier tile touché par le raycast
    protected GameObject isTileHere(Vector3 ecart)
    {

        Debug.DrawRay(transform.position + ecart, new Vector3(0f, 0f, -6f), Color.black, 50);

         RaycastHit hit;
         // This uses 3D physics, so it only hits 3D colliders. Only single-tile tiles are
         // returned, read from the parent's TileController.
         Physics.Raycast(transform.position + ecart, new Vector3(0f, 0f, -6f), out hit);
         if (hit.transform != null)
             if (hit.transform.tag == "tile" &&
                 hit.transform.parent.GetComponent<TileController>().height < 2 &&
                 hit.transform.parent.GetComponent<TileController>().width < 2)
                 return hit.transform.parent.gameObject;
         return null;
    }
}
