using UnityEngine;

public class CameraController : MonoBehaviour {
    public GameObject player;       
    private Vector3 offset;
    public bool playerOn = true;

    // Use this for initialization
    void Start () {
        // Offset is taken once at start, so the camera keeps the scene's initial distance to the
        // player.
        offset = transform.position - player.transform.position;
    }
	
	// LateUpdate is called after all Update functions have been called. This is useful to order script execution. For example a follow camera should always be implemented in LateUpdate because it tracks objects that might have moved inside Update.
	void LateUpdate () {
        if(playerOn) {
            float speedcam = 2.5f;
            // Following stops below y = -3.5, so the camera does not trail the player off the
            // bottom of the grid.
            if (player.transform.position.y > -3.5) {
                // Lerp by deltaTime * 2.5 closes a fraction of the gap each frame, giving a
                // smoothed follow rather than a hard lock.
                transform.position = Vector3.Lerp(transform.position, player.transform.position + offset, Time.deltaTime * speedcam);
            }
        }
    }

}
