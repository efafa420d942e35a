/*
 * Resets the assigned element's local scale to one at start.
 */
using UnityEngine;

public class scaleImage : MonoBehaviour {

    public GameObject element;

	// Use this for initialization
	void Start () {
        element.transform.localScale = new Vector3(1, 1, 1);
    }

    void Update()
    {

    }
}
