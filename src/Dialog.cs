/*
 * Shows a timed three-line dialogue and then loads a menu scene. Awake fetches the Langue
 * component from the object tagged meilleurScore, and Start reads the lines from it. StartDiag
 * should therefore run only after Start, or the lines are still null.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Dialog : MonoBehaviour {


    private float lastTime;
    public Text explainText;

    private Langue lang;

    private string[] dialogues = new string[3];

    private void Awake() {
        lang = GameObject.FindGameObjectWithTag("meilleurScore").GetComponent<Langue>();
    }

    private void Start() {
        dialogues[0] = lang.ResourceString("dialog1");
        dialogues[1] = lang.ResourceString("dialog2");
        dialogues[2] = lang.ResourceString("dialog3");
    }
    public void StartDiag() {
        StartCoroutine("dialogue");
    }

    protected IEnumerator dialogue() {
        explainText.text = dialogues[0];
        explainText.color = Color.white;
        yield return new WaitForSeconds(2.5f);
        GameObject.FindGameObjectWithTag("playerApp").GetComponent<ghostactive>().moshouIdle();
        yield return new WaitForSeconds(2.5f);
        explainText.text = dialogues[1];
        explainText.color = Color.red;
        yield return new WaitForSeconds(5f);
        explainText.text = dialogues[2];
        explainText.color = Color.white;
        yield return new WaitForSeconds(7f);
        // Single mode unloads the current scenes, which ends this object with them.
        SceneManager.LoadScene("Menu 51_60", LoadSceneMode.Single);
        yield return null;      
    }
}
