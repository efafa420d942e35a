/*
 * Handles a grid cell that may hold a bonus, and opens the object tagged Fermeture instead of a
 * Bouchon. Cells without a bonus disable themselves at start. Cells with one spawn a child copy.
 * On the first frame the player is over the cell, the cell zooms the camera on the lock, opens
 * Fermeture and hides the copy.
 */
using UnityEngine;

public class CaseScript : MonoBehaviour {

	private int xCoord;
	private int yCoord;
    private GameObject clone;
    public GameObject bonus;

    /// <summary>
    /// Starts true and is set false after the first trigger, so the sequence fires once.
    /// </summary>
    public bool cleApparente = true;


	// Use this for initialization
	public void Start () {
        if (bonus != null) {
            clone = Instantiate(bonus, transform.position, Quaternion.identity, transform);
        }
        else {
            // Disabling the component stops Update on cells that have no bonus. setCoord, getCoord
            // and the raycast checks still work when called directly.
            this.enabled = false;
        }
    }

    public void Update () {
        if(bonus != null && isOccupiedByPlayer()) {
			if (cleApparente) {
                GameObject mainCamera = GameObject.FindGameObjectWithTag("MainCamera");
                mainCamera.GetComponent<ShowLock>().zoomLock();
                GameObject fermeture = GameObject.FindGameObjectWithTag("Fermeture");
                fermeture.GetComponent<Fermeture>().ouverture();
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
        return Physics.Raycast(transform.position, new Vector3(0, 0, -5f));
    }

    public bool isOccupiedByPlayer() {
        RaycastHit hit;
		// The raycast has no distance limit along -z, and only the closest collider counts as the
		// occupant.
		if (Physics.Raycast(transform.position, new Vector3(0, 0, -5f), out hit)) {
			if (hit.transform != null && hit.transform.tag == "Player") {
                return true;
            }
        }
        return false;
    }
}
