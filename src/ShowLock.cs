/*
 * Makes this object follow the player's x and y while the main camera stops following, then after
 * 2 s restores the camera's follow flag and, if it was off, its saved position.
 */
using UnityEngine;
using System.Collections;

public class ShowLock : MonoBehaviour
{
	//Classe gérant l'affichage de l'application des verrous après résolution de certains niveaux
	public GameObject player;
	private Vector3 offset;
	public bool playerOn = false;
	private CameraController cam;
	private bool lastBoolCam;
	private Vector3 lastPositionCamera=new Vector3();

	// Use this for initialization
	void Start ()
	{
		this.cam = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<CameraController> ();
		// Captured once at start; wait restores this value, not the flag at zoom time.
		this.lastBoolCam = this.cam.playerOn;
		// Only the z gap is kept, so following matches the player's x,y at this object's own
		// depth.
		this.offset= new Vector3(0,0, this.transform.position.z)-new Vector3(0,0,this.player.transform.position.z);
	}

	// Update is called once per frame
	void LateUpdate ()
	{
		if(this.playerOn){
			float smoothSpeed = 2.5f;
			this.transform.position = Vector3.Lerp(this.transform.position, this.player.transform.position + offset, Time.deltaTime*smoothSpeed);
		}
	}

	public void zoomLock(){
		this.lastPositionCamera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
		this.cam.playerOn = false;
		this.playerOn = true;
		StartCoroutine ("wait");
	}

	protected IEnumerator wait(){
		yield return new WaitForSeconds (2);
		this.cam.playerOn = this.lastBoolCam;
		if(!this.lastBoolCam){
			this.cam.transform.position=this.lastPositionCamera;
		}
		this.playerOn = false;
	}

}
