/*
 * Spawns a visual copy of the tile from a random tileAppTab prefab and keeps it following the
 * tile. Once TileController reports sizeSet, it scales the copy once. It forwards interroSetActive
 * and lightSign to the copy's ScriptInTileApp and destroys the copy with the tile.
 */
using UnityEngine;

using UnityEngine.SocialPlatforms;



public class TileAppScript : MonoBehaviour

{

	public GameObject[] tileAppTab;

	private GameObject clone;

	private ConstructGrid cgrid;

	public float diminution;

	private float sizecase;

	public float factor = 0.3f;

	public float x;
	public float y;
	public float z;
	private bool first = true;

	private TileController tc;

	

	void Awake()

	{


		clone = Instantiate(tileApp(), transform.position, Quaternion.identity);

		

		tc = GetComponent<TileController>();

	}

	

	void OnDestroy()

	{

		Destroy(clone);

	}
	
	void Start () 

	{

		cgrid = GameObject.FindGameObjectWithTag("background").GetComponent<ConstructGrid>();

		if(GameObject.FindGameObjectWithTag("background") != null)
		{
			// For example, factor 0.3 with a first grid dimension of 5 gives a diminution of 0.06.
			diminution = factor/cgrid.level.getTabSize()[0];
		}

	}
	
	void FixedUpdate () 

	{
		if(first) 
		{
			if(tc.sizeSet)
			{
			clone.transform.localScale = GetComponent<Renderer>().bounds.size;
			x = transform.localScale.x;
			y = transform.localScale.y;
			z = transform.localScale.z;
			// Shrinks only x and y. For example, a scale of 2×1 with 0.06 becomes 1.94×0.94.
			clone.transform.localScale = new Vector3(x - diminution, y - diminution, z);
			first = false;
			}
		}
		// Closes 12·deltaTime of the remaining gap each step, which is 24% at a 0.02 s step.
		clone.transform.position = Vector3.Lerp(clone.transform.position, transform.position, 12f * Time.deltaTime);

		

		if(!this.gameObject.activeSelf)

		{

			Destroy(clone);

		}

	}
	
	GameObject tileApp()

	{

		if(tileAppTab.Length > 1)

		{

			// The integer max is exclusive, so any index can be picked. An empty array throws at
			// 199.
			return tileAppTab[Random.Range(0, tileAppTab.Length)];

		} else 
		{

			return tileAppTab[0];

		}

	}

	

	//Change l'apparence des tiles quand elles deviennent immobiles

	public void interroSetActive(bool cond)

	{

		clone.GetComponent<ScriptInTileApp>().interroSetActive(cond);

	}

	

	public void lightSign(bool cond)

	{

		clone.GetComponent<ScriptInTileApp>().lightSign(cond);

	}

}
