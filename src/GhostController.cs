using UnityEngine;

public class GhostController : MonoBehaviour {
	public float speed = 0.5f;
	public bool active;
	private bool first = true;

	private Vector3 finalPosition = new Vector3 (3 ,-4 ,-4 );
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (first && active) {
			transform.position = Vector3.Lerp (transform.position, finalPosition, Time.deltaTime * speed);
			// Each frame moves a speed × deltaTime fraction toward the target. The stop check
			// assumes the ghost comes from a larger x.
			if(transform.position.x < finalPosition.x+0.1f){
				first = false;
			}
		} 
	}
}
