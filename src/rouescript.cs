using UnityEngine;

public class rouescript : MonoBehaviour
{
    public float coef=25;
	// Update is called once per frame
	void Update () {
        // Spins about z at coef degrees per second, independent of frame rate.
        transform.Rotate(Vector3.forward * Time.deltaTime*coef);
	}
}
