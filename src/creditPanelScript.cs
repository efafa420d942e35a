/*
 * Button handlers that show and hide an assigned panel GameObject.
 */
using UnityEngine;

public class  creditPanelScript : MonoBehaviour {
    public GameObject panel;


    public void open() {
        panel.SetActive(true);
    }
    public void close() {
        panel.SetActive(false);
    }
}
