/*
 * Blinks both eyes together. They start hidden and flip visibility after a random delay of 2 to 10
 * seconds, and a new delay is drawn after each flip.
 */
using UnityEngine;

public class yeuxScript : MonoBehaviour {
    public GameObject oeilG;
    public GameObject oeilD;
    float temps;
    float start;


	// Use this for initialization
	void Start () {
        temps = Random.Range(2f, 10f);
        start = Time.time;
        oeilD.SetActive(false);
        oeilG.SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {
        
        if (Time.time - start> temps)
        {
            oeilD.SetActive(!oeilD.activeSelf);
            oeilG.SetActive(!oeilG.activeSelf);
            temps = Random.Range(2f, 10f);
            start = Time.time;
        }
    }


   
}
