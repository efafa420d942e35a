/*
 * Drives a rat on the grid: it listens to HandlerGravity events to set its gravity flag and to
 * move, raises its own static OnGravity and OffGravity events around each move, and, when the
 * player stands on a neighboring cell while the rat is idle, runs a lightning sequence that
 * removes the player and loads a scene. Falling below y -7 raises OffGravity each step; below -15
 * the rat deactivates.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using Assets.Assets.Scripts;

public class RatController : PersonnageController
{
		public GameObject eclair;
		public AudioSource eclairSound;
		public AudioSource electric;
		private StartEndLightning eclairScript;
		public ParticleSystem disparition;
		private Animator anim;
		private bool enable = true;
        public delegate void GravityOn();
        public static event GravityOn OnGravity;

        public delegate void GravityOff();
        public static event GravityOff OffGravity;

        void OnEnable()
        {
   			// Each subscription here is removed in OnDisable, so a disabled rat stops reacting to
   			// gravity and direction input.
   			HandlerGravity.HOnGravity += new HandlerGravity.HGravityOn(Handler_OnGravity);
   			HandlerGravity.HOffGravity += new HandlerGravity.HGravityOff(Handler_OffGravity);
			HandlerGravity.HDirect += new HandlerGravity.HDirectInput(HandlerGo);
        }

		void Handler_OffGravity() {
			this.persoGravity=false;
		}

		void Handler_OnGravity() {
			this.persoGravity=true;
		}

		void HandlerGo (Direction dir){
			this.Go(dir);
		}

        void OnDisable()
        {
   			HandlerGravity.HOnGravity -= new HandlerGravity.HGravityOn(Handler_OnGravity);
   			HandlerGravity.HOffGravity -= new HandlerGravity.HGravityOff(Handler_OffGravity);
			HandlerGravity.HDirect -= new HandlerGravity.HDirectInput(HandlerGo);
        }
		
	protected override void Start ()
	{
		base.Start();
                // Raises OnGravity at start and clears it 0.6 s later through DeBlockCoroutine.
                OnGravity();
                StartCoroutine("DeBlockCoroutine");
		this.eclairScript = this.eclair.GetComponent<StartEndLightning> ();
		this.eclair.SetActive (false);
	}
	
	protected override void FixedUpdate ()
	{
		base.FixedUpdate();
		// enable is cleared right after starting, so the destruction sequence runs at most once
		// per rat.
		if (this.isPlayerTouchRat() && this.enable && !this.coroutineIsRunning && !this.persoGravity) {
			StartCoroutine ("playerDestruction");
			this.enable = false;
		}
		if(transform.position.y < -7f)
                {
                   OffGravity();
                }
                if(transform.position.y < -15f) {
                    OffGravity();
		    this.coroutineIsRunning=false;
                    this.coroutineWaitIsRunning=false;
			this.gameObject.SetActive(false); }
	}

		protected IEnumerator DeBlockCoroutine(){
                    yield return new WaitForSeconds(0.6f);
                    OffGravity();
                }
                /// <summary>
                /// persoGravity stays true for the whole move, which blocks the player check in
                /// FixedUpdate until the translation ends.
                /// </summary>
                protected override IEnumerator GravityCor (Vector3 vector)
	{
                OnGravity();
		persoGravity = true;
		getRatApp ();
		if (this.anim != null)
			this.anim.SetInteger ("state", 1);
			
		this.lastCoord = t.position;
		// Splits the move over three frames, one third per frame.
		for (int i = 0; i < 3; i++) {
			t.Translate (vector / 3);
			yield return null;
		}
		// A 2D ray ahead of the rat in the move direction, 0.7 of a cell long, switches the
		// animation to state 2 when it hits something.
		if (Physics2D.Raycast (this.t.position + new Vector3 (0.5f * intTofloat (this.width) - this.espacement, -(this.factorGravity * 0.5f) * intTofloat (this.width), 0), vector, this.sizeCase * 0.7f) && this.anim != null) {
			this.anim.SetInteger ("state", 2);
		}
		OffGravity();
		persoGravity=false;
	}

	private bool isPlayerTouchRat (){
		// Checks the four cells one sizeCase away: up, right, down, left.
		if (isPlayerHere (new Vector3 (0, this.sizeCase, 0)) || isPlayerHere (new Vector3 (this.sizeCase, 0, 0)) || isPlayerHere (new Vector3 (0, -this.sizeCase, 0)) || isPlayerHere (new Vector3 (-this.sizeCase, 0, 0)))
			return true;
		return false;
	}

	private bool isPlayerHere (Vector3 ecart){
		Debug.DrawRay (transform.position + ecart, new Vector3 (0, 0, -5), Color.black, 50);
		RaycastHit hit;
		Physics.Raycast (transform.position + ecart, new Vector3 (0, 0, -5), out hit);
		if (hit.transform != null && hit.transform.tag == "Player")
			return true;
		return false;
	}

	/// <summary>
	/// Timeline: 1 s wait, lightning for 1 s, the player's disappearance effect, 1 s later the
	/// player appearance is hidden, 1 s later _Scene4 loads.
	/// </summary>
	protected IEnumerator playerDestruction(){
                OnGravity();
		yield return new WaitForSeconds (1);
		GameObject player = GameObject.Find ("Player");
		player.GetComponent<PlayerController> ().coroutineIsRunning = true;
		eclair.SetActive (true);
		this.electric.Play ();
		this.eclairScript.start = this.gameObject;
		this.eclairScript.end = player;
		this.eclairScript.eclair();
		yield return new WaitForSeconds (1);
		this.eclairSound.Play ();
		this.eclair.SetActive (false);
		this.electric.Stop ();
		player.GetComponent<PlayerController> ().disparition.Play ();
		yield return new WaitForSeconds (1);
		if (GameObject.FindGameObjectWithTag ("playerApp") != null) {
			GameObject.FindGameObjectWithTag ("playerApp").SetActive (false);
		}
		yield return new WaitForSeconds (1);
		SceneManager.LoadScene ("_Scene4");
		yield return null;
	}

	private void getRatApp ()
	{
		RaycastHit hit;
		Vector3 vector = new Vector3 (this.transform.position.x, this.transform.position.y, 0);
		// Casts from z 0 toward +z; on a ratApp hit the Animator comes from the first child of
		// that object's parent, otherwise anim keeps its previous value.
		Physics.Raycast (vector, new Vector3 (0, 0, 3), out hit);
		if (hit.transform != null && hit.transform.tag == "ratApp")
			this.anim = hit.transform.parent.GetChild (0).GetComponent<Animator> ();
	}

}
