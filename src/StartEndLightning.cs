/*
 * Places the lightning endpoints: every tabStart object goes to start's x,y at z 1, every tabEnd
 * object to end's x,y six units lower in z. start and end must be set before eclair is called.
 */
using UnityEngine;

public class StartEndLightning : MonoBehaviour
{
		public GameObject start;
		public GameObject end;
		public GameObject[] tabStart;
		public GameObject[] tabEnd;

		public void eclair ()
		{
				setStartAndEnd (this.start, this.end);
		}

		private void setStartAndEnd (GameObject start, GameObject end)
		{
				Vector3 vecStart = new Vector3 (start.transform.position.x, start.transform.position.y, 1);
				Vector3 vecEnd = new Vector3 (end.transform.position.x, end.transform.position.y, end.transform.position.z-6);
				foreach (GameObject g in this.tabStart) {
						g.transform.position = vecStart;
				}
				foreach (GameObject g in this.tabEnd) {
						g.transform.position = vecEnd;
				}
		}
	
	
}
