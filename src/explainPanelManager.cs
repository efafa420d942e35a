/*
 * Shows one of four explanation panels at a time, each growing through a short scale animation.
 * Start places all four at one shared position and hides them. Each public button handler first
 * hides every panel through init, then starts the showPanel coroutine on its own panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class explainPanelManager : MonoBehaviour
{

    public GameObject move;
    public GameObject eclair;
    public GameObject bigbang;
    public GameObject teleport;

    // Use this for initialization
    void Start()
    {
        // The screen centre maps to viewport (0.5, 0.5). That value is then used directly as a
        // world position with z forced to -5.
        Vector3 pos = Camera.main.ScreenToViewportPoint(new Vector3(Screen.width / 2, Screen.height / 2, 2));
        pos.z = -5;
        eclair.transform.position = pos;
        bigbang.transform.position = pos;
        teleport.transform.position = pos;
        move.transform.position = pos;
        init();
    }

    public void moveOne()
    {
        init();
        StartCoroutine(showPanel(move, 0.2f));
        
    }
    public void lightning()
    {
        init();
        StartCoroutine(showPanel(eclair, 0.2f));
    }
    public void big()
    {
        init();
        StartCoroutine(showPanel(bigbang, 0.2f));
    }
    public void tele()
    {
        init();
        StartCoroutine(showPanel(teleport, 0.2f));

    }

    public void init()
    {
        eclair.SetActive(false);
        bigbang.SetActive(false);
        teleport.SetActive(false);
        move.SetActive(false);
    }



    protected IEnumerator showPanel(GameObject obj, float time)
    {
        // Target scale, with z kept at 1 so that only the 2D size grows.
        Vector3 newScale = new Vector3(1.5f, 1.5f, 1);
        obj.SetActive(true);
        float elapsedTime = 0;
        Vector3 startingScale = obj.transform.localScale;
        while (elapsedTime < time)
        {
            obj.transform.localScale = Vector3.Lerp(startingScale, newScale, (elapsedTime / time));
            elapsedTime += Time.deltaTime;
            yield return null;
        }
    }
}
