/*
 * Button handlers that open and close an assigned panel by toggling it active.
 */
using UnityEngine;

public class starScript : MonoBehaviour
{
    public GameObject panel;

    public void openPanel() {
        panel.SetActive(true);
    }

    public void closePanel() {
        panel.SetActive(false);
    }
}
