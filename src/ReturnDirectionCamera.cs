/*
 * Each LateUpdate turns the z rotation into a direction by quarter turns centred on 0, 90, 180 and
 * 270 degrees.
 */
using UnityEngine;
using Assets.Assets.Scripts;

public class ReturnDirectionCamera : MonoBehaviour
{
	private float angle;
	public Direction direction;
	public Direction lastDirection;

	// Use this for initialization
	void Start ()
	{
		lastDirection = direction;

	}

	void LateUpdate(){
			direction = returnDirection (transform.rotation.eulerAngles.z);
	}

	public Direction returnDirection (float ang)
	{
		// Boundaries go to the lower sector: 45 gives up, 315 gives left; only out-of-range angles
		// give nul.
		if ((ang > 315 && ang <= 360)||( ang >= 0 && ang <= 45))
			return Direction.up;
		if (ang > 45 && ang <= 135)
			return Direction.right;
		if (ang > 135 && ang <= 225)
			return Direction.down;
		if (ang > 225 && ang <= 315)
			return Direction.left;
		return Direction.nul;
	}

}
