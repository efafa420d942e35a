using UnityEngine;

/// <summary>
/// Textes des pouvoirs dans la langue du systeme (objet tagge levelText).
/// </summary>
public class setStringScene : MonoBehaviour {
	public string teleportText;
	public string eclairText;
	public string eclairTextBis;
	public string bigBangText;
	public string moveOneText;

	void Start () {
		Langue langue = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>();
		teleportText = langue.ResourceString("teleportText");
		eclairText = langue.ResourceString("eclairText");
		eclairTextBis = langue.ResourceString("eclairTextBis");
		bigBangText = langue.ResourceString("bigBangText");
		moveOneText = langue.ResourceString("moveOneText");
	}
}
