/*
 * Tracks lit signs on the final levels. Start lights one sign per level above 51, and addSignLight
 * counts lit signs. When the count reaches exactly four, it turns on the final field, the hole and
 * the player's suction.
 */
using UnityEngine;

public class GestionSigns : MonoBehaviour {
	public int nbreSignLight;
	public GameObject[] signes;
	// Use this for initialization
	void Start () {
		int niveauCourant = GameObject.FindGameObjectWithTag ("background").GetComponent<ConstructGrid> ().level.getNiveau();
		if (niveauCourant > 51) {
			// For example, level 53 lights signes[0] and signes[1], so signes needs at least
			// niveauCourant - 51 entries.
			allumeSigne (niveauCourant-51);
		}
	}
	
	public void addSignLight(){
		nbreSignLight++;
		// The check is for equality, so the final effects fire only on the call that brings the
		// count to four.
		if (nbreSignLight == 4) {
			GameObject.FindGameObjectWithTag ("final").GetComponent<ChampScript> ().champOn ();
			GameObject.FindGameObjectWithTag ("final").GetComponent<PlayerDetector> ().trouOn = true;
			GameObject.Find("Player").GetComponent<PlayerController>().aspiration = true;
		}
	}

	public void allumeSigne(int number){
		for (int i = 0; i < number; i++) {
			signes[i].SetActive(true);
		}
	}
}
