/*
 * Plays a lights-on intro for the scene. Start blacks out every listed sprite, then a coroutine
 * waits one second to play a sound. It waits three more seconds before it enables the light, plays
 * a click, hides the black cover and turns the sprites back to white.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LightScript4 : MonoBehaviour
{

    public Light lumiere1;
    public GameObject black;
    public AudioSource ohoh;
    public AudioSource clic;

    //stockage des sprites
    public SpriteRenderer[] sprites;

    //stockage des rats
    private GameObject[] enemy;
    private GameObject[] tabEnemy;

    // Use this for initialization
    void Awake()
    {

    }

    // Use this for initialization
    void Start()
    {

        eteindreSprites();
        // The coroutine is started by its name, so renaming allumer breaks this call at run time
        // with no compile error.
        StartCoroutine("allumer");


    }

    protected IEnumerator allumer()
    {

        yield return new WaitForSeconds(1f);
        ohoh.Play();

        yield return new WaitForSeconds(3f);
        // The light and the cover may be left unset and are skipped when null.
        if (lumiere1 != null)
        {
            lumiere1.enabled = true;
        }

        clic.Play();

        if (black != null)
        {
            black.SetActive(false);
        }
        allumerSprites();
    }

    private void eteindreSprites()
    {
        if (sprites.Length > 0)
        {
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i].color = Color.black;
            }
        }
    }


    private void allumerSprites()
    {
        if (sprites.Length > 0)
        {
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i].color = Color.white;
            }
        }
    }


    private void allumerEnemys()
    {
        if (tabEnemy.Length > 0)
        {
            for (int i = 0; i < tabEnemy.Length; i++)
            {
                // Each entry must carry an OffRat component, which turns its own rat sprites
                // white.
                tabEnemy[i].GetComponent<OffRat>().allumerEnemys();
            }
        }
    }
}
