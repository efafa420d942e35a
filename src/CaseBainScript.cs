/*
 * Handles a grid cell that may hold a bonus. If it does, the cell spawns a child copy of that
 * bonus. The first time the player is found over the cell, it zooms the main camera on the lock,
 * opens the object tagged Bouchon and hides the copy. Occupancy comes from a raycast along
 * negative z.
 */
using UnityEngine;

public class CaseBainScript : MonoBehaviour {

	private int xCoord;
    private int yCoord;
    private GameObject clone;

    public GameObject bonus;

    /// <summary>
    /// Cleared after the first trigger, so the zoom and the opening run only once per cell.
    /// </summary>
    private bool cleApparente = true;


    // Use this for initialization
    public void Start () {
        if (bonus != null) {
            clone = Instantiate(bonus, transform.position, Quaternion.identity, transform);
        }

    }

    public void Update () {
        if(bonus != null && isOccupiedByPlayer()) {
			if (cleApparente) {
				GameObject mainCamera = GameObject.FindGameObjectWithTag ("MainCamera");
                mainCamera.GetComponent<ShowLock>().zoomLock();
                GameObject bouchon = GameObject.FindGameObjectWithTag("Bouchon");
                bouchon.GetComponent<BouchonScript>().ouverture();
                cleApparente = false;
                clone.SetActive(false);
            } 
        }
    }
    public void setCoord(int x, int y) {
        xCoord = x;
        yCoord = y;
    }

    public int[] getCoord() {
        return new int[2] {xCoord, yCoord };
    }

    public bool isOccupied() {
        // No maximum distance is given, so the ray reaches any collider along -z, not only within
        // 5 units. The vector's length only sets the direction.
        return Physics.Raycast(transform.position, new Vector3(0, 0, -5f));
    }

    public bool isOccupiedByPlayer() {
        RaycastHit hit;
		if (Physics.Raycast(transform.position, new Vector3(0, 0, -5f), out hit)) {
			// Only the closest hit is checked, so another collider in front of the player makes
			// this return false.
			if (hit.transform != null && hit.transform.tag == "Player") {
                return true;
            }
        }
        return false;
    }
}
