using UnityEngine;

public class OffRat : MonoBehaviour {

    //stockage des rats
    public SpriteRenderer[] rat;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


    /// <summary>
    /// Each entry is already a SpriteRenderer; GetComponent reaches the renderer on the same
    /// object.
    /// </summary>
    private void eteindreEnemys()
    {
        for (int i = 0; i < rat.Length; i++)
        {
            rat[i].GetComponent<SpriteRenderer>().color = Color.black;
        }
    }

    public void allumerEnemys()
    {
        for (int i = 0; i < rat.Length; i++)
        {
            rat[i].GetComponent<SpriteRenderer>().color = Color.white;
        }
    }
}
