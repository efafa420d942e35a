/*
 * Keeps a UI toggle in step with the audio setting on the object tagged music. Start reads the
 * setting into the toggle, and setAudioEnable writes the toggle's state back.
 */
using UnityEngine;
using UnityEngine.UI;

public class toggleScript : MonoBehaviour
{
    public Toggle tog;


	// Use this for initialization
	public void Start () {
        tog.isOn = GameObject.FindGameObjectWithTag("music").GetComponent<OnOffAudio>().audioIsEnable();
    }

   
    public void setAudioEnable()
    {
        GameObject.FindGameObjectWithTag("music").GetComponent<OnOffAudio>().setAudioEnable(tog.isOn);
    }
}
