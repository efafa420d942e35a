/*
 * Moves two layers against this object's motion each frame to create parallax.
 */
using UnityEngine;

public class parallaxScript : MonoBehaviour {
    public Transform background;
    public Transform foreground;


    public float smoothing;
    private Vector3 previousCameraPosition;

	// Use this for initialization
	void Start () {
        previousCameraPosition = transform.position;
    }

    void LateUpdate () {
        // A move of (+1, 0) with smoothing 0.5 gives parallax (-0.5, 0). The background then
        // shifts -0.5 and the foreground +1.
        Vector3 parallax = (previousCameraPosition - transform.position) * smoothing;
        if (background != null)
        {
            background.position = new Vector3(background.position.x + parallax.x, background.position.y + parallax.y, background.position.z);
        }
        if (foreground != null)
        {
            foreground.position = new Vector3(foreground.position.x - (parallax.x*2), foreground.position.y - (parallax.y*2), foreground.position.z);
        }

        // Stored after the layers move, so the next frame uses only that frame's movement.
        previousCameraPosition = transform.position;
    }
}
