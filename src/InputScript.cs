/*
 * Turns swipes and arrow keys into movement directions relative to the camera and publishes them
 * through the static DirectInput event. A single-finger touch records its start and end points,
 * and a swipe longer than 30 is sorted into one of four directions by angle. Arrow keys map
 * directly. Every direction passes through convertDirection, which rotates it by the camera facing
 * read from ReturnDirectionCamera on cam.
 */
using UnityEngine;
using System.Collections;
using Assets.Assets.Scripts;

public class InputScript : MonoBehaviour {
    [HideInInspector]
    public Direction dir = Direction.nul;
    Vector2 firstPosition = new Vector2(0.0f, 0.0f);
    Vector2 endPosition = new Vector2(0.0f, 0.0f);
    Vector2 up = new Vector2(0.0f, 1.0f);

    bool one = true;

    public GameObject cam;

	void Update () {
		
        // Only single-finger touches count. The start point from Began is kept until the touch
        // Ends.
        if (Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);

            if (touch.phase == TouchPhase.Began)
            {
                firstPosition = touch.position;
            }
            if (touch.phase == TouchPhase.Moved)
            {
            }
            if (touch.phase == TouchPhase.Ended)
            {

                endPosition = touch.position;
                // Touch positions are in pixels, so swipes of 30 pixels or less, such as taps,
                // send nothing.
                if (Vector2.Distance(firstPosition, endPosition) > 30)
                {
                    sendDirection();
                }
            }

        }
        //pour le clavier
			    
			if (Input.GetKeyDown("left"))
				DirectInput(convertDirection( Direction.left));
			// Keys are checked every frame on their own, so a key and a swipe in the same frame
			// both send a direction.
			if (Input.GetKeyDown("up")) 
				DirectInput(convertDirection( Direction.up)); 
			if (Input.GetKeyDown("down"))  
				DirectInput(convertDirection( Direction.down)); 
			if (Input.GetKeyDown("right"))
				DirectInput(convertDirection( Direction.right));
			
	
	}


    public void sendDirection()
    {
        // Vector2.Angle gives an unsigned 0 to 180 from up. The cross product's z equals
        // -result.x, so leftward swipes are mirrored to 180 to 360. For example, (-10, 0) gives
        // 90, then z = 10 > 0 makes it 270, which is left.
        Vector2 result = endPosition - firstPosition;
        float angle = Vector2.Angle(up, result);

        if (Vector3.Cross(up, result).z > 0)
        {
            angle = 360 - angle;
        }
        // Each direction covers a 90° sector centred on up 0, right 90, down 180 and left 270. For
        // example, 300 maps to left and 320 maps to up.
        if (angle >= 315 || angle < 45)
        {
            DirectInput(convertDirection(Direction.up));
        }
        else
        {
            if (angle >= 45 && angle < 135)
            {
                DirectInput(convertDirection(Direction.right));
            }
            else
            {
                if (angle >= 135 && angle < 225)
                {
                    DirectInput(convertDirection(Direction.down));
                }
                else
                {
                    if (angle >= 225 && angle < 315)
                    {
                        DirectInput(convertDirection(Direction.left));
                    }
                }
            }
        }

        StartCoroutine("wait");
    }
	
	// on touch convert pour la direction de perso.

    //UP = 0 //Right = 1 //Down = 2 //Left = 3	
    Direction convertDirection(Direction direc)
    {
        // Rotates the direction by camera facing. With camDir 0 it is unchanged. With 1 it
        // subtracts one step, so up becomes left. With 2 it adds two, so up becomes down. With 3
        // it adds one, so left becomes up. For example, camera 1 with a right swipe (1) gives 0,
        // which is up. Any camDir value other than 0 to 2 takes the last branch.
        int camDir = directionToInt(cam.GetComponent<ReturnDirectionCamera>().direction);
        int giveDir = directionToInt(direc);

        if (camDir == 0)
        {
            return intToDirection(giveDir);
        }
        else
        {
            if (camDir == 1)
            {
                if (giveDir == 0)
                {
                    return intToDirection(3);
                }
                else
                {
                    return intToDirection(giveDir - 1);
                }
            }
            else
            {
                if (camDir == 2)
                {

                    if (giveDir == 0 || giveDir == 1)
                    {
                        return intToDirection(giveDir + 2);
                    }
                    else
                    {
                        return intToDirection(giveDir - 2);
                    }
                }
                else
                {
                    if (giveDir == 3)
                    {
                        return intToDirection(0);
                    }
                    else
                    {
                        return intToDirection(giveDir + 1);
                    }
                }
            }
        }
    }

	/// <summary>
	/// Any value other than the four directions, including nul, maps to 10.
	/// </summary>
	int directionToInt(Direction dir){
		switch (dir) {
		case Direction.up:
			return 0;
		case Direction.right:
			return 1;
		case Direction.down:
			return 2;
		case Direction.left:
			return 3;
		default :
			return 10;
		}
	}
	
    IEnumerator wait()
    {
        yield return new WaitForSeconds(0.1f);
        one = true;
    }
	
	Direction intToDirection(int number){
		// Only one wrap of 4 is applied, which is enough for the sums 4 to 5 produced by
		// convertDirection; for example, 4 becomes 0, which is up. Any other value out of range
		// returns nul.
		if (number > 3) {
			number = number-4;
		}
		switch (number) {
		case 0:
			return Direction.up;
		case 1:
			return Direction.right;
		case 2:
			return Direction.down;
		case 3:
			return Direction.left;
		default:
			return Direction.nul;
		}
	}
	public delegate void InputDirection(Direction direction);

	/// <summary>
	/// Static, so every InputScript instance raises the same event that HandlerGravity subscribes
	/// to.
	/// </summary>
	public static event InputDirection DirectInput;
}
