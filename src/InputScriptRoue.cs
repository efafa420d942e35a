/*
 * Turns a single-finger swipe into one of four directions and can rotate a direction by the
 * quarter turns of roueDirection. Update only records where the touch began and ended;
 * getDirection computes the direction from those stored points when asked and keeps returning the
 * same answer until a new touch changes them.
 */
using Assets.Assets.Scripts;
using UnityEngine;

public class InputScriptRoue : MonoBehaviour
{
    Vector2 firstPosition = new Vector2(0, 0);
    Vector2 endPosition = new Vector2(0, 0);

    public Direction roueDirection;
    [HideInInspector]
    public Direction dir = Direction.nul;

    // Update is called once per frame
    void Update()
    {
            
        // Ignored while two or more fingers touch the screen.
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
            }
        }
    }

    public Direction getDirection()
    {
        Vector2 vecteur_reference = new Vector2(0f, 1f);

        Vector2 deplacement = endPosition - firstPosition;

        // Swipes of 40 screen pixels or less return nul.
        if (Vector2.Distance(firstPosition, endPosition) > 40.0f)
        {
            float angle = Vector2.Angle(vecteur_reference, deplacement);
            Vector3 cross = Vector3.Cross(vecteur_reference, deplacement);

            // Vector2.Angle is unsigned (0 to 180); a positive cross z means the swipe turns
            // counterclockwise from up, so the angle is mirrored to measure clockwise: a left
            // swipe (-1, 0) gives cross z 1 and 360 − 90 = 270.
            if (cross.z > 0)
                angle = 360 - angle;

            // Dead zones lie between the windows: a swipe of (40, 30) is at about 53 degrees and
            // returns nul, while (30, 40), about 37 degrees, counts as up.
            if (angle > 330 || angle < 40)
            {
                return Direction.up;
            }
            else if (angle > 75 && angle < 105)
            {
                return Direction.right;
            }
            else if (angle > 165 && angle < 195)
            {
                return Direction.down;
            }
            else if (angle > 255 && angle < 285)
            {
                return Direction.left;
            }
            else
            {
                return Direction.nul;
            }
        }
        else
        {
            return Direction.nul;
        }
    }

    /// <summary>
    /// Adds quarter turns clockwise: roueDirection right (1) with down (2) gives 3, left; nul
    /// counts as up (0).
    /// </summary>
    Direction convertDirection(Direction direc)
    {
        int roueDir = directionToInt(roueDirection);
        int dir = directionToInt(direc);

        return intToDirection(dir + roueDir);
    }

    int directionToInt(Direction dir)
    {
        switch (dir)
        {
            case Direction.up:
                return 0;
            case Direction.right:
                return 1;
            case Direction.down:
                return 2;
            case Direction.left:
                return 3;
            default:
                return 0;
        }
    }

    Direction intToDirection(int number)
    {
        // One subtraction is enough since inputs reach at most 3 + 3 = 6; left plus down gives 5,
        // then 1, right.
        if (number > 3)
            number -= 4;

        switch (number)
        {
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
}
