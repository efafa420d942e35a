using UnityEngine;

using UnityEngine.UI;




/// <summary>
/// Shows the lock image and hides the level image while the button cannot be clicked.
/// </summary>
public class buttonApparence : MonoBehaviour {

	public GameObject[] signe;

	public GameObject image;
	
	public GameObject lockImage;


	

	void Update()

	{

		// Checked each frame, so the lock appears as soon as the button becomes non-interactable.
		if(!GetComponent<Button>().interactable)

		{

			image.SetActive(false);
	
			lockImage.SetActive(true);
		}

	}

	

	/// <summary>
	/// Only levels 51 upward have a sign; a level below 51 or past the array length throws.
	/// </summary>
	public void signeApparence(int level)

	{

		//level vaut 51 pour le premier que l'on gagne, donc 51 - 51 = apparence du 1er des signes
	
		signe[level - 51].SetActive(true);
	
		lockImage.SetActive(false);

	}

}
