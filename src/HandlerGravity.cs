/*
 * Relays game events. Gravity start and stop from either the player or the rat are raised again as
 * HOnGravity and HOffGravity. Directional input from InputScript is forwarded as HDirect only
 * while no gravity phase is active. Subscriptions are added in OnEnable and removed in OnDisable.
 */
using UnityEngine;
using System.Collections;
using Assets.Assets.Scripts;

public class HandlerGravity : MonoBehaviour
{

    /// <summary>
    /// True from a gravity-on event until the matching off. While true, input directions are
    /// dropped.
    /// </summary>
    public bool gravitycor;
    public float tps;

    public delegate void HGravityOn();
	public delegate void HGravityOff();
	public static event HGravityOn HOnGravity;
	public static event HGravityOff HOffGravity;

	public delegate void HDirectInput(Direction dir);
	public static event HDirectInput HDirect;

	void OnEnable () {
		PlayerController.OnGravity+=PlayerController_OnGravity;
		PlayerController.OffGravity += PlayerController_OffGravity;
		RatController.OnGravity += RatController_OnGravity;
		RatController.OffGravity += RatController_OffGravity;
		InputScript.DirectInput += InputScript_direction;
	}

	void PlayerController_OffGravity () {
		// The player's gravity end is delayed by tps through a coroutine, while the rat's end in
		// RatController_OffGravity takes effect immediately.
		StartCoroutine ("DeblockTiles");
	}

	void PlayerController_OnGravity () {
		gravitycor = true;
		HOnGravity ();
	}

	void RatController_OffGravity () {
		HOffGravity ();
		gravitycor = false;
	}

	void RatController_OnGravity () {
		gravitycor = true;
		HOnGravity ();
	}

	void InputScript_direction (Direction direct) {
		
		if (!gravitycor) {
			HDirect (direct);
		}
	}


	void OnDisable () {
		PlayerController.OnGravity-=PlayerController_OnGravity;
		PlayerController.OffGravity -= PlayerController_OffGravity;
		RatController.OnGravity -= RatController_OnGravity;
		RatController.OffGravity -= RatController_OffGravity;
		InputScript.DirectInput -= InputScript_direction;
	}
	IEnumerator DeblockTiles(){
		// The wait happens only when tps exceeds 0.1. Otherwise the coroutine raises HOffGravity
		// within the StartCoroutine call itself.
		if(tps>0.1)
			yield return new WaitForSeconds (tps);
		HOffGravity ();
		gravitycor = false;
		yield return null;
	}
}
