/*
 * Spins the object about its z axis by speed degrees per second each physics step.
 */
using UnityEngine;

public class RotateScript : MonoBehaviour {

	public float speed;
        void FixedUpdate(){
            transform.Rotate(Vector3.forward, speed * Time.deltaTime);
        }
}
