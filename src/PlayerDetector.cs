/*
 * Detects the player on this cell and, once the hole is on, plays this level's amulet and sign
 * effects a single time, then shrinks the player's appearance each frame until it moves the player
 * 30 units down.
 */
using UnityEngine;

public class PlayerDetector : MonoBehaviour
{
	
	public bool trouOn=false;
	public ParticleSystem[] amulettes;
	private int level;
	public AudioSource gain;

	void Start() {
		level=GameObject.FindGameObjectWithTag("background").GetComponent<ConstructGrid>().level.getNiveau();
	}
	
	void Update ()
	{
		if(trouOn){
			init=GameObject.FindGameObjectWithTag("playerApp").transform.localScale;
		}
		if (isOccupiedByPlayer() && trouOn)
		{
			if (first)
			{
				first = false;
				// Level 51 uses amulettes[0] and lights sign 1.
				amulettes[level-51].Play();
				GameObject.Find("SignsGestion").GetComponent<GestionSigns>().allumeSigne(level-50);
				gain.Play();
			}
			// init is re-read each frame, so the scale moves 1% toward final per frame: x 1
			// becomes 0.991; below 0.2 the camera stops following.
			GameObject.FindGameObjectWithTag("playerApp").transform.localScale = Vector3.Lerp(init, final, 0.01f);
			if(GameObject.FindGameObjectWithTag("playerApp").transform.localScale.x < 0.2f){
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraController>().playerOn=false;
				GameObject.Find("Player").transform.Translate(new Vector3(0,-30,0));
				
			}
		}
	}

	public bool isOccupiedByPlayer()
	{
		RaycastHit hit;
		// Casts along -z; with no hit, hit.transform stays null and false is returned.
		Physics.Raycast(transform.position, new Vector3(0, 0, -5), out hit);
		if (hit.transform != null && hit.transform.tag == "Player")
		{
			return true;
		}
		return false;
	}

    Vector3 init = new Vector3(0,0,0);
    Vector3 final = new Vector3(0.1f, 0.1f, 1f);
    private bool first = true;

}
